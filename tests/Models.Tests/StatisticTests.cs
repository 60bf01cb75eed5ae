/*
 * xUnit tests that build one statistic each and check that the constructor keeps its arguments and
 * reports a fixed event identifier. Some tests also check a view or source that the constructor
 * sets by itself. The last test checks what optional arguments fall back to when they are left
 * out. Several checks group properties into tuples, so one Assert.Equal compares them all in
 * order.
 */
using System;
using System.Globalization;
using DeepL.Models.Feedback;
using DeepL.Models.Statistics.Domain;
using Xunit;

namespace Models.Tests
{
    public class StatisticTests
    {
        [Fact]
        public void ClickOutKeepsMediumCampaignAndFixedSource()
        {
            var statistic = new ClickOutStatistic("menu", "c42");
            Assert.Equal("clickout", statistic.StatisticType);
            // The source "windows" is never passed in, so this checks a value the constructor
            // fixes.
            Assert.Equal(("menu", "c42", "windows"), (statistic.UtmMedium, statistic.Cid, statistic.UtmSource));
        }

        [Fact]
        public void DocumentTranslationAmountKeepsViewAndAmount()
        {
            var statistic = new DocumentTranslationAmountStatistic(ViewOpenedKind.DocumentTranslator, 3);
            // String comparison is case sensitive, so this pins "docTrans" exactly, while the
            // per-translation record at 176 is expected to report "doctrans".
            Assert.Equal("docTrans", statistic.StatisticType);
            Assert.Equal(ViewOpenedKind.DocumentTranslator, statistic.ViewOpenedKind);
            Assert.Equal(3, statistic.DocumentAmount);
        }

        [Fact]
        public void DocumentTranslationKeepsKindViewAndData()
        {
            var data = new DocumentTranslationStatisticData("docx", new CultureInfo("de"),
                formality: DocTransStatisticFormality.Formal, fileSizeBytes: 2048);
            var statistic = new DocumentTranslationStatistic(
                DocumentTranslationStatisticKind.TranslationSuccessful, ViewOpenedKind.DocumentTranslator, data);
            Assert.Equal("doctrans", statistic.StatisticType);
            Assert.Equal(DocumentTranslationStatisticKind.TranslationSuccessful, statistic.Kind);
            Assert.Equal(ViewOpenedKind.DocumentTranslator, statistic.ViewOpenedKind);
            // Assert.Same checks reference identity, so the statistic must hold the given data
            // object itself.
            Assert.Same(data, statistic.Data);
            Assert.Equal("de", data.TargetLanguage.Name);
            Assert.Equal(DocTransStatisticFormality.Formal, data.Formality);
            Assert.Equal(2048, data.FileSizeBytes);
        }

        [Fact]
        public void FeedbackSendKeepsRatingAndTopicInFeedbackView()
        {
            var statistic = new FeedbackSendStatistic(4, FeedbackTopic.Translation);
            Assert.Equal("feedback", statistic.StatisticType);
            // No view is passed to this constructor, so the test expects it to choose Feedback.
            Assert.Equal(ViewOpenedKind.Feedback, statistic.ViewOpenedKind);
            Assert.Equal(4, statistic.StarRating);
            Assert.Equal(FeedbackTopic.Translation, statistic.FeedbackTopic);
        }

        [Fact]
        public void ViewOnlyRecordsKeepTheirView()
        {
            // These two records take only a view, so each check covers just the identifier and the
            // view.
            var login = new LoggedInStatistic(ViewOpenedKind.DocumentTranslator);
            var shortcut = new ShortcutDisabledStatistic(ViewOpenedKind.DocumentTranslator);
            Assert.Equal(("login", ViewOpenedKind.DocumentTranslator), (login.StatisticType, login.ViewOpenedKind));
            Assert.Equal(("shortcut_disabled", ViewOpenedKind.DocumentTranslator), (shortcut.StatisticType, shortcut.ViewOpenedKind));
        }

        [Fact]
        public void MenuBarClickKeepsItemAndView()
        {
            var statistic = new MenuBarClickStatistic(MenuBarClickStatistic.MenuBarItem.Settings, ViewOpenedKind.DocumentTranslator);
            Assert.Equal("menubarclick", statistic.StatisticType);
            Assert.Equal(MenuBarClickStatistic.MenuBarItem.Settings, statistic.Item);
            Assert.Equal(ViewOpenedKind.DocumentTranslator, statistic.ViewOpenedKind);
        }

        [Fact]
        public void PdfConsentKeepsTypeAndButtonInDocumentTranslatorView()
        {
            var statistic = new PdfConsentStatistic(PdfConsentStatistic.ConsentType.ButtonClicked, PdfConsentStatistic.ClickedButton.ConfirmOnce);
            Assert.Equal("pdfconsent", statistic.StatisticType);
            // The view is not an argument here, so DocumentTranslator must come from the
            // constructor.
            Assert.Equal(ViewOpenedKind.DocumentTranslator, statistic.ViewOpenedKind);
            Assert.Equal(PdfConsentStatistic.ConsentType.ButtonClicked, statistic.Type);
            Assert.Equal(PdfConsentStatistic.ClickedButton.ConfirmOnce, statistic.Button);
        }

        [Fact]
        public void QuickyTranslationKeepsEveryValue()
        {
            // Argument order is usage, character count, source and target language, application,
            // then window width and height.
            var statistic = new QuickyTranslationStatistic(QuickyTranslationStatistic.QuickyUsage.Copy, 120,
                new CultureInfo("en"), new CultureInfo("fr"), "notepad", 640, 480);
            Assert.Equal("quickyTranslate", statistic.StatisticType);
            Assert.Equal(QuickyTranslationStatistic.QuickyUsage.Copy, statistic.Usage);
            Assert.Equal(120, statistic.TranslatedCharacterCount);
            Assert.Equal(("en", "fr"), (statistic.SourceLanguage.Name, statistic.TargetLanguage.Name));
            Assert.Equal("notepad", statistic.SourceApplication);
            // The sizes are written as doubles so the expected tuple has the same element types as
            // the width and height properties.
            Assert.Equal((640d, 480d), (statistic.QuickyWindowWidth, statistic.QuickyWindowHeight));
        }

        [Fact]
        public void SavedTranslationsKeepsActionAndCount()
        {
            var statistic = new SavedTranslationsStatistic(SavedTranslationsStatistic.SavedTranslationsAction.DeleteAll, 7);
            Assert.Equal("savedtranslations", statistic.StatisticType);
            Assert.Equal(SavedTranslationsStatistic.SavedTranslationsAction.DeleteAll, statistic.Action);
            Assert.Equal(7, statistic.SavedTranslationsCount);
        }

        [Fact]
        public void UpdateKeepsBothVersions()
        {
            var statistic = new UpdateStatistic(new Version(1, 2), new Version(1, 3));
            Assert.Equal("update", statistic.StatisticType);
            // Version compares by component values, so separately built instances count as equal.
            Assert.Equal((new Version(1, 2), new Version(1, 3)), (statistic.From, statistic.To));
        }

        [Fact]
        public void OmittedValuesFallBackToTheirDefaults()
        {
            var withoutData = new DocumentTranslationStatistic(DocumentTranslationStatisticKind.TranslationStarted, ViewOpenedKind.DocumentTranslator);
            // Leaving out the data argument yields the shared None instance, which is checked by
            // reference, not by content.
            Assert.Same(DocumentTranslationStatisticData.None, withoutData.Data);

            // Only the error is named, so every other optional value falls back to its default.
            var failure = new DocumentTranslationStatisticData(error: DocumentTranslationStatisticErrorKind.PdfEncrypted);
            // The file type falls back to an empty string rather than null, unlike the other
            // values checked below.
            Assert.Equal("", failure.FileType);
            Assert.Equal(DocumentTranslationStatisticErrorKind.PdfEncrypted, failure.Error);
            Assert.Null(failure.TargetLanguage);
            Assert.Null(failure.DetailedErrorCode);
            Assert.Null(failure.FileSizeBytes);
            Assert.Null(failure.TranslatedCharacterCount);
            Assert.Null(failure.ElapsedTranslationTimeMillis);
            Assert.Null(failure.Formality);
            Assert.Null(failure.GlossaryChoice);

            var consent = new PdfConsentStatistic(PdfConsentStatistic.ConsentType.ButtonClicked);
            // Leaving out the button gives Unspecified.
            Assert.Equal(PdfConsentStatistic.ClickedButton.Unspecified, consent.Button);
        }
    }
}
