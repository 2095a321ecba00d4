/*
 * Operator control form for a basketball scoreboard. Button clicks, number-handler edits and keys
 * are turned into calls on the shared m_oScoreboard object or its controllers. Score and foul
 * edits go through UIHelper.PromptForPlayer, while timeout-left and period edits change their
 * controllers directly. Watchers over boolean sources enable or relabel the clock buttons when
 * those sources change. ApplyOptions copies the current options into labels, statistics panels,
 * visibility and key settings, and StretchContents relays the layout after a resize; both wrap
 * their work in m_oCover.Cover/Uncover.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Premier
{
    partial class frmControlScreen : GALRARIX.Scoreboard.BaseScoreboardForm
    {
        /// <summary>
        /// Watcher whose boolean source decides whether the time-of-day toggle button is enabled.
        /// Assigning it moves the DataChanged subscription from the old watcher to the new one, so
        /// only the current watcher drives the button.
        /// </summary>
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanToggleTimeOfDayWatcher
        {
            get
            {
                return _m_oCanToggleTimeOfDayWatcher;
            }
            // Synchronized locks the instance for the whole setter, so two threads cannot swap the
            // watcher and its subscription at the same time.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A fresh delegate is built on each set, but removal still works: delegates
                // compare equal when target and method match, so -= removes the one added on the
                // earlier assignment.
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler(m_oCanToggleTimeOfDayWatcher_DataChanged);
                // Null is allowed both as the old and the new value; the checks skip unsubscribing
                // or subscribing when there is no watcher.
                if (_m_oCanToggleTimeOfDayWatcher != null)
                {
                    _m_oCanToggleTimeOfDayWatcher.DataChanged -= handler;
                }

                _m_oCanToggleTimeOfDayWatcher = value;
                if (_m_oCanToggleTimeOfDayWatcher != null)
                {
                    _m_oCanToggleTimeOfDayWatcher.DataChanged += handler;
                }
            }
        }

        /// <summary>
        /// Same subscribe-on-assign pattern as the time-of-day watcher, here tied to
        /// m_oCanStartShotClockWatcher_DataChanged.
        /// </summary>
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanStartShotClockWatcher
        {
            get
            {
                return _m_oCanStartShotClockWatcher;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler(m_oCanStartShotClockWatcher_DataChanged);
                if (_m_oCanStartShotClockWatcher != null)
                {
                    _m_oCanStartShotClockWatcher.DataChanged -= handler;
                }

                _m_oCanStartShotClockWatcher = value;
                if (_m_oCanStartShotClockWatcher != null)
                {
                    _m_oCanStartShotClockWatcher.DataChanged += handler;
                }
            }
        }

        /// <summary>
        /// Same subscribe-on-assign pattern, tied to m_oCanStopShotClockWatcher_DataChanged.
        /// </summary>
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanStopShotClockWatcher
        {
            get
            {
                return _m_oCanStopShotClockWatcher;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler(m_oCanStopShotClockWatcher_DataChanged);
                if (_m_oCanStopShotClockWatcher != null)
                {
                    _m_oCanStopShotClockWatcher.DataChanged -= handler;
                }

                _m_oCanStopShotClockWatcher = value;
                if (_m_oCanStopShotClockWatcher != null)
                {
                    _m_oCanStopShotClockWatcher.DataChanged += handler;
                }
            }
        }

        /// <summary>
        /// Same subscribe-on-assign pattern, tied to m_oCanResetShotClockWatcher_DataChanged.
        /// </summary>
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanResetShotClockWatcher
        {
            get
            {
                return _m_oCanResetShotClockWatcher;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler(m_oCanResetShotClockWatcher_DataChanged);
                if (_m_oCanResetShotClockWatcher != null)
                {
                    _m_oCanResetShotClockWatcher.DataChanged -= handler;
                }

                _m_oCanResetShotClockWatcher = value;
                if (_m_oCanResetShotClockWatcher != null)
                {
                    _m_oCanResetShotClockWatcher.DataChanged += handler;
                }
            }
        }

        /// <summary>
        /// Same subscribe-on-assign pattern, tied to m_oCanShowScoreboardWatcher_DataChanged.
        /// </summary>
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanShowScoreboardWatcher
        {
            get
            {
                return _m_oCanShowScoreboardWatcher;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler(m_oCanShowScoreboardWatcher_DataChanged);
                if (_m_oCanShowScoreboardWatcher != null)
                {
                    _m_oCanShowScoreboardWatcher.DataChanged -= handler;
                }

                _m_oCanShowScoreboardWatcher = value;
                if (_m_oCanShowScoreboardWatcher != null)
                {
                    _m_oCanShowScoreboardWatcher.DataChanged += handler;
                }
            }
        }
        /// <summary>
        /// Runs after the form is disposed and releases the handlers, watchers, video player and
        /// key debouncer the form holds. Clock objects, statistics controllers and the scoreboard
        /// are only set to null, so the form drops them without disposing them. Each field that is
        /// disposed here must already be assigned when this runs.
        /// </summary>
        private void frmControlScreen_Disposed(object sender, EventArgs e)
        {
            m_oMainClockSourceSelector.Dispose();
            m_oMainClockHandler.Dispose();
            m_oMainClockRunningStateClock = null;
            m_oShotClockTimeHandler.Dispose();
            m_oShotClockTime = null;
            m_oLeftScoreHandler.Dispose();
            m_oLeftFoulsHandler.Dispose();
            m_oLeftTolHandler.Dispose();
            m_oRightScoreHandler.Dispose();
            m_oRightFoulsHandler.Dispose();
            m_oRightTolHandler.Dispose();
            m_oPeriodHandler.Dispose();
            m_oGamePossessionHandler.Dispose();
            m_oTeam1PlayerStatisticsController = null;
            m_oTeam2PlayerStatisticsController = null;
            m_oTeam1SingleBonusWatcher.Dispose();
            m_oTeam1DoubleBonusWatcher.Dispose();
            m_oTeam2SingleBonusWatcher.Dispose();
            m_oTeam2DoubleBonusWatcher.Dispose();
            m_oCreatedByWatcher.Dispose();
            m_oFileOptionAppliers.Dispose();
            vpcVideoPlayerControl.Dispose();
            m_oCanStartMainClockWatcher.Dispose();
            m_oCanStopMainClockWatcher.Dispose();
            m_oCanResetMainClockWatcher.Dispose();
            m_oTimeoutTypeWatcher.Dispose();
            m_oCanToggleTimeOfDayWatcher.Dispose();
            m_oCanStartShotClockWatcher.Dispose();
            m_oCanStopShotClockWatcher.Dispose();
            m_oCanResetShotClockWatcher.Dispose();
            m_oCanShowScoreboardWatcher.Dispose();
            m_oKeyDebounce.Dispose();
            // The scoreboard reference is cleared last because several of the objects above are
            // tied to it.
            m_oScoreboard = null;
        }
        /// <summary>
        /// Decides whether a close request goes ahead. A close started by the application or by the
        /// owner form goes through unchanged. Every other reason, such as the user closing the
        /// window, is passed to the scoreboard, which can cancel it depending on the
        /// ConfirmCloseScoreboard option.
        /// </summary>
        private void frmControlScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // IsClosing means a close is already under way, so the request is left alone and not
            // checked a second time.
            if (this.IsClosing)
                return;
            if (e.CloseReason == CloseReason.ApplicationExitCall)
            {
                // App is closing itself, allow it.
            }
            else if (e.CloseReason == CloseReason.FormOwnerClosing)
            {
                // Owner is closing, allow it.
            }
            else
            {
                // e.Cancel is a property and cannot be passed by ref, so it is copied into a
                // local, handed to FormClosing and then written back.
                bool bCancel = e.Cancel;
                m_oScoreboard.FormClosing(ref bCancel, m_oScoreboard.Options.ConfirmCloseScoreboard.Value);
                e.Cancel = bCancel;
            }
        }
        /// <summary>
        /// Pushes every option value into the form. OptionsChanged calls it again, so it must be
        /// safe to run any number of times. Cover hides the form while the changes are made and
        /// Uncover shows it at the end, so each step should run between them.
        /// </summary>
        private void ApplyOptions()
        {
            this.m_oCover.Cover();
            ScoreboardOptions oOptions = m_oScoreboard.Options;
            this.UpdateTimeoutButtons();
            this.UpdateShotClockResetButton(this.btnShotClockReset1, oOptions.TimeShotClockLength1.Value);
            this.UpdateShotClockResetButton(this.btnShotClockReset2, oOptions.TimeShotClockLength2.Value);
            this.lblTeamNameLeft.Text = oOptions.Team1.Name.Value;
            this.lblTeamNameRight.Text = oOptions.Team2.Name.Value;
            this.lblBonus.Text = oOptions.TextBonus.Value;
            this.lblPeriod.Text = oOptions.TextPeriod.Value;
            this.lblPossession.Text = oOptions.TextPossession.Value;
            this.lblShotClock.Text = oOptions.TextShotClock.Value;
            this.lblLeftScore.Text = oOptions.TextScore.Value;
            this.lblRightScore.Text = oOptions.TextScore.Value;
            this.lblLeftFouls.Text = oOptions.TextFouls.Value;
            this.lblRightFouls.Text = oOptions.TextFouls.Value;
            this.lblLeftTimeoutsLeft.Text = UIHelper.GetTimeoutsText(this.m_oScoreboard.Options);
            this.lblRightTimeoutsLeft.Text = UIHelper.GetTimeoutsText(this.m_oScoreboard.Options);
            // BeginInit/EndInit bracket all changes to the two statistics panels, so row count,
            // name visibility and headers are applied as one batch.
            this.spLeftStatistics.BeginInit();
            this.spRightStatistics.BeginInit();
            // Player names are shown only in the AllPlayers mode; the on-court and other modes
            // show the panels without the name column.
            this.spLeftStatistics.PlayerNameVisible = oOptions.StatisticsPanelsDisplay.Value == ScoreboardOptions.StatisticsPanelsDisplayEnum.AllPlayers;
            this.UpdateTeam1Statistics();
            this.spRightStatistics.PlayerNameVisible = oOptions.StatisticsPanelsDisplay.Value == ScoreboardOptions.StatisticsPanelsDisplayEnum.AllPlayers;
            this.UpdateTeam2Statistics();
            // Row count for both panels. AllPlayers uses the larger roster, e.g. rosters of 12 and
            // 10 give 12 rows on both sides. OnCourtPlayers uses PlayersOnCourtCount, e.g. 5. Any
            // other mode gives 0.
            long lStatisticsPanelSize;
            switch (oOptions.StatisticsPanelsDisplay.Value)
            {
                case ScoreboardOptions.StatisticsPanelsDisplayEnum.AllPlayers:
                    {
                        lStatisticsPanelSize = Math.Max(oOptions.Team1.Roster.Players.Count, oOptions.Team2.Roster.Players.Count);
                        break;
                    }

                case ScoreboardOptions.StatisticsPanelsDisplayEnum.OnCourtPlayers:
                    {
                        lStatisticsPanelSize = oOptions.PlayersOnCourtCount.Value;
                        break;
                    }

                default:
                    {
                        lStatisticsPanelSize = 0L;
                        break;
                    }
            }

            // Clamp to at least one row, so the 0 from the default case or an empty roster becomes
            // 1 and the panels always have a row.
            lStatisticsPanelSize = Math.Max(lStatisticsPanelSize, 1L);
            this.spLeftStatistics.PlayerCount = lStatisticsPanelSize;
            this.spRightStatistics.PlayerCount = lStatisticsPanelSize;
            this.spLeftStatistics.PlayerNameHeaderText = oOptions.TextPlayerName.Value;
            this.spLeftStatistics.PlayerNumberHeaderText = oOptions.TextPlayerNumber.Value;
            this.spLeftStatistics.FoulsHeaderText = oOptions.TextPlayerFouls.Value;
            this.spLeftStatistics.PointsHeaderText = oOptions.TextPlayerPoints.Value;
            this.spRightStatistics.PlayerNameHeaderText = oOptions.TextPlayerName.Value;
            this.spRightStatistics.PlayerNumberHeaderText = oOptions.TextPlayerNumber.Value;
            this.spRightStatistics.FoulsHeaderText = oOptions.TextPlayerFouls.Value;
            this.spRightStatistics.PointsHeaderText = oOptions.TextPlayerPoints.Value;
            this.spLeftStatistics.EndInit();
            this.spRightStatistics.EndInit();
            this.vpcVideoPlayerControl.UpdateVideoQueues();
            this.vpcVideoPlayerControl.Enabled = oOptions.VideosEnabled.Value;
            this.cdTopDisplayContent.Options = oOptions.TopDisplayContent;
            // Each shot-clock control follows UseShotClock. The alternate logo uses the inverse,
            // so exactly one of the two logos is visible.
            this.lblShotClock.Visible = oOptions.UseShotClock.Value;
            this.lblShotClockRunningState.Visible = oOptions.UseShotClock.Value;
            this.ledtShotClock.Visible = oOptions.UseShotClock.Value;
            this.picScoreboardLogo.Visible = oOptions.UseShotClock.Value;
            this.btnShotClockReset1.Visible = oOptions.UseShotClock.Value;
            this.btnShotClockReset2.Visible = oOptions.UseShotClock.Value;
            this.btnShotClockStart.Visible = oOptions.UseShotClock.Value;
            this.btnShotClockStop.Visible = oOptions.UseShotClock.Value;
            this.picScoreboardLogoNoShotClock.Visible = !oOptions.UseShotClock.Value;
            // SetDigitType fills this collection by ref. It starts as null and is not read
            // afterwards; only the side effect on the form's digit controls is needed.
            Microsoft.VisualBasic.Collection oDigitControls = null;
            GALRARIX.Common.CommonFunctions.SetDigitType(this, oOptions.DigitType.Value, ref oDigitControls);
            this.spLeftStatistics.DigitType = oOptions.DigitType.Value;
            this.spRightStatistics.DigitType = oOptions.DigitType.Value;
            // Both panels take the foul-out limit from PlayerFoulsToFoulOut.
            this.spLeftStatistics.FoulsThresholdAmount = oOptions.PlayerFoulsToFoulOut.Value;
            this.spRightStatistics.FoulsThresholdAmount = oOptions.PlayerFoulsToFoulOut.Value;
            this.m_oKeyDebounce.Options = oOptions.KeyDebounce;
            // All nine number handlers get the same clear key, so one key clears whichever value
            // is being edited.
            this.m_oMainClockHandler.ClearKey = oOptions.KeyClearValue.Value;
            this.m_oShotClockTimeHandler.ClearKey = oOptions.KeyClearValue.Value;
            this.m_oLeftScoreHandler.ClearKey = oOptions.KeyClearValue.Value;
            this.m_oLeftFoulsHandler.ClearKey = oOptions.KeyClearValue.Value;
            this.m_oLeftTolHandler.ClearKey = oOptions.KeyClearValue.Value;
            this.m_oRightScoreHandler.ClearKey = oOptions.KeyClearValue.Value;
            this.m_oRightFoulsHandler.ClearKey = oOptions.KeyClearValue.Value;
            this.m_oRightTolHandler.ClearKey = oOptions.KeyClearValue.Value;
            this.m_oPeriodHandler.ClearKey = oOptions.KeyClearValue.Value;
            // Runs after the visibility changes, because hiding the shot-clock controls can leave
            // focus on a control that can no longer take it.
            this.UpdateActiveControl();
            this.m_oCover.Uncover();
        }
        /// <summary>
        /// Moves focus off a control that can no longer be focused, e.g. a shot-clock button just
        /// hidden by ApplyOptions. It does nothing if no control is active.
        /// </summary>
        private void UpdateActiveControl()
        {
            if (this.ActiveControl != null && !this.ActiveControl.CanFocus)
            {
                // Moves forward in tab order, skips controls with TabStop off, searches nested
                // containers and wraps around at the end.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
        /// <summary>
        /// Hides the highlight while the form is not active. It then calls SelectedElement with
        /// null, the same call StretchContents makes after a relayout.
        /// </summary>
        private void UpdateHighlightVisible()
        {
            this.ctlHighlight.HideHighlight = !this.IsFormActive;
            this.ctlHighlight.SelectedElement(null, false);
        }
        /// <summary>
        /// Refreshes both timeout buttons, each with its own timeout type and configured length.
        /// </summary>
        private void UpdateTimeoutButtons()
        {
            this.UpdateTimeoutButton(this.btnTimeout1, BasketballScoreboardPremier.TimeoutTypeEnum.Timeout1, this.m_oScoreboard.Options.TimeTimeout1.Value);
            this.UpdateTimeoutButton(this.btnTimeout2, BasketballScoreboardPremier.TimeoutTypeEnum.Timeout2, this.m_oScoreboard.Options.TimeTimeout2.Value);
        }
        /// <summary>
        /// Sets a timeout button's caption from the current timeout type. The button of the running
        /// timeout reads "Cancel Timeout"; the other buttons show "Timeout" with their length on a
        /// second line. If the watcher or its source is missing, the caption is left unchanged.
        /// </summary>
        private void UpdateTimeoutButton(Button TheButton, BasketballScoreboardPremier.TimeoutTypeEnum TheTimeoutType, TimeSpan TheTimespan)
        {
            if (this.m_oTimeoutTypeWatcher != null)
            {
                if (this.m_oTimeoutTypeWatcher.Source == null)
                    return;
                BasketballScoreboardPremier.TimeoutTypeEnum eType = this.m_oTimeoutTypeWatcher.Source.Data;
                // Example: with Timeout1 running, btnTimeout1 shows "Cancel Timeout" and
                // btnTimeout2 shows "Timeout" plus the formatted TimeTimeout2 length.
                if (eType == TheTimeoutType)
                {
                    TheButton.Text = "Cancel Timeout";
                }
                else
                {
                    TheButton.Text = "Timeout\r\n(" + UIHelper.FormatTimeAsMinutesAndSeconds(TheTimespan) + ")";
                }

            }

        }
        /// <summary>
        /// Shot-clock reset caption with the reset length in seconds, as formatted by
        /// UIHelper.FormatTimeAsSeconds.
        /// </summary>
        private void UpdateShotClockResetButton(Button TheButton, TimeSpan TheTimespan)
        {
            TheButton.Text = "Reset (" + UIHelper.FormatTimeAsSeconds(TheTimespan) + ")";
        }
        /// <summary>
        /// Raised by the scoreboard whenever its options change, so the form always reflects the
        /// current settings.
        /// </summary>
        private void m_oScoreboard_OptionsChanged(BasketballScoreboardPremier sender)
        {
            this.ApplyOptions();
        }
        /// <summary>
        /// FormWrapper passes this form to the scoreboard as the owner of the help window. The
        /// options button below does the same for the options window.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            this.m_oScoreboard.ShowHelp(new GALRARIX.Common.FormWrapper(this));
        }
        private void btnOptions_Click(object sender, EventArgs e)
        {
            this.m_oScoreboard.ShowOptions(new GALRARIX.Common.FormWrapper(this));
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The running-state clock's start or stop only prompts a redraw; the label is worked out
        /// again in UpdateMainClockRunningDisplay.
        /// </summary>
        private void m_oMainClockRunningStateClock_RunningChanged(GALRARIX.TimeComponents.IClockSource sender, bool NewRunning)
        {
            this.UpdateMainClockRunningDisplay();
        }
        /// <summary>
        /// Works out the main-clock state label. A constant-run or constant-stop source setting
        /// overrides the clock. In any other case the running-state clock decides, and if there is
        /// no such clock the label is blank.
        /// </summary>
        private void UpdateMainClockRunningDisplay()
        {
            bool bIsRunning = false;
            bool bIsBlank = false;
            switch (this.m_lMainClockConstantRunningState)
            {
                case MainClockSourceOption.ConstantRunningStateEnum.Constant_Run:
                    {
                        bIsRunning = true;
                        break;
                    }

                case MainClockSourceOption.ConstantRunningStateEnum.Constant_Stop:
                    {
                        bIsRunning = false;
                        break;
                    }

                default:
                    {
                        if (this.m_oMainClockRunningStateClock == null)
                        {
                            bIsBlank = true;
                        }
                        else
                        {
                            bIsRunning = this.m_oMainClockRunningStateClock.Running;
                        }

                        break;
                    }
            }

            this.UpdateRunningDisplay(this.lblMainClockRunningState, bIsRunning, bIsBlank);
        }
        /// <summary>
        /// Blank clears the text but keeps the last ForeColor. Running shows green text (RGB
        /// 0,192,0) and paused shows red.
        /// </summary>
        private void UpdateRunningDisplay(Label TheLabel, bool TheIsRunning, bool IsBlank = false)
        {
            if (IsBlank)
            {
                TheLabel.Text = "";
            }
            else
            {
                if (TheIsRunning)
                {
                    TheLabel.Text = "Running";
                    TheLabel.ForeColor = Color.FromArgb(0, 0xC0, 0);
                }
                else
                {
                    TheLabel.Text = "Paused";
                    TheLabel.ForeColor = Color.Red;
                }

            }

        }
        /// <summary>
        /// Start and stop only act when the handler has a controller; with none, the click does
        /// nothing.
        /// </summary>
        private void btnMainClockStart_Click(object sender, EventArgs e)
        {
            if (this.m_oMainClockHandler.Controller != null)
            {
                this.m_oMainClockHandler.Controller.StartRunning();
            }
        }
        private void btnMainClockStop_Click(object sender, EventArgs e)
        {
            if (this.m_oMainClockHandler.Controller != null)
            {
                this.m_oMainClockHandler.Controller.StopRunning();
            }
        }
        /// <summary>
        /// The scoreboard performs the switch. The button caption changes separately in
        /// UpdateMainClockToggleTimeOfDayButton, based on the selector's current source.
        /// </summary>
        private void btnMainClockToggleTimeOfDay_Click(object sender, EventArgs e)
        {
            this.m_oScoreboard.ToggleTimeOfDay();
        }
        /// <summary>
        /// The caption names the view the button switches to, not the one on screen: while time of
        /// day is shown it offers period time, and the other way round.
        /// </summary>
        private void UpdateMainClockToggleTimeOfDayButton()
        {
            if (this.m_oMainClockSourceSelector.CurrentSource == BasketballScoreboardPremier.MainClockSourceEnum.TimeOfDay)
            {
                this.btnMainClockToggleTimeOfDay.Text = "Show Period Time";
            }
            else
            {
                this.btnMainClockToggleTimeOfDay.Text = "Show Time of Day";
            }

        }
        /// <summary>
        /// Every key press is first reported to the debouncer, which may later raise
        /// DebouncedKeyDown. The press is then offered to the scoreboard's key-down actions.
        /// </summary>
        private void frmControlScreen_KeyDown(object sender, KeyEventArgs e)
        {
            this.m_oKeyDebounce.KeyDown(e.KeyCode);
            // The switch has only a default case, so every key takes the same path; the return
            // only skips the break.
            switch (e.KeyCode)
            {
                default:
                    {
                        if (UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(e, this.m_oScoreboard, this))
                            return;
                        break;
                    }
            }

        }
        /// <summary>
        /// Key release follows the same pattern: the debouncer hears it first, then the
        /// scoreboard's key-up actions.
        /// </summary>
        private void frmControlScreen_KeyUp(object sender, KeyEventArgs e)
        {
            this.m_oKeyDebounce.KeyUp(e.KeyCode);
            switch (e.KeyCode)
            {
                default:
                    {
                        if (UIHelper.ExecuteScoreboardActionForKeyUpScoreboardForm(e, this.m_oScoreboard, this))
                            return;
                        break;
                    }
            }

        }
        /// <summary>
        /// Raised by m_oKeyDebounce after filtering. It goes to the debounced action set, separate
        /// from the raw key-down and key-up actions.
        /// </summary>
        private void m_oKeyDebounce_DebouncedKeyDown(object sender, Keys TheKey)
        {
            switch (TheKey)
            {
                default:
                    {
                        if (UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(TheKey, this.m_oScoreboard, this))
                            return;
                        break;
                    }
            }

        }
        /// <summary>
        /// Resizes that code makes are skipped here; frmControlScreen_CodeResizingChanged stretches
        /// once when that resizing ends.
        /// </summary>
        private void frmControlScreen_SizeChanged(object sender, EventArgs e)
        {
            if (this.CodeResizing)
                return;
            this.StretchContents();
        }
        /// <summary>
        /// At the start of a code-driven resize the client size is saved. At the end the layout is
        /// stretched only if the size really changed, e.g. from 1024x768 to 1280x720, so a round
        /// trip back to the same size causes no relayout.
        /// </summary>
        private void frmControlScreen_CodeResizingChanged(GALRARIX.Scoreboard.BaseScoreboardForm sender, bool IsCodeResizing)
        {
            if (IsCodeResizing)
            {
                this.m_CodeResizingSize = this.ClientSize;
            }
            else if (this.m_CodeResizingSize != this.ClientSize)
            {
                this.StretchContents();
            }

        }
        /// <summary>
        /// Relays the layout to the current size. It does nothing until m_oStretch exists. The
        /// stretch runs under the cover so partly moved controls are not drawn.
        /// </summary>
        private void StretchContents()
        {
            if (this.m_oStretch != null)
            {
                this.m_oCover.Cover();
                Microsoft.VisualBasic.Collection oStretchedControls = null;
                // The ref collection starts as null and is not read afterwards; only the resizing
                // done by StretchProps is needed.
                this.m_oStretch.StretchProps(ref oStretchedControls);
                // The fonts are refreshed after the stretch, because the auto-sizers fit text to
                // the control sizes StretchProps has just set.
                if (this.m_oAutoSizeTeamNames != null)
                {
                    this.m_oAutoSizeTeamNames.RefreshFont();
                }

                if (this.m_oAutoSizeLabels != null)
                {
                    this.m_oAutoSizeLabels.RefreshFont();
                }

                // The highlight is reset after controls have moved, so it is not drawn at an old
                // position.
                this.ctlHighlight.SelectedElement(null, false);
                this.m_oCover.Uncover();
            }

        }
        /// <summary>
        /// Score and foul edits, from typed values or the plus/minus buttons, all go through
        /// PromptForPlayer with the team's controller, an action and an amount. Change passes a
        /// signed step, e.g. -1 or +3; Set passes the new total; Clear passes 0.
        /// </summary>
        private void m_oLeftScoreHandler_ValueChange(GALRARIX.NumberComponents.NumberHandler sender, long ChangeAmount)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard, this.m_oScoreboard.Team1ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Change, ChangeAmount);
        }
        /// <summary>
        /// A cleared value becomes a Clear action with amount 0.
        /// </summary>
        private void m_oLeftScoreHandler_ValueCleared(GALRARIX.NumberComponents.NumberHandler sender)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard, this.m_oScoreboard.Team1ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Clear, 0);
        }
        /// <summary>
        /// A typed value becomes a Set action with the new total rather than a step.
        /// </summary>
        private void m_oLeftScoreHandler_ValueSet(GALRARIX.NumberComponents.NumberHandler sender, long NewValue)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard, this.m_oScoreboard.Team1ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Set, NewValue);
        }
        /// <summary>
        /// Fixed steps: -1 corrects a score, and +1, +2 and +3 cover free throws, field goals and
        /// three-pointers.
        /// </summary>
        private void btnLeftScoreMinus1_Click(object sender, EventArgs e)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard, this.m_oScoreboard.Team1ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Change, -1);
        }
        private void btnLeftScorePlus1_Click(object sender, EventArgs e)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard, this.m_oScoreboard.Team1ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Change, 1);
        }
        private void btnLeftScorePlus2_Click(object sender, EventArgs e)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard, this.m_oScoreboard.Team1ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Change, 2);
        }
        private void btnLeftScorePlus3_Click(object sender, EventArgs e)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard, this.m_oScoreboard.Team1ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Change, 3);
        }
        /// <summary>
        /// Left fouls use the same routing as the score, with Team1FoulsController.
        /// </summary>
        private void m_oLeftFoulsHandler_ValueChange(GALRARIX.NumberComponents.NumberHandler sender, long ChangeAmount)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard, this.m_oScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, ChangeAmount);
        }
        private void m_oLeftFoulsHandler_ValueCleared(GALRARIX.NumberComponents.NumberHandler sender)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard, this.m_oScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Clear, 0);
        }
        private void m_oLeftFoulsHandler_ValueSet(GALRARIX.NumberComponents.NumberHandler sender, long NewValue)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard, this.m_oScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Set, NewValue);
        }
        private void btnLeftFoulsMinus1_Click(object sender, EventArgs e)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard, this.m_oScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, -1);
        }
        private void btnLeftFoulsPlus1_Click(object sender, EventArgs e)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard, this.m_oScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, 1);
        }
        /// <summary>
        /// Timeout-left buttons skip PromptForPlayer and change the handler's controller by one
        /// directly, since timeouts are not tied to a player.
        /// </summary>
        private void btnLeftTolMinus1_Click(object sender, EventArgs e)
        {
            this.m_oLeftTolHandler.Controller.ChangeValue(-1);
        }
        private void btnLeftTolPlus1_Click(object sender, EventArgs e)
        {
            this.m_oLeftTolHandler.Controller.ChangeValue(1);
        }
        /// <summary>
        /// Right-side handlers mirror the left ones, using Team2ScoreController and
        /// Team2FoulsController.
        /// </summary>
        private void m_oRightScoreHandler_ValueChange(GALRARIX.NumberComponents.NumberHandler sender, long ChangeAmount)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard, this.m_oScoreboard.Team2ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Change, ChangeAmount);
        }
        private void m_oRightScoreHandler_ValueCleared(GALRARIX.NumberComponents.NumberHandler sender)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard, this.m_oScoreboard.Team2ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Clear, 0);
        }
        private void m_oRightScoreHandler_ValueSet(GALRARIX.NumberComponents.NumberHandler sender, long NewValue)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard, this.m_oScoreboard.Team2ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Set, NewValue);
        }
        private void btnRightScoreMinus1_Click(object sender, EventArgs e)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard, this.m_oScoreboard.Team2ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Change, -1);
        }
        private void btnRightScorePlus1_Click(object sender, EventArgs e)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard, this.m_oScoreboard.Team2ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Change, 1);
        }
        private void btnRightScorePlus2_Click(object sender, EventArgs e)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard, this.m_oScoreboard.Team2ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Change, 2);
        }
        private void btnRightScorePlus3_Click(object sender, EventArgs e)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard, this.m_oScoreboard.Team2ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Change, 3);
        }
        private void m_oRightFoulsHandler_ValueChange(GALRARIX.NumberComponents.NumberHandler sender, long ChangeAmount)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard, this.m_oScoreboard.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, ChangeAmount);
        }
        private void m_oRightFoulsHandler_ValueCleared(GALRARIX.NumberComponents.NumberHandler sender)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard, this.m_oScoreboard.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Clear, 0);
        }
        private void m_oRightFoulsHandler_ValueSet(GALRARIX.NumberComponents.NumberHandler sender, long NewValue)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard, this.m_oScoreboard.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Set, NewValue);
        }
        private void btnRightFoulsMinus1_Click(object sender, EventArgs e)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard, this.m_oScoreboard.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, -1);
        }
        private void btnRightFoulsPlus1_Click(object sender, EventArgs e)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard, this.m_oScoreboard.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, 1);
        }
        private void btnRightTolMinus1_Click(object sender, EventArgs e)
        {
            this.m_oRightTolHandler.Controller.ChangeValue(-1);
        }
        private void btnRightTolPlus1_Click(object sender, EventArgs e)
        {
            this.m_oRightTolHandler.Controller.ChangeValue(1);
        }
        /// <summary>
        /// None sets possession outright. The team buttons call ToggleValue instead of UpdateValue.
        /// </summary>
        private void btnPossessionNone_Click(object sender, EventArgs e)
        {
            this.m_oGamePossessionHandler.UpdateValue(GALRARIX.PossessionComponents.Possession.PossessionEnum.None);
        }
        private void btnPossessionLeft_Click(object sender, EventArgs e)
        {
            this.m_oGamePossessionHandler.ToggleValue(GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1);
        }
        private void btnPossessionRight_Click(object sender, EventArgs e)
        {
            this.m_oGamePossessionHandler.ToggleValue(GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2);
        }
        /// <summary>
        /// A possession change made through the handler is passed on to the scoreboard.
        /// </summary>
        private void m_oGamePossessionHandler_ValueChanged(GALRARIX.PossessionComponents.PossessionHandler sender, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue)
        {
            this.m_oScoreboard.GamePossessionSet(NewValue);
        }
        /// <summary>
        /// Display updates only repaint the two arrow indicators from the handler's current value.
        /// </summary>
        private void m_oGamePossessionHandler_UpdateDisplay(GALRARIX.PossessionComponents.PossessionHandler sender, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue)
        {
            this.UpdatePossessionIndicators();
        }
        private void UpdatePossessionIndicators()
        {
            this.UpdatePossessionIndicator(this.btnPossessionLeft, this.m_oGamePossessionHandler.Value, GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1);
            this.UpdatePossessionIndicator(this.btnPossessionRight, this.m_oGamePossessionHandler.Value, GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2);
        }
        /// <summary>
        /// The matching side's arrow turns orange (RGB 255,128,0) and the other arrow becomes
        /// transparent. With None both are transparent.
        /// </summary>
        private void UpdatePossessionIndicator(GALRARIX.Common.ButtonTriangleContent TheIndicator, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue, GALRARIX.PossessionComponents.Possession.PossessionEnum IndicatorValue)
        {
            if (NewValue == IndicatorValue)
            {
                TheIndicator.ForeColor = Color.FromArgb(0xFF, 0x80, 0);
            }
            else
            {
                TheIndicator.ForeColor = Color.Transparent;
            }

        }
        /// <summary>
        /// The reset goes through UIHelper.PeriodTimeResetWithConfirmation rather than straight to
        /// the controller.
        /// </summary>
        private void btnMainClockReset_Click(object sender, EventArgs e)
        {
            UIHelper.PeriodTimeResetWithConfirmation(this.m_oScoreboard);
        }
        /// <summary>
        /// Starting a new game also goes through a confirmation helper, with this form as the owner
        /// of its dialogs.
        /// </summary>
        private void btnNewGame_Click(object sender, EventArgs e)
        {
            UIHelper.NewGameWithConfirmation(new GALRARIX.Common.FormWrapper(this), this.m_oScoreboard);
        }
        /// <summary>
        /// Each timeout button toggles its own timeout type on the scoreboard. The captions are set
        /// by UpdateTimeoutButton.
        /// </summary>
        private void btnTimeout1_Click(object sender, EventArgs e)
        {
            this.m_oScoreboard.Timeout1Toggle();
        }
        private void btnTimeout2_Click(object sender, EventArgs e)
        {
            this.m_oScoreboard.Timeout2Toggle();
        }
        /// <summary>
        /// Start and stop read the watcher's source again instead of using NewData; the reset and
        /// time-of-day handlers use NewData directly.
        /// </summary>
        private void m_oCanStartMainClockWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            this.UpdateStartButton(this.btnMainClockStart, m_oCanStartMainClockWatcher.Source.Data);
        }
        private void m_oCanStopMainClockWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            this.UpdateStopButton(this.btnMainClockStop, this.m_oCanStopMainClockWatcher.Source.Data);
        }
        private void m_oCanResetMainClockWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            this.btnMainClockReset.Enabled = NewData;
        }
        private void m_oCanToggleTimeOfDayWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            this.btnMainClockToggleTimeOfDay.Enabled = NewData;
        }
        /// <summary>
        /// Period buttons change the period controller by one in either direction.
        /// </summary>
        private void btnPeriodMinus1_Click(object sender, EventArgs e)
        {
            this.m_oPeriodHandler.Controller.ChangeValue(-1);
        }
        private void btnPeriodPlus1_Click(object sender, EventArgs e)
        {
            this.m_oPeriodHandler.Controller.ChangeValue(1);
        }
        /// <summary>
        /// Two reset buttons for the two shot-clock lengths. Their captions show
        /// TimeShotClockLength1 and TimeShotClockLength2.
        /// </summary>
        private void btnShotClockReset1_Click(object sender, EventArgs e)
        {
            this.m_oScoreboard.ShotClockTimeReset1();
        }
        private void btnShotClockReset2_Click(object sender, EventArgs e)
        {
            this.m_oScoreboard.ShotClockTimeReset2();
        }
        /// <summary>
        /// Starts the shot clock through the scoreboard's shot-clock controller, not through
        /// m_oShotClockTimeHandler.
        /// </summary>
        private void btnShotClockStart_Click(object sender, EventArgs e)
        {
            this.m_oScoreboard.ShotClockTimeController.StartRunning();
        }
    }
}
