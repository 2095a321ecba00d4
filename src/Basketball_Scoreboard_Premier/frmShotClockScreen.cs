using System;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.TimeComponents;

namespace Basketball_Scoreboard_Premier
{
    ///<summary>The shot clock screen: the scoreboard's shot clock on one LED filling the window, framed in the shot clock expiration
    /// border colour while the shot clock and/or the period time has expired, as the options choose, until that clock is set again.</summary>
    internal class frmShotClockScreen : GALRARIX.Scoreboard.BaseScoreboardForm
    {
        #region "Member Variables"

        private const string SCREEN_NAME = "Shot Clock Screen";
        private const int EXPIRATION_BORDER_WIDTH = 20;

        internal Panel pnlExpirationBorder;
        internal GALRARIX.LED.LEDTime ledtShotClock;
        private BasketballScoreboardPremier m_oScoreboard;
        private TimeHandler m_oShotClockTimeHandler;
        private GALRARIX.OptionsModularUI.FileOptionApplierList m_oFileOptionAppliers;
        private GALRARIX.Common.KeyDebounce m_oKeyDebounce;
        private bool m_bShotClockExpired;
        private bool m_bPeriodTimeExpired;

        #endregion

        public frmShotClockScreen(BasketballScoreboardPremier TheScoreboard) : base()
        {
            this.Disposed += frmShotClockScreen_Disposed;
            this.FormClosing += frmShotClockScreen_FormClosing;
            this.FormClosed += frmShotClockScreen_FormClosed;
            this.KeyDown += frmShotClockScreen_KeyDown;
            this.KeyUp += frmShotClockScreen_KeyUp;
            this.Deactivate += frmShotClockScreen_Deactivate;
            this.Shown += frmShotClockScreen_Shown;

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
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cursor = Cursors.Cross;
            this.KeyPreview = true;
            this.Text = SCREEN_NAME;

            m_oScoreboard = TheScoreboard;
            m_oShotClockTimeHandler = new TimeHandler(TimeHandler.TimeModeEnum.SecondsDecimals, TimeHandler.TimeChangeUnitEnum.Seconds, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            m_oShotClockTimeHandler.Source = m_oScoreboard.ShotClockTimeFormatted;
            m_oShotClockTimeHandler.Controller = m_oScoreboard.ShotClockTimeController;
            m_oShotClockTimeHandler.AddLEDTime(ref ledtShotClock);
            m_oKeyDebounce = new GALRARIX.Common.KeyDebounce();
            m_oKeyDebounce.DebouncedKeyDown += m_oKeyDebounce_DebouncedKeyDown;
            m_oFileOptionAppliers = new GALRARIX.OptionsModularUI.FileOptionApplierList();
            m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureBackgroundPictureShotClockScreen, (sender, TheUseFilePath) => BackgroundImage = TheUseFilePath.Length == 0 ? null : Image.FromFile(TheUseFilePath)));

            m_oScoreboard.OptionsChanged += m_oScoreboard_OptionsChanged;
            m_oScoreboard.ShotClockTime.TimeChanged += m_oShotClockTime_TimeChanged;
            m_oScoreboard.ShotClockTime.LimitReached += m_oShotClockTime_LimitReached;
            m_oScoreboard.PeriodTime.TimeChanged += m_oPeriodTime_TimeChanged;
            m_oScoreboard.PeriodTime.LimitReached += m_oPeriodTime_LimitReached;

            ApplyOptions();
        }

        #region "Event handlers"

        private void frmShotClockScreen_Disposed(object sender, EventArgs e)
        {
            m_oScoreboard.OptionsChanged -= m_oScoreboard_OptionsChanged;
            m_oScoreboard.ShotClockTime.TimeChanged -= m_oShotClockTime_TimeChanged;
            m_oScoreboard.ShotClockTime.LimitReached -= m_oShotClockTime_LimitReached;
            m_oScoreboard.PeriodTime.TimeChanged -= m_oPeriodTime_TimeChanged;
            m_oScoreboard.PeriodTime.LimitReached -= m_oPeriodTime_LimitReached;
            m_oShotClockTimeHandler.Dispose();
            m_oFileOptionAppliers.Dispose();
            m_oKeyDebounce.Dispose();
        }

        private void frmShotClockScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsClosing) return;
            // Closed by the user, the scoreboard may ask first and cancel, as its other screens do.
            if (e.CloseReason != CloseReason.ApplicationExitCall && e.CloseReason != CloseReason.FormOwnerClosing)
            {
                bool bCancel = e.Cancel;
                m_oScoreboard.FormClosing(ref bCancel, m_oScoreboard.Options.ConfirmCloseScoreboard.Value);
                e.Cancel = bCancel;
            }
        }

        private void frmShotClockScreen_Shown(object sender, EventArgs e)
        {
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Add(this);
        }

        private void frmShotClockScreen_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Remove(this);
        }

        private void frmShotClockScreen_KeyDown(object sender, KeyEventArgs e)
        {
            m_oKeyDebounce.KeyDown(e.KeyCode);
            UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(e, m_oScoreboard, this);
        }

        private void frmShotClockScreen_KeyUp(object sender, KeyEventArgs e)
        {
            m_oKeyDebounce.KeyUp(e.KeyCode);
            UIHelper.ExecuteScoreboardActionForKeyUpScoreboardForm(e, m_oScoreboard, this);
        }

        private void m_oKeyDebounce_DebouncedKeyDown(object sender, Keys TheKey)
        {
            UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(TheKey, m_oScoreboard, this);
        }

        private void frmShotClockScreen_Deactivate(object sender, EventArgs e)
        {
            m_oKeyDebounce.ClearKeyUpRequirements();
        }

        private void m_oScoreboard_OptionsChanged(BasketballScoreboardPremier sender)
        {
            ApplyOptions();
        }

        // A clock raises TimeChanged whenever it is set, and just before LimitReached when it expires.
        private void m_oShotClockTime_TimeChanged(IClockSource sender, TimeSpan NewTime)
        {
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

        private void ApplyOptions()
        {
            ScoreboardOptions oOptions = m_oScoreboard.Options;
            this.BackColor = oOptions.ColorBackground.Value;
            ledtShotClock.BackColor = oOptions.ColorNumberBackground.Value;
            ledtShotClock.ForeColor = oOptions.ColorShotClock.Value;
            ledtShotClock.SeparatorColor = oOptions.ColorShotClock.Value;
            ledtShotClock.DigitType = oOptions.DigitType.Value;
            m_oShotClockTimeHandler.ClearKey = oOptions.KeyClearValue.Value;
            m_oKeyDebounce.Options = oOptions.KeyDebounce;
            UpdateExpirationBorder();
        }

        private void UpdateExpirationBorder()
        {
            ScoreboardOptions oOptions = m_oScoreboard.Options;
            bool bShown = (m_bShotClockExpired && oOptions.ShotClockScreenExpirationBorderShotClockExpires.Value) || (m_bPeriodTimeExpired && oOptions.ShotClockScreenExpirationBorderPeriodTimeExpires.Value);
            pnlExpirationBorder.BackColor = bShown ? oOptions.ColorShotClockExpirationBorder.Value : Color.Transparent;
        }

        #endregion
    }
}
