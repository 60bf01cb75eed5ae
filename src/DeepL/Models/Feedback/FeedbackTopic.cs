namespace DeepL.Models.Feedback
{
    /// <summary>
    /// This enum specifies the topic that a user set for the feedback.
    /// </summary>
    public enum FeedbackTopic
    {
        /// <summary>
        /// Feedback on the application in general.
        /// </summary>
        General,

        /// <summary>
        /// Feedback on a translation.
        /// </summary>
        Translation
    }
}
