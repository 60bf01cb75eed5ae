using System;

namespace DeepL.Models.Statistics.Domain
{
    /// <summary>
    /// A statistical object containing aggregate statistical data about when the PDF consent is done.
    /// </summary>
    public class PdfConsentStatistic : ViewTrackingStatistic
    {
        /// <summary>
        /// Defines the type of consent statistic
        /// </summary>
        public enum ConsentType
        {
            /// <summary>
            /// Tracks when a user clicks a button on the PDF handling page
            /// </summary>
            ButtonClicked = 0
        }

        /// <summary>
        /// Defines the button that was clicked on the PDF handling page
        /// </summary>
        public enum ClickedButton
        {
            /// <summary>
            /// Not specified - preserve the old behavior for backwards compatibility
            /// </summary>
            Unspecified = 0,

            /// <summary>
            /// Confirm the PDF processing once
            /// </summary>
            ConfirmOnce = 1,

            /// <summary>
            /// Confirm PDF processing permanently
            /// </summary>
            ConfirmSave = 2,

            /// <summary>
            /// Undo the PDF processing confirmation
            /// </summary>
            UndoConfirm = 3,

            /// <summary>
            /// Open the Sales form
            /// </summary>
            ContactSales = 4,

            /// <summary>
            /// Go to the DT settings
            /// </summary>
            GoToSettings = 5,

            /// <summary>
            /// The PDF page was closed by selecting a file.
            /// </summary>
            Continue = 6,

            /// <summary>
            /// Cancel the PDF page when logged out or on a Free plan (NTS page)
            /// </summary>
            CancelFree = 7,

            /// <summary>
            /// Cancel the DT page when on a Pro plan (sales redirect)
            /// </summary>
            CancelPro = 8,

            /// <summary>
            /// Cancel the DT page when on a Team plan as a part of a team (sales redirect)
            /// </summary>
            CancelTeamMember = 9,

            /// <summary>
            /// Cancel the DT page when on a Team plan as a team admin (sales redirect)
            /// </summary>
            CancelTeamAdmin = 10,

            /// <summary>
            /// Cancel the PDF page when on a Team plan as a part of a team with NDA enabled (sales redirect)
            /// </summary>
            CancelNda = 11,
        }

        /// <summary>
        /// Consent type (Button Clicked)
        /// </summary>
        public ConsentType Type { get; }

        /// <summary>
        /// Creates a new instance of <see cref="PdfConsentStatistic"/> class.
        /// </summary>
        /// <param name="type">The type of <see cref="PdfConsentStatistic"/></param>
        /// <param name="clickedButton">The button that was clicked on the PDF handling page.</param>
        public PdfConsentStatistic(ConsentType type, ClickedButton clickedButton = ClickedButton.Unspecified) :
            base("pdfconsent", ViewOpenedKind.DocumentTranslator)
        {
            // The view is always DocumentTranslator, whichever page shows the PDF prompt.
            Type = type;
            // The button defaults to Unspecified, so a record may carry ButtonClicked with no
            // named button; readers should allow for that combination.
            Button = clickedButton;
        }

        /// <summary>
        /// Get the button that was clicked on the PDF handling page
        /// </summary>
        public ClickedButton Button { get; }
    }
}
