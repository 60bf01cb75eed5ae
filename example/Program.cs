/*
 * Builds two document translation statistics, one successful and one failed, plus a PDF consent
 * statistic, and prints each one's event identifier, view, kind and recorded values to the
 * console.
 */
using System;
using System.Globalization;
using DeepL.Models.Statistics.Domain;

namespace Example
{
    internal static class Program
    {
        private static void Main()
        {
            var succeeded = new DocumentTranslationStatistic(DocumentTranslationStatisticKind.TranslationSuccessful,
                ViewOpenedKind.DocumentTranslator, new DocumentTranslationStatisticData("docx", new CultureInfo("de"),
                    fileSizeBytes: 48213, translatedCharacterCount: 5120, elapsedTranslationTimeMillis: 3400));
            // Only the file type and error are given here, so the other data values keep the
            // defaults that the tests check: null, or empty for the file type.
            var failed = new DocumentTranslationStatistic(DocumentTranslationStatisticKind.TranslationFailed,
                ViewOpenedKind.DocumentTranslator, new DocumentTranslationStatisticData("pdf",
                    error: DocumentTranslationStatisticErrorKind.PdfEncrypted));
            var consent = new PdfConsentStatistic(PdfConsentStatistic.ConsentType.ButtonClicked, PdfConsentStatistic.ClickedButton.ConfirmOnce);

            foreach (var translation in new[] { succeeded, failed })
            {
                var data = translation.Data;
                // The null-conditional on the target language is needed for the failed record,
                // which has none; null values print as empty text in the interpolation.
                Console.WriteLine($"{translation.StatisticType} [{translation.ViewOpenedKind}] {translation.Kind}: file={data.FileType} "
                    + $"target={data.TargetLanguage?.Name} bytes={data.FileSizeBytes} chars={data.TranslatedCharacterCount} "
                    + $"ms={data.ElapsedTranslationTimeMillis} error={data.Error}");
            }
            // The consent constructor takes no view argument, yet the record still reports one.
            Console.WriteLine($"{consent.StatisticType} [{consent.ViewOpenedKind}] {consent.Type}: button={consent.Button}");
        }
    }
}
