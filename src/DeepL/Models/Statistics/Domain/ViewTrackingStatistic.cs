namespace DeepL.Models.Statistics.Domain
{
    /// <summary>
    /// The base of statistical objects that also record the opened view from which they originated.
    /// </summary>
    public abstract class ViewTrackingStatistic : Statistic
    {
        /// <summary>
        /// Gets the opened view from which the statistic originated.
        /// </summary>
        public ViewOpenedKind ViewOpenedKind { get; }

        /// <summary>
        /// Creates a new instance of the <see cref="ViewTrackingStatistic"/> class.
        /// </summary>
        /// <param name="statisticType">The identifier of the event that the statistic reports.</param>
        /// <param name="viewOpenedKind">The <see cref="ViewOpenedKind"/> object containing information
        /// about the opened view from which the statistic originated.</param>
        protected ViewTrackingStatistic(string statisticType, ViewOpenedKind viewOpenedKind) : base(statisticType)
        {
            ViewOpenedKind = viewOpenedKind;
        }
    }
}
