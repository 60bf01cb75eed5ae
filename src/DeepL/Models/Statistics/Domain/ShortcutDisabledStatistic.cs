namespace DeepL.Models.Statistics.Domain
{
    /// <summary>
    /// A statistical object containing aggregate statistical data about a user disabling the hotkey that opens the quick translation.
    /// </summary>
    public class ShortcutDisabledStatistic : ViewTrackingStatistic
    {
        /// <summary>
        /// Creates a new instance of the <see cref="ShortcutDisabledStatistic"/> class.
        /// </summary>
        /// <param name="viewOpenedKind">The <see cref="ViewOpenedKind"/> object containing information
        /// about the opened view from which the statistic originated.</param>
        public ShortcutDisabledStatistic(ViewOpenedKind viewOpenedKind) : base("shortcut_disabled", viewOpenedKind)
        {
        }
    }
}
