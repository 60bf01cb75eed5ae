namespace DeepL.Models.Statistics.Domain
{
    /// <summary>
    /// This enum specifies the opened view from which a statistic originated.
    /// </summary>
    public enum ViewOpenedKind
    {
        /// <summary>
        /// The feedback view.
        /// </summary>
        Feedback,

        /// <summary>
        /// The document translator view.
        /// </summary>
        DocumentTranslator
    }
}
