namespace DeepL.Models.Statistics.Domain
{
    /// <summary>
    /// The base of every statistical object, naming the kind of event that the object reports.
    /// </summary>
    public abstract class Statistic
    {
        /// <summary>
        /// Gets the identifier of the event that the statistic reports, such as "clickout" or "update".
        /// </summary>
        public string StatisticType { get; }

        /// <summary>
        /// Creates a new instance of the <see cref="Statistic"/> class.
        /// </summary>
        /// <param name="statisticType">The identifier of the event that the statistic reports.</param>
        protected Statistic(string statisticType)
        {
            StatisticType = statisticType;
        }
    }
}
