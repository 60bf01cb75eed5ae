using System.Globalization;

namespace DeepL.Models.Statistics.Domain
{
    /// <summary>
    /// A statistical object containing aggregate statistical data about the quick translation.
    /// </summary>
    public class QuickyTranslationStatistic : Statistic
    {
        /// <summary>
        /// Gets in what manner the user used the quick translation.
        /// </summary>
        public QuickyUsage Usage { get; }

        /// <summary>
        /// Gets the amount of characters in the translated text.
        /// </summary>
        public int TranslatedCharacterCount { get; }

        /// <summary>
        /// Gets the source language of the quick translation.
        /// </summary>
        public CultureInfo SourceLanguage { get; }

        /// <summary>
        /// Gets the target language of the quick translation.
        /// </summary>
        public CultureInfo TargetLanguage { get; }

        /// <summary>
        /// Gets the user's quicky window width.
        /// </summary>
        public double QuickyWindowWidth { get; }

        /// <summary>
        /// Gets the user's quicky window height.
        /// </summary>
        public double QuickyWindowHeight { get; }

        /// <summary>
        /// Source Application from quicky window - name start
        /// </summary>
        public string SourceApplication { get; }

        /// <summary>
        /// Represents in what manner the user used the quick translation.
        /// </summary>
        public enum QuickyUsage
        {
            /// <summary>
            /// The translation feature was used.
            /// </summary>
            Translate,

            /// <summary>
            /// The translated text was copied.
            /// </summary>
            Copy,

            /// <summary>
            /// The translated text was inserted.
            /// </summary>
            Insert,

            /// <summary>
            /// The target language drop down was opened.
            /// </summary>
            TargetLanguageDropDownOpened,

            /// <summary>
            /// A target language was selected.
            /// </summary>
            TargetLanguageSelected
        }

        /// <summary>
        /// Creates a new instance of the <see cref="QuickyTranslationStatistic"/> class.
        /// </summary>
        /// <param name="usage">How quick translation is used.</param>
        /// <param name="translatedCharacterCount">The amount of characters in the translated text.</param>
        /// <param name="sourceLanguage">The source language of the quick translation.</param>
        /// <param name="targetLanguage">The target language of the quick translation.</param>
        /// <param name="sourceApplication">The source application of the selected text from which the quicky window was opened.</param>
        /// <param name="windowWidth">The width of the Quicky window.</param>
        /// <param name="windowHeight">The height of the Quicky window</param>
        public QuickyTranslationStatistic(QuickyUsage usage, int translatedCharacterCount, CultureInfo sourceLanguage, CultureInfo targetLanguage,
            string sourceApplication, double windowWidth, double windowHeight) : base("quickyTranslate")
        {
            // Every value is stored unchanged; the record carries no view and is built on the
            // plain base rather than the view-tracking one, unlike the document translation
            // records.
            Usage = usage;
            TranslatedCharacterCount = translatedCharacterCount;
            SourceLanguage = sourceLanguage;
            TargetLanguage = targetLanguage;
            // The source application string is kept as passed, with no null or empty
            // normalisation, unlike FileType in the document translation data.
            SourceApplication = sourceApplication;
            QuickyWindowWidth = windowWidth;
            QuickyWindowHeight = windowHeight;
        }
    }
}
