namespace DeepL.Models.Statistics.Domain
{
    /// <summary>
    /// A statistical object containing aggregate statistical data about clicks on links that lead away from the application and its website.
    /// </summary>
    public class ClickOutStatistic : Statistic
    {
        /// <summary>
        /// Gets a campaign identifier that was used in all links that lead away from the application and its website.
        /// </summary>
        public string Cid { get; }

        /// <summary>
        /// Gets a name that identifies a content.
        /// </summary>
        public string UtmMedium { get; }

        /// <summary>
        /// Represents from which platform clickouts occur
        /// </summary>
        public string UtmSource => "windows";

        /// <summary>
        /// Creates a new instance of the <see cref="ClickOutStatistic"/> class.
        /// </summary>
        /// <param name="utmMedium">An identifier for the part of the current screen on which clickouts occur.</param>
        /// <param name="cid">A campaign identifier that is used in all links that lead away from the application and its website.</param>
        public ClickOutStatistic(string utmMedium, string cid) : base("clickout")
        {
            // Both values are stored as given, with no null or empty check; UtmSource is fixed
            // rather than passed in, so every click-out record reports the same platform.
            UtmMedium = utmMedium;
            Cid = cid;
        }
    }
}
