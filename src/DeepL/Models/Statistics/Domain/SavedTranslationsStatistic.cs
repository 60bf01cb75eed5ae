using System;

namespace DeepL.Models.Statistics.Domain
{
    /// <summary>
    /// A statistical object containing aggregate statistical data about user interactions with stored translations.
    /// </summary>
    public class SavedTranslationsStatistic : Statistic
    {
        /// <summary>
        /// Describes the action a user can perform when managing saved translations.
        /// </summary>
        public enum SavedTranslationsAction
        {
            /// <summary>
            /// Open the saved translations history.
            /// </summary>
            OpenView = 0,

            /// <summary>
            /// Load a saved translation into the translation box.
            /// </summary>
            Load = 1,

            /// <summary>
            /// Delete a saved translation.
            /// </summary>
            Delete = 2,

            /// <summary>
            /// Delete all saved translations.
            /// </summary>
            DeleteAll = 3
        }

        /// <summary>
        /// Gets the action a user performed on the saved translations.
        /// </summary>
        public SavedTranslationsAction Action { get; }

        /// <summary>
        /// Gets the number of saved translations.
        /// </summary>
        public int SavedTranslationsCount { get; }

        /// <summary>
        /// Creates a new instance of the <see cref="SavedTranslationsStatistic"/> class.
        /// </summary>
        /// <param name="action">The action a user performed on the saved translations.</param>
        /// <param name="translationsCount">The number of saved translations.</param>
        public SavedTranslationsStatistic(SavedTranslationsAction action, int translationsCount) : base("savedtranslations")
        {
            // The count is stored unchecked; whether it is taken before or after the action is up
            // to the caller, for example DeleteAll could report either the old total or zero.
            Action = action;
            SavedTranslationsCount = translationsCount;
        }
    }
}
