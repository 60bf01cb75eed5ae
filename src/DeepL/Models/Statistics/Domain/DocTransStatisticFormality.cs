namespace DeepL.Models.Statistics.Domain
{
    /// <summary>
    /// This enum specifies the formality that a document translation was asked for.
    /// </summary>
    public enum DocTransStatisticFormality
    {
        /// <summary>
        /// The default formality of the target language.
        /// </summary>
        Default,

        /// <summary>
        /// A formal translation.
        /// </summary>
        Formal,

        /// <summary>
        /// An informal translation.
        /// </summary>
        Informal
    }
}
