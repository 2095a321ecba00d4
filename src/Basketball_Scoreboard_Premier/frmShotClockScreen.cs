/*
 * Shows the scoreboard's shot clock on an LED that fills the window, and colours a panel behind it
 * as a border when a watched clock has expired. The constructor nests the LED in a padded panel,
 * binds it to the scoreboard's shot clock through a TimeHandler, and subscribes to the TimeChanged
 * and LimitReached events of both the shot clock and the period time. Each event sets or clears
 * one of two expiration flags and then calls UpdateExpirationBorder, which ApplyOptions also calls
 * so that option changes show at once. The Disposed handler removes all four subscriptions and
 * disposes the handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.TimeComponents;

namespace Basketball_Scoreboard_Premier
{
    ///<summary>The shot clock screen: the scoreboard's shot clock on one LED filling the window, framed in the shot clock expiration
    /// border colour while the shot clock and/or the period time has expired, as the options choose, until that clock is set again.</summary>
    internal class frmShotClockScreen : ScoreboardScreenFormBase
    {
        #region "Member Variables"

        private const string SCREEN_NAME = "Shot Clock Screen";
        /// <summary>
        /// The panel's padding of this many pixels on every side leaves a strip around the docked
        /// LED where the panel's back colour shows; a transparent back colour means no visible
        /// border.
        /// </summary>
        private const int EXPIRATION_BORDER_WIDTH = 20;

        internal Panel pnlExpirationBorder;
        internal GALRARIX.LED.LEDTime ledtShotClock;
        private TimeHandler m_oShotClockTimeHandler;
        private bool m_bShotClockExpired;
        private bool m_bPeriodTimeExpired;

        #endregion

        public frmShotClockScreen(BasketballScoreboardPremier TheScoreboard) : base(TheScoreboard)
        {
            this.Disposed += frmShotClockScreen_Disposed;

            // The LED scales its digits to its own size, so docked it fills the window inside the border.
            ledtShotClock = new GALRARIX.LED.LEDTime();
            ledtShotClock.Dock = DockStyle.Fill;
            ledtShotClock.FontSize = 73;
            ledtShotClock.PaddingHoriz = 9;
            ledtShotClock.PaddingSeparator = 8;
            ledtShotClock.PaddingVertical = 8;
            ledtShotClock.Spacing = 12;
            ledtShotClock.Parts = new long[] { 9L, 9L };
            ledtShotClock.ShowSeparators = true;
            ledtShotClock.TextMode = GALRARIX.LED.LEDTime.TextModeEnum.Raw;
            pnlExpirationBorder = new Panel();
            pnlExpirationBorder.Dock = DockStyle.Fill;
            pnlExpirationBorder.Padding = new Padding(EXPIRATION_BORDER_WIDTH);
            pnlExpirationBorder.BackColor = Color.Transparent;
            pnlExpirationBorder.Controls.Add(ledtShotClock);
            this.Controls.Add(pnlExpirationBorder);
            this.ClientSize = new Size(400, 300);
            this.Text = SCREEN_NAME;

            m_oShotClockTimeHandler = new TimeHandler(TimeHandler.TimeModeEnum.SecondsDecimals, TimeHandler.TimeChangeUnitEnum.Seconds, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            m_oShotClockTimeHandler.Source = m_oScoreboard.ShotClockTimeFormatted;
            m_oShotClockTimeHandler.Controller = m_oScoreboard.ShotClockTimeController;
            m_oShotClockTimeHandler.AddLEDTime(ref ledtShotClock);
            // An empty path clears the background image; any other path is loaded with
            // Image.FromFile.
            m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureBackgroundPictureShotClockScreen, (sender, TheUseFilePath) => BackgroundImage = TheUseFilePath.Length == 0 ? null : Image.FromFile(TheUseFilePath)));

            // Each of these four subscriptions is removed in frmShotClockScreen_Disposed, so the
            // scoreboard's clocks keep no reference to this form once it is disposed.
            m_oScoreboard.ShotClockTime.TimeChanged += m_oShotClockTime_TimeChanged;
            m_oScoreboard.ShotClockTime.LimitReached += m_oShotClockTime_LimitReached;
            m_oScoreboard.PeriodTime.TimeChanged += m_oPeriodTime_TimeChanged;
            m_oScoreboard.PeriodTime.LimitReached += m_oPeriodTime_LimitReached;

            // Running the options at construction also runs UpdateExpirationBorder with both flags
            // still false, so the border starts transparent.
            ApplyOptions();
        }

        #region "Event handlers"

        private void frmShotClockScreen_Disposed(object sender, EventArgs e)
        {
            m_oScoreboard.ShotClockTime.TimeChanged -= m_oShotClockTime_TimeChanged;
            m_oScoreboard.ShotClockTime.LimitReached -= m_oShotClockTime_LimitReached;
            m_oScoreboard.PeriodTime.TimeChanged -= m_oPeriodTime_TimeChanged;
            m_oScoreboard.PeriodTime.LimitReached -= m_oPeriodTime_LimitReached;
            m_oShotClockTimeHandler.Dispose();
        }

        // A clock raises TimeChanged whenever it is set, and just before LimitReached when it expires.
        private void m_oShotClockTime_TimeChanged(IClockSource sender, TimeSpan NewTime)
        {
            // Setting the shot clock again clears its expiration, so the border goes away unless
            // the period time is still expired and its option is on.
            m_bShotClockExpired = false;
            UpdateExpirationBorder();
        }

        private void m_oShotClockTime_LimitReached(IClockSource sender)
        {
            m_bShotClockExpired = true;
            UpdateExpirationBorder();
        }

        private void m_oPeriodTime_TimeChanged(IClockSource sender, TimeSpan NewTime)
        {
            // Likewise, setting the period time clears only its own flag; an expired shot clock
            // can still keep the border.
            m_bPeriodTimeExpired = false;
            UpdateExpirationBorder();
        }

        private void m_oPeriodTime_LimitReached(IClockSource sender)
        {
            m_bPeriodTimeExpired = true;
            UpdateExpirationBorder();
        }

        #endregion

        #region "Functions"

        /// <summary>
        /// Sets the LED's colours and digit type and the handler's clear key from the options, then
        /// redraws the border so a new border colour or a switched-off option takes effect at once.
        /// </summary>
        protected override void ApplyOptions()
        {
            base.ApplyOptions();
            ScoreboardOptions oOptions = m_oScoreboard.Options;
            ledtShotClock.BackColor = oOptions.ColorNumberBackground.Value;
            ledtShotClock.ForeColor = oOptions.ColorShotClock.Value;
            ledtShotClock.SeparatorColor = oOptions.ColorShotClock.Value;
            ledtShotClock.DigitType = oOptions.DigitType.Value;
            m_oShotClockTimeHandler.ClearKey = oOptions.KeyClearValue.Value;
            UpdateExpirationBorder();
        }

        private void UpdateExpirationBorder()
        {
            ScoreboardOptions oOptions = m_oScoreboard.Options;
            // Each flag counts only when its option is on. Example: shot clock expired, period
            // time running, shot-clock option off gives false and a transparent border; turning
            // that option on gives true and the border colour.
            bool bShown = (m_bShotClockExpired && oOptions.ShotClockScreenExpirationBorderShotClockExpires.Value) || (m_bPeriodTimeExpired && oOptions.ShotClockScreenExpirationBorderPeriodTimeExpires.Value);
            pnlExpirationBorder.BackColor = bShown ? oOptions.ColorShotClockExpirationBorder.Value : Color.Transparent;
        }

        #endregion
    }
}
