/*
 * Describes one document-translation event as an event kind plus an optional payload of file and
 * translation details. The statistic passes the type tag "doctrans" and the originating view to
 * its base class. The payload type is immutable, and when no payload is given the statistic reuses
 * one shared empty instance, so readers of Data never see null.
 */
using System.Globalization;

namespace DeepL.Models.Statistics.Domain
{
    public enum DocumentTranslationStatisticKind
    {
        TranslatorFileDropped,
        ProBannerClicked,
        OpenClicked,
        RetryClicked,
        CancelClicked,
        DeleteClicked,
        UpgradeBannerClicked,
        LanguageSelectionCancelClicked,
        LanguageSelectionLanguageClicked,
        TranslationSuccessful,
        TranslationFailed,
        TranslationStarted
    }

    public enum DocumentTranslationStatisticErrorKind
    {
        NonexistingDocument,
        UnsupportedTargetLanguage,
        FileTooBigForUpload,
        FileHasZeroBytes,
        ExtensionNotAllowed,
        ExtensionNotSupported,

        QuotaLimitReached,
        InvalidTermbase,
        UploadFailed,
        TranslationNotAllowed,

        LanguagesEqual,
        TooManyTranslationErrors,
        TranslationFailed,

        PdfEncrypted,
        TooManyCharacters,
        FailedToOpenDocument,
        UnsupportedEncodingDetected,
        TooLargeParagraph,

        DownloadSaveFailed,
        DownloadFailed,

        Unspecified
    }
    
    public enum DocumentTranslationGlossaryChoice
    {
        GlossarySelected,
        GlossaryNotSelected,
        NoGlossaryAvailable
    }

    /// <summary>
    /// Immutable bundle of optional event details; each event kind fills only the fields it needs
    /// and leaves the rest null.
    /// </summary>
    public sealed class DocumentTranslationStatisticData
    {
        public string FileType { get; }
        public CultureInfo TargetLanguage { get; }
        public DocumentTranslationStatisticErrorKind? Error { get; }
        public string DetailedErrorCode { get; }
        public long? FileSizeBytes { get; }
        public int? TranslatedCharacterCount { get; }
        public int? ElapsedTranslationTimeMillis { get; }
        public DocTransStatisticFormality? Formality { get; }
        public DocumentTranslationGlossaryChoice? GlossaryChoice { get; }

        /// <summary>
        /// Every parameter is optional, and detailedErrorCode comes last rather than next to error,
        /// so callers should pass arguments by name to avoid mixing up same-typed values.
        /// </summary>
        public DocumentTranslationStatisticData(
            string fileType = default,
            CultureInfo targetLanguage = default,
            DocumentTranslationStatisticErrorKind? error = default,
            long? fileSizeBytes = default,
            int? translatedCharacterCount = default,
            int? elapsedTranslationTimeMillis = default,
            DocTransStatisticFormality? formality = default,
            DocumentTranslationGlossaryChoice? glossaryChoice = default,
            string detailedErrorCode = default)
        {
            // A missing file type becomes an empty string, so consumers can read FileType without
            // a null check; TargetLanguage and DetailedErrorCode stay null when omitted.
            FileType = fileType ?? "";
            TargetLanguage = targetLanguage;
            Error = error;
            FileSizeBytes = fileSizeBytes;
            TranslatedCharacterCount = translatedCharacterCount;
            ElapsedTranslationTimeMillis = elapsedTranslationTimeMillis;
            Formality = formality;
            GlossaryChoice = glossaryChoice;
            DetailedErrorCode = detailedErrorCode;
        }

        /// <summary>
        /// Shared payload with every field unset and FileType empty; one instance can serve all
        /// statistics because nothing can modify it.
        /// </summary>
        public static DocumentTranslationStatisticData None { get; } = new DocumentTranslationStatisticData();
    }

    /// <summary>
    /// A statistical object containing aggregate statistical data about the document translation.
    /// </summary>
    public sealed class DocumentTranslationStatistic : ViewTrackingStatistic
    {
        public DocumentTranslationStatisticKind Kind { get; }
        public DocumentTranslationStatisticData Data { get; }

        public DocumentTranslationStatistic(
            DocumentTranslationStatisticKind kind,
            ViewOpenedKind viewOpenedKind,
            DocumentTranslationStatisticData data = null) : base("doctrans", viewOpenedKind)
        {
            Kind = kind;
            // A null payload is replaced by None, so Data is never null after construction.
            Data = data ?? DocumentTranslationStatisticData.None;
        }
    }
}
