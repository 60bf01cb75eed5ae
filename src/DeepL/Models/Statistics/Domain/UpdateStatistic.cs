using System;

namespace DeepL.Models.Statistics.Domain
{
    /// <summary>
    /// A statistical object containing aggregate statistical data about updating the app.
    /// </summary>
    public class UpdateStatistic : Statistic
    {
        /// <summary>
        /// Gets the before the update app version.
        /// </summary>
        public Version From { get; }

        /// <summary>
        /// Gets the after the update app version.
        /// </summary>
        public Version To { get; }

        /// <summary>
        /// Creates a new instance of the <see cref="UpdateStatistic"/> class.
        /// </summary>
        /// <param name="from">The before the update app version.</param>
        /// <param name="to">The after the update app version.</param>
        public UpdateStatistic(Version from, Version to) : base("update")
        {
            // Both versions are kept as given with no ordering check, so From may equal or exceed
            // To and either may be null.
            From = from;
            To = to;
        }
    }
}
