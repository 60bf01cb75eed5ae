namespace DeepL.Models.Statistics.Domain
{
    /// <summary>
    /// A statistical object containing aggregate statistical data about users who logged in to a DeepL Account.
    /// </summary>
    public sealed class LoggedInStatistic : ViewTrackingStatistic
    {
        /// <summary>
        /// Creates a new instance of the <see cref="LoggedInStatistic"/> class.
        /// </summary>
        /// <param name="viewOpenedKind">The <see cref="ViewOpenedKind"/> object containing information
        /// about the opened view from which the statistic originated.</param>
        public LoggedInStatistic(ViewOpenedKind viewOpenedKind) : base("login", viewOpenedKind)
        {
        }
    }
}
