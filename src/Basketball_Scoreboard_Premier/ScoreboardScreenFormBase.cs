using System;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Premier
{
    ///<summary>The base of the shot clock screen and the statistics screen for one team. It holds the scoreboard and applies the options
    /// each time they change (the derived screen calls ApplyOptions first itself, at the end of its constructor), lets the scoreboard ask
    /// before a user closes it, shows the unlicensed notice while it is on screen, and hands the keys to the scoreboard's actions through
    /// the key debounce, as the display screens do.</summary>
    internal class ScoreboardScreenFormBase : GALRARIX.Scoreboard.BaseScoreboardForm
    {
        protected BasketballScoreboardPremier m_oScoreboard;
        protected GALRARIX.OptionsModularUI.FileOptionApplierList m_oFileOptionAppliers = new GALRARIX.OptionsModularUI.FileOptionApplierList();
        private GALRARIX.Common.KeyDebounce m_oKeyDebounce = new GALRARIX.Common.KeyDebounce();

        public ScoreboardScreenFormBase(BasketballScoreboardPremier TheScoreboard) : base()
        {
            this.Disposed += ScoreboardScreenFormBase_Disposed;
            this.FormClosing += ScoreboardScreenFormBase_FormClosing;
            this.FormClosed += ScoreboardScreenFormBase_FormClosed;
            this.KeyDown += ScoreboardScreenFormBase_KeyDown;
            this.KeyUp += ScoreboardScreenFormBase_KeyUp;
            this.Deactivate += ScoreboardScreenFormBase_Deactivate;
            this.Shown += ScoreboardScreenFormBase_Shown;
            m_oKeyDebounce.DebouncedKeyDown += m_oKeyDebounce_DebouncedKeyDown;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Cursor = Cursors.Cross;
            this.KeyPreview = true;

            m_oScoreboard = TheScoreboard;
            m_oScoreboard.OptionsChanged += m_oScoreboard_OptionsChanged;
        }

        protected virtual void ApplyOptions()
        {
            this.BackColor = m_oScoreboard.Options.ColorBackground.Value;
            m_oKeyDebounce.Options = m_oScoreboard.Options.KeyDebounce;
        }

        private void m_oScoreboard_OptionsChanged(BasketballScoreboardPremier sender)
        {
            ApplyOptions();
        }

        private void ScoreboardScreenFormBase_Disposed(object sender, EventArgs e)
        {
            m_oScoreboard.OptionsChanged -= m_oScoreboard_OptionsChanged;
            m_oFileOptionAppliers.Dispose();
            m_oKeyDebounce.Dispose();
        }

        private void ScoreboardScreenFormBase_FormClosing(object sender, FormClosingEventArgs e)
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

        private void ScoreboardScreenFormBase_Shown(object sender, EventArgs e)
        {
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Add(this);
        }

        private void ScoreboardScreenFormBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Remove(this);
        }

        private void ScoreboardScreenFormBase_KeyDown(object sender, KeyEventArgs e)
        {
            m_oKeyDebounce.KeyDown(e.KeyCode);
            UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(e, m_oScoreboard, this);
        }

        private void ScoreboardScreenFormBase_KeyUp(object sender, KeyEventArgs e)
        {
            m_oKeyDebounce.KeyUp(e.KeyCode);
            UIHelper.ExecuteScoreboardActionForKeyUpScoreboardForm(e, m_oScoreboard, this);
        }

        private void m_oKeyDebounce_DebouncedKeyDown(object sender, Keys TheKey)
        {
            UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(TheKey, m_oScoreboard, this);
        }

        private void ScoreboardScreenFormBase_Deactivate(object sender, EventArgs e)
        {
            m_oKeyDebounce.ClearKeyUpRequirements();
        }
    }
}
