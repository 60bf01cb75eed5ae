namespace DeepL.Models.Statistics.Domain
{
    /// <summary>
    /// A statistical object containing aggregate statistical data about user interactions with certain items on the menu bar.
    /// </summary>
    public class MenuBarClickStatistic : ViewTrackingStatistic
    {
        /// <summary>
        /// Gets the menu bar item with which user interaction was performed.
        /// </summary>
        public MenuBarItem Item { get; }

        /// <summary>
        /// Creates a new instance of the <see cref="MenuBarClickStatistic"/> class.
        /// </summary>
        /// <param name="item">The menu bar item with which user interaction was performed.</param>
        /// <param name="viewOpenedKind">The <see cref="ViewOpenedKind"/> object containing information
        /// about the opened view from which the statistic originated.</param>
        public MenuBarClickStatistic(MenuBarItem item, ViewOpenedKind viewOpenedKind)
            : base("menubarclick", viewOpenedKind)
        {
            // Only the item is stored here; the view comes through the base constructor.
            Item = item;
        }

        /// <summary>
        /// This enum specifies the menu bar items.
        /// </summary>
        public enum MenuBarItem
        {
            /// <summary>
            /// The about menu bar item in the main window.
            /// </summary>
            About = 0,

            /// <summary>
            /// The account menu bar item in the main window.
            /// </summary>
            Account = 1,

            /// <summary>
            /// The burger menu in the main window.
            /// </summary>
            BurgerMenu = 2,

            /// <summary>
            /// The DeepL Pro menu bar item in the main window.
            /// </summary>
            DeepLPro = 3,

            /// <summary>
            /// The menu bar items in the main window that display user name/email address.
            /// </summary>
            DisplayName = 4,

            /// <summary>
            /// The feedback menu bar item in the main window.
            /// </summary>
            Feedback = 5,

            /// <summary>
            /// The logout menu bar item in the main window.
            /// </summary>
            Logout = 6,

            /// <summary>
            /// The privacy policy menu bar item in the main window.
            /// </summary>
            Privacy = 7,

            /// <summary>
            /// The quit menu bar item in the main window.
            /// </summary>
            Quit = 8,

            /// <summary>
            /// The settings menu bar item in the main window.
            /// </summary>
            Settings = 9,

            /// <summary>
            /// Saved translations menu bar item in the main window.
            /// </summary>
            SavedTranslations = 10,

            /// <summary>
            /// Support menu bar item in the main window
            /// </summary>
            Support = 11,

            /// <summary>
            /// The upgrade menu bar item in the main window.
            /// </summary>
            Upgrade = 12,

            /// <summary>
            /// The what's new menu bar item in the main window.
            /// </summary>
            WhatsNew = 13,

            //Upgrade Plan from hamburger menu
            UpgradePlan = 14,
        }
    }
}
