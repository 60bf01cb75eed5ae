using DeepL.Models.Feedback;

namespace DeepL.Models.Statistics.Domain
{
    /// <summary>
    /// A statistical object containing aggregate statistical data about when a user has sent feedback.
    /// </summary>
    public class FeedbackSendStatistic : ViewTrackingStatistic
    {
        /// <summary>
        /// Gets the rating that the user gave the application.
        /// </summary>
        public int StarRating { get; }

        /// <summary>
        /// Gets the topic that the user set the feedback.
        /// </summary>
        public FeedbackTopic FeedbackTopic { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FeedbackSendStatistic"/> class.
        /// </summary>
        /// <param name="starRating">The rating that the user gave the application.</param>
        /// <param name="topic">The topic of the user's feedback.</param>
        public FeedbackSendStatistic(int starRating, FeedbackTopic topic) : base("feedback", ViewOpenedKind.Feedback)
        {
            // The rating is stored unchecked, so any int, including zero or negative values,
            // passes through; the view is always Feedback regardless of caller.
            StarRating = starRating;
            FeedbackTopic = topic;
        }
    }
}
