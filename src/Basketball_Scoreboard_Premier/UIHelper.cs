using System;
using System.Drawing;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Premier
{
    /// <summary>
    /// What the screens share: the operator's dialogs (player prompt, confirmations, players on
    /// court, correction), the statistics panels' contents, text and font formatting, and the
    /// keyboard actions bound in the options.
    /// </summary>
    static class UIHelper
    {
        /// <summary>
        /// Whole minutes and seconds, e.g. "0:30" or "1:00".
        /// </summary>
        public static string FormatTimeAsMinutesAndSeconds(TimeSpan TheTime)
        {
            return ((long)TheTime.TotalMinutes).ToString() + ":" + TheTime.Seconds.ToString("00");
        }

        /// <summary>
        /// Whole seconds, e.g. "24".
        /// </summary>
        public static string FormatTimeAsSeconds(TimeSpan TheTime)
        {
            return ((long)TheTime.TotalSeconds).ToString();
        }

        /// <summary>
        /// The header of the timeouts field: the timeouts left or the timeouts taken text, as the
        /// display mode counts them.
        /// </summary>
        public static string GetTimeoutsText(ScoreboardOptions TheOptions)
        {
            if (TheOptions.TimeoutsDisplayMode.Value == ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsTaken)
            {
                return TheOptions.TextTimeoutsTaken.Value;
            }
            return TheOptions.TextTimeoutsLeft.Value;
        }

        /// <summary>
        /// Gives TheFont the family and style of the chosen font and keeps its size, which the
        /// screen's stretching and text auto-size decide.
        /// </summary>
        public static void AdjustFont(ref Font TheFont, Font NewFont)
        {
            TheFont = new Font(NewFont.FontFamily, TheFont.Size, NewFont.Style, TheFont.Unit);
        }

        /// <summary>
        /// Makes the arrow keys input keys, so they reach the key events of the LEDs and the form
        /// instead of moving the focus.
        /// </summary>
        public static void ArrowKeys_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                    e.IsInputKey = true;
                    break;
            }
        }

        /// <summary>
        /// A player as the dialogs list them: "#12 Name", or the name alone without a number.
        /// </summary>
        internal static string GetPlayerText(RosterPlayer ThePlayer)
        {
            if (string.IsNullOrEmpty(ThePlayer.PlayerNumber.Value))
            {
                return ThePlayer.PlayerName.Value;
            }
            return "#" + ThePlayer.PlayerNumber.Value + " " + ThePlayer.PlayerName.Value;
        }

        /// <summary>
        /// Shows a dialog centred over the window that asked for it.
        /// </summary>
        private static DialogResult ShowDialogOver(Form TheDialog, GALRARIX.Common.FormWrapper TheOwner)
        {
            GALRARIX.Common.CommonFunctions.CenterFormInParentBounds(TheDialog, TheOwner.Bounds);
            return TheDialog.ShowDialog(TheOwner);
        }
    }
}
