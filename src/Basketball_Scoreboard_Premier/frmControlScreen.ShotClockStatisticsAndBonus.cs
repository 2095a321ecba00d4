/*
 * Connects the control screen's shot-clock buttons, buzzer, statistics panels, bonus lights, main
 * clock source, focus highlight and activation state to the scoreboard object. Watcher and
 * controller events call small handlers that enable and recolor buttons, fill bonus shapes or
 * rebuild a team's statistics view. For statistics, UpdateTeamStatistics chooses between the
 * statistics panel and a no-players panel from the options and the player counts. Activation
 * changes go through IsFormActive, which refreshes the highlight only on a real change. Shown and
 * FormClosed add and remove the form from the unlicensed notice containers, so the two handlers
 * act as a pair.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using Microsoft.VisualBasic;

namespace Basketball_Scoreboard_Premier
{
    internal partial class frmControlScreen : GALRARIX.Scoreboard.BaseScoreboardForm
    {
        private void btnShotClockStop_Click(object sender, EventArgs e)
        {
            m_oScoreboard.ShotClockTimeController.StopRunning();
        }

        private void m_oCanStartShotClockWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateStartButton(btnShotClockStart, NewData);
        }

        private void m_oCanStopShotClockWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateStopButton(btnShotClockStop, NewData);
        }

        private void m_oCanResetShotClockWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            // Both reset buttons share one enabled state, so they are always enabled or disabled
            // together.
            btnShotClockReset1.Enabled = NewData;
            btnShotClockReset2.Enabled = NewData;
        }

        private void m_oShotClockTime_RunningChanged(GALRARIX.TimeComponents.IClockSource sender, bool NewRunning)
        {
            UpdateShotClockRunningDisplay();
        }

        private void UpdateShotClockRunningDisplay()
        {
            UpdateRunningDisplay(lblShotClockRunningState, m_oScoreboard.ShotClockTime.Running);
        }
        /// <summary>
        /// The buzzer is started on MouseDown and stopped on MouseUp, so it sounds only while the
        /// button is held down.
        /// </summary>
        private void btnSoundBuzzer_MouseDown(object sender, MouseEventArgs e)
        {
            m_oScoreboard.SoundBuzzerStart();
        }

        private void btnSoundBuzzer_MouseUp(object sender, MouseEventArgs e)
        {
            m_oScoreboard.SoundBuzzerStop();
        }
        private void btnShowScoreboard_Click(object sender, EventArgs e)
        {
            m_oScoreboard.ShowScoreboard();
        }

        private void m_oCanShowScoreboardWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            btnShowScoreboard.Enabled = NewData;
        }

        private void btnCorrection_Click(object sender, EventArgs e)
        {
            UIHelper.ShowCorrectionScreen(new GALRARIX.Common.FormWrapper(this), m_oScoreboard);
        }

        private void m_oTeam1PlayerStatisticsController_StatisticsChanged(TeamPlayerStatistics.ExternalController sender)
        {
            UpdateTeam1Statistics();
        }

        private void m_oTeam2PlayerStatisticsController_StatisticsChanged(TeamPlayerStatistics.ExternalController sender)
        {
            UpdateTeam2Statistics();
        }

        private void UpdateTeam1Statistics()
        {
            UpdateTeamStatistics(m_oTeam1PlayerStatisticsController, spLeftStatistics, ctlLeftNoPlayers);
        }

        private void UpdateTeam2Statistics()
        {
            UpdateTeamStatistics(m_oTeam2PlayerStatisticsController, spRightStatistics, ctlRightNoPlayers);
        }

        /// <summary>
        /// Fetches the team's statistics, restricted to on-court players when the display option is
        /// OnCourtPlayers, and then shows at most one of the two panels. For example, with tracking
        /// on, a roster of 8 and 0 players on court in OnCourtPlayers mode, the no-players panel is
        /// shown with the NoPlayersOnCourt reason.
        /// </summary>
        private void UpdateTeamStatistics(TeamPlayerStatistics.ExternalController TeamPlayerStatisticsController, GALRARIX.StatisticsPanel.StatisticsPanel StatisticsPanel, StatisticsNoPlayers NoPlayersPanel)
        {
            // Without a statistics panel the method leaves both panels untouched.
            if (StatisticsPanel == null)
            {
                return;
            }

            var oResult = UIHelper.GetTeamStatisticsForStatisticsPanel(TeamPlayerStatisticsController, m_oScoreboard.Options.StatisticsPanelsDisplay.Value == ScoreboardOptions.StatisticsPanelsDisplayEnum.OnCourtPlayers);

            // Statistics are assigned before any visibility decision, so the panel holds the
            // latest data even while it is hidden.
            StatisticsPanel.Statistics = oResult.Statistics;

            // When points and fouls are not tracked, both panels are hidden whatever the counts
            // are.
            if (!m_oScoreboard.Options.TrackPlayerPointsAndFouls.Value)
            {
                NoPlayersPanel.Visible = false;
                StatisticsPanel.Visible = false;
            }
            else
            {
                // An empty roster is checked first, so NoPlayersInRoster takes priority over
                // NoPlayersOnCourt.
                if (oResult.PlayerCount == 0)
                {
                    NoPlayersPanel.Reason = StatisticsNoPlayers.ReasonEnum.NoPlayersInRoster;

                    StatisticsPanel.Visible = false;
                    NoPlayersPanel.Visible = true;
                }
                else if (m_oScoreboard.Options.StatisticsPanelsDisplay.Value == ScoreboardOptions.StatisticsPanelsDisplayEnum.OnCourtPlayers
                    && oResult.PlayersOnCourtCount == 0)
                {
                    NoPlayersPanel.Reason = StatisticsNoPlayers.ReasonEnum.NoPlayersOnCourt;

                    StatisticsPanel.Visible = false;
                    NoPlayersPanel.Visible = true;
                }
                else
                {
                    // At least one player is present and, in on-court mode, at least one is on
                    // court, so the real statistics are shown.
                    NoPlayersPanel.Visible = false;
                    StatisticsPanel.Visible = true;
                }
            }
        }

        private void btnChoosePlayersOnCourt_Click(object sender, EventArgs e)
        {
            UIHelper.ChoosePlayersOnCourt(new GALRARIX.Common.FormWrapper(this), m_oScoreboard);
        }
        private void btnResetTeamFouls_Click(object sender, EventArgs e)
        {
            UIHelper.ResetTeamFoulsWithConfirmation(m_oScoreboard);
        }

        /// <summary>
        /// An usable start button is enabled and lime, and an unusable one is disabled with a
        /// transparent background.
        /// </summary>
        private void UpdateStartButton(Button TheButton, bool CanUse)
        {
            if (CanUse)
            {
                TheButton.Enabled = true;
                TheButton.BackColor = Color.Lime;
            }
            else
            {
                TheButton.Enabled = false;
                TheButton.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Mirrors UpdateStartButton, but an enabled stop button is shown in red (255, 75, 75).
        /// </summary>
        private void UpdateStopButton(Button TheButton, bool CanUse)
        {
            if (CanUse)
            {
                TheButton.Enabled = true;
                TheButton.BackColor = Color.FromArgb(255, 75, 75);
            }
            else
            {
                TheButton.Enabled = false;
                TheButton.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Any change of timeout type rebuilds all timeout buttons rather than just one.
        /// </summary>
        private void m_oTimeoutTypeWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<BasketballScoreboardPremier.TimeoutTypeEnum> sender, BasketballScoreboardPremier.TimeoutTypeEnum NewData)
        {
            UpdateTimeoutButtons();
        }

        private void m_oTeam1SingleBonusWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateBonusIndicator(shpLeftSingleBonus, NewData);
        }

        private void m_oTeam1DoubleBonusWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateBonusIndicator(shpLeftDoubleBonus, NewData);
        }

        private void m_oTeam2SingleBonusWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateBonusIndicator(shpRightSingleBonus, NewData);
        }

        private void m_oTeam2DoubleBonusWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateBonusIndicator(shpRightDoubleBonus, NewData);
        }

        /// <summary>
        /// An active bonus fills the oval with orange (255, 128, 0), and an inactive one clears it
        /// to transparent.
        /// </summary>
        private void UpdateBonusIndicator(OvalShape TheIndicator, bool IsEnabled)
        {
            if (IsEnabled)
            {
                TheIndicator.FillColor = Color.FromArgb(255, 128, 0);
            }
            else
            {
                TheIndicator.FillColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Copies the option's source and controller into the main clock handler and its display
        /// text into the label. The option's clock and constant running state are stored in fields
        /// before the running display and the time-of-day toggle button are refreshed.
        /// </summary>
        private void SetMainClockSource(MainClockSourceOption SourceOption)
        {
            m_oMainClockHandler.Source = SourceOption.Source;
            m_oMainClockHandler.Controller = SourceOption.Controller;
            lblMainClockSource.Text = SourceOption.DisplayText;

            m_oMainClockRunningStateClock = SourceOption.Clock;
            m_lMainClockConstantRunningState = SourceOption.ConstantRunningState;
            UpdateMainClockRunningDisplay();
            UpdateMainClockToggleTimeOfDayButton();
        }

        private void HighlightElement_Enter(object sender, EventArgs e)
        {
            // The sender is cast to Control, so these handlers may only be attached to controls.
            ctlHighlight.SelectedElement((Control)sender);
        }

        private void HighlightElement_Leave(object sender, EventArgs e)
        {
            ctlHighlight.ElementNotSelected((Control)sender);
        }

        /// <summary>
        /// The ovals in ShapeContainer1 are scaled in all dimensions, whatever specified says,
        /// before the base class scales the controls.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            if (ShapeContainer1 != null)
            {
                // A property cannot be passed by ref, so the container goes through a local
                // variable and is then written back.
                var shapeContainerToScale = ShapeContainer1;
                GALRARIX.Common.CommonFunctions.ScaleShapes(ref shapeContainerToScale, factor, BoundsSpecified.All);
                ShapeContainer1 = shapeContainerToScale;
            }
            base.ScaleControl(factor, specified);
        }

        private void frmControlScreen_Activated(object sender, EventArgs e)
        {
            IsFormActive = true;
        }

        private void frmControlScreen_Deactivate(object sender, EventArgs e)
        {
            IsFormActive = false;
            // Pending key-up requirements are dropped when the form loses focus, because the
            // matching key releases may then go to another window.
            m_oKeyDebounce.ClearKeyUpRequirements();
        }

        private bool IsFormActive
        {
            get { return m_IsFormActive; }
            set
            {
                // Repeated assignments of the same value return early, so the highlight is updated
                // only on a real change.
                if (value == m_IsFormActive)
                {
                    return;
                }

                m_IsFormActive = value;
                UpdateHighlightVisible();
            }
        }

        private void frmControlScreen_Shown(object sender, EventArgs e)
        {
            // The form is registered for unlicensed notices only once it is shown, and it is
            // removed again in FormClosed.
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Add(this);
        }

        private void frmControlScreen_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Remove(this);
        }

        private void m_oCreatedByWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> sender, string NewData)
        {
            lblCreatedBy.Text = NewData;
        }

        private void vpcVideoPlayerControl_ConfigureClicked(GALRARIX.Common.VideoPlayerControl sender, EventArgs e)
        {
            // Opens the options screen directly on its Videos tab, owned by this form.
            m_oScoreboard.ShowOptions(new GALRARIX.Common.FormWrapper(this), frmOptions.OptionsTabEnum.Videos);
        }
    }
}
