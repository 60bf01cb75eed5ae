namespace DeepL.Models.Statistics.Domain
{
    /// <summary>
    /// A statistical object containing aggregate statistical data about the amount of launched
    /// document translation jobs.
    /// </summary>
    public class DocumentTranslationAmountStatistic : ViewTrackingStatistic
    {
        /// <summary>
        /// Gets the amount of launched document translation jobs.
        /// </summary>
        public int DocumentAmount { get; }

        /// <summary>
        /// Creates a new instance of <see cref="DocumentTranslationAmountStatistic"/> class.
        /// </summary>
        /// <param name="viewOpenedKind">The <see cref="ViewOpenedKind"/> object containing information
        /// about the opened view from which the statistic originated.</param>
        /// <param name="documentAmount">The amount of launched document translation jobs.</param>
        public DocumentTranslationAmountStatistic(ViewOpenedKind viewOpenedKind, int documentAmount) :
            base(statisticType: "docTrans", viewOpenedKind: viewOpenedKind) =>
            DocumentAmount = documentAmount;
    }
}
