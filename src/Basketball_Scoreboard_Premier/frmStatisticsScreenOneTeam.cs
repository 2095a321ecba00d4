/*
 * Shows one team's name above a statistics panel of its players, with both controls stretched to
 * the window. The constructor picks team 1's or team 2's options and player statistics controller,
 * lays the controls out at a base size, records that layout with a Stretch object, and only then
 * hooks SizeChanged. Resizes made while CodeResizing is true are skipped and stretched once when
 * CodeResizingChanged reports the end, if the client size changed. ApplyOptions fills the label
 * and panel from the options, and the controller's StatisticsChanged event refreshes the panel's
 * rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Premier
{
    ///<summary>The statistics screen for one team (team 1 or team 2): the team's name over its players' statistics panel, as the
    /// statistics screen for both teams shows each team.</summary>
    internal class frmStatisticsScreenOneTeam : ScoreboardScreenFormBase
    {
        #region "Member Variables"

        /// <summary>
        /// The constructor appends "1" or "2" to this for the window title.
        /// </summary>
        private const string SCREEN_NAME = "Statistics Screen For Team ";

        internal Label lblTeamName;
        internal GALRARIX.StatisticsPanel.StatisticsPanel spStatistics;
        private bool m_bIsTeam1;
        private TeamOptions m_oTeam;
        private TeamPlayerStatistics.ExternalController m_oPlayerStatisticsController;
        private GALRARIX.Stretch.Stretch m_oStretch;
        private GALRARIX.Common.TextAutoSize m_oAutoSizeTeamName;
        /// <summary>
        /// The client size saved when code resizing starts, compared with the size when it ends.
        /// </summary>
        private Size m_CodeResizingSize;

        #endregion

        public frmStatisticsScreenOneTeam(BasketballScoreboardPremier TheScoreboard, bool IsTeam1) : base(TheScoreboard)
        {
            this.Disposed += frmStatisticsScreenOneTeam_Disposed;
            CodeResizingChanged += frmStatisticsScreenOneTeam_CodeResizingChanged;

            // Laid out as one half of the statistics screen for both teams.
            lblTeamName = new Label();
            lblTeamName.BackColor = Color.Transparent;
            lblTeamName.Font = new Font("Arial", 36, FontStyle.Bold | FontStyle.Underline);
            lblTeamName.SetBounds(7, 6, 386, 60);
            lblTeamName.TextAlign = ContentAlignment.MiddleCenter;
            lblTeamName.UseMnemonic = false;
            spStatistics = new GALRARIX.StatisticsPanel.StatisticsPanel();
            spStatistics.BackColor = Color.Transparent;
            spStatistics.SetBounds(7, 76, 386, 458);
            this.Controls.Add(lblTeamName);
            this.Controls.Add(spStatistics);
            this.ClientSize = new Size(400, 540);
            this.DoubleBuffered = true;
            this.Text = SCREEN_NAME + (IsTeam1 ? "1" : "2");

            m_bIsTeam1 = IsTeam1;
            m_oTeam = IsTeam1 ? m_oScoreboard.Options.Team1 : m_oScoreboard.Options.Team2;
            m_oPlayerStatisticsController = IsTeam1 ? m_oScoreboard.Team1PlayerStatisticsController : m_oScoreboard.Team2PlayerStatisticsController;

            // Stretch takes both arguments by ref, so the form and the null exclusions collection
            // are passed through local variables.
            Control oThis = this;
            Microsoft.VisualBasic.Collection oExclusions = null;
            m_oStretch = new GALRARIX.Stretch.Stretch(ref oThis, ref oExclusions);
            // The bounds recorded here are the base that each later StretchProps call scales from.
            m_oStretch.RecordProps();
            // Hooked only now: the layout above must not stretch before it is recorded.
            this.SizeChanged += frmStatisticsScreenOneTeam_SizeChanged;

            m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(IsTeam1 ? m_oScoreboard.Options.PictureBackgroundPictureStatisticsScreenTeam1 : m_oScoreboard.Options.PictureBackgroundPictureStatisticsScreenTeam2, (sender, TheUseFilePath) => BackgroundImage = TheUseFilePath.Length == 0 ? null : Image.FromFile(TheUseFilePath)));
            // The auto-size helper fits the team name's font to the label; RefreshFont is called
            // again after the text or font changes and after every stretch.
            m_oAutoSizeTeamName = new GALRARIX.Common.TextAutoSize(false, new Control[] { lblTeamName });

            m_oPlayerStatisticsController.StatisticsChanged += m_oPlayerStatisticsController_StatisticsChanged;

            ApplyOptions();
        }

        #region "Event handlers"

        private void frmStatisticsScreenOneTeam_Disposed(object sender, EventArgs e)
        {
            // Only the controller subscription needs removing; the other handlers are on this
            // form's own events.
            m_oPlayerStatisticsController.StatisticsChanged -= m_oPlayerStatisticsController_StatisticsChanged;
        }

        private void frmStatisticsScreenOneTeam_SizeChanged(object sender, EventArgs e)
        {
            // While code resizes the window, it stretches once when that ends.
            if (CodeResizing) return;
            StretchContents();
        }

        private void frmStatisticsScreenOneTeam_CodeResizingChanged(GALRARIX.Scoreboard.BaseScoreboardForm sender, bool IsCodeResizing)
        {
            if (IsCodeResizing)
            {
                // Example: code resizes from 400x540 to 800x1080 in several steps; each
                // SizeChanged returns early, and at the end the sizes differ, so the contents
                // stretch once. If the size ends where it started, nothing is stretched.
                m_CodeResizingSize = ClientSize;
            }
            else if (m_CodeResizingSize != ClientSize)
            {
                StretchContents();
            }
        }

        private void m_oPlayerStatisticsController_StatisticsChanged(TeamPlayerStatistics.ExternalController sender)
        {
            UpdateStatistics();
        }

        #endregion

        #region "Functions"

        protected override void ApplyOptions()
        {
            base.ApplyOptions();
            ScoreboardOptions oOptions = m_oScoreboard.Options;
            lblTeamName.Text = m_oTeam.Name.Value;
            lblTeamName.ForeColor = m_bIsTeam1 ? oOptions.ColorTeam1Name.Value : oOptions.ColorTeam2Name.Value;
            Font oFont = lblTeamName.Font;
            // The label's current font is passed by ref to be adjusted to the team's font option,
            // then assigned back so the label uses the result.
            UIHelper.AdjustFont(ref oFont, m_bIsTeam1 ? oOptions.FontTeam1.Value : oOptions.FontTeam2.Value);
            lblTeamName.Font = oFont;
            m_oAutoSizeTeamName.RefreshFont();

            // All panel settings from here to EndInit are made between BeginInit and EndInit.
            spStatistics.BeginInit();
            spStatistics.PlayerNameVisible = oOptions.StatisticsPanelsDisplay.Value == ScoreboardOptions.StatisticsPanelsDisplayEnum.AllPlayers;
            UpdateStatistics();
            // In on-court mode the row count is the players-on-court option; otherwise it is the
            // roster size but at least 1. Example: a roster of 12 gives 12 rows, an empty roster
            // gives 1.
            spStatistics.PlayerCount = oOptions.StatisticsPanelsDisplay.Value == ScoreboardOptions.StatisticsPanelsDisplayEnum.OnCourtPlayers ? oOptions.PlayersOnCourtCount.Value : Math.Max(m_oTeam.Roster.Players.Count, 1);
            spStatistics.DigitType = oOptions.DigitType.Value;
            spStatistics.FoulsThresholdAmount = oOptions.PlayerFoulsToFoulOut.Value;
            spStatistics.PlayerNameHeaderText = oOptions.TextPlayerName.Value;
            spStatistics.PlayerNumberHeaderText = oOptions.TextPlayerNumber.Value;
            spStatistics.FoulsHeaderText = oOptions.TextPlayerFouls.Value;
            spStatistics.PointsHeaderText = oOptions.TextPlayerPoints.Value;
            spStatistics.HeaderTextColor = oOptions.ColorTextAndBorders.Value;
            spStatistics.ItemBackgroundColor = oOptions.ColorNumberBackground.Value;
            spStatistics.PlayerNameColor = oOptions.ColorPlayerName.Value;
            spStatistics.PlayerNumberColor = oOptions.ColorPlayerNumber.Value;
            spStatistics.FoulsColor = oOptions.ColorPlayerFouls.Value;
            spStatistics.FoulsThresholdColor = oOptions.ColorPlayerFoulsFouledOut.Value;
            spStatistics.PointsColor = oOptions.ColorPlayerPoints.Value;
            oFont = spStatistics.HeaderFont;
            UIHelper.AdjustFont(ref oFont, oOptions.FontPlayerStatisticsHeaders.Value);
            spStatistics.HeaderFont = oFont;
            oFont = spStatistics.PlayerNameFont;
            UIHelper.AdjustFont(ref oFont, oOptions.FontPlayerNames.Value);
            spStatistics.PlayerNameFont = oFont;
            spStatistics.EndInit();
        }

        private void UpdateStatistics()
        {
            // The last argument is true only in on-court mode, telling the helper to show just the
            // players on court.
            UIHelper.UpdateTeamStatisticsPanel(m_oPlayerStatisticsController, spStatistics, m_oScoreboard.Options.StatisticsPanelsDisplay.Value == ScoreboardOptions.StatisticsPanelsDisplayEnum.OnCourtPlayers);
        }

        private void StretchContents()
        {
            Microsoft.VisualBasic.Collection oProps = null;
            // The background image is let go while the controls are stretched, then put back.
            Image oBackground = this.BackgroundImage;
            this.BackgroundImage = null;
            m_oStretch.StretchProps(ref oProps);
            // Stretching changes the label's size, so the team name's font is fitted again before
            // the background returns.
            m_oAutoSizeTeamName.RefreshFont();
            this.BackgroundImage = oBackground;
        }

        #endregion
    }
}
