using System;
using System.Collections.Generic;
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
        /// Applies a score or fouls change of a team. With player tracking on, a dialog lists the
        /// team's players (on court first) and the change goes to the chosen player as well as the
        /// team; Team Only changes the team alone and Cancel nothing. With tracking off, with no
        /// players in the roster, or for a clear (which gives a player nothing), the team alone
        /// changes without asking.
        /// </summary>
        public static void PromptForPlayer(GALRARIX.Common.FormWrapper TheOwner, BasketballScoreboardPremier TheScoreboard, TeamAndPlayerExternalController TeamController, TeamAndPlayerExternalController.TeamActionEnum TeamAction, long TeamAmount)
        {
            TeamPlayerStatistics.PlayerWithStatistics[] aPlayers = TeamController.TeamPlayerStatisticsController.ExportPlayersWithStatistics();
            if (!TheScoreboard.Options.TrackPlayerPointsAndFouls.Value || TeamAction == TeamAndPlayerExternalController.TeamActionEnum.Clear || aPlayers.Length == 0)
            {
                ApplyTeamAndPlayerAction(TeamController, false, TeamAction, TeamAmount, null);
                return;
            }

            using (frmPromptForPlayer oDialog = new frmPromptForPlayer(GetPromptForPlayerText(TheScoreboard, TeamController, TeamAction, TeamAmount), aPlayers))
            {
                if (ShowDialogOver(oDialog, TheOwner) != DialogResult.OK)
                {
                    return;
                }
                if (oDialog.SelectedPlayer == null)
                {
                    ApplyTeamAndPlayerAction(TeamController, false, TeamAction, TeamAmount, null);
                }
                else
                {
                    ApplyTeamAndPlayerAction(TeamController, true, TeamAction, TeamAmount, oDialog.SelectedPlayer.Id.Value);
                }
            }
        }

        /// <summary>
        /// The team is always affected; the player only when AffectPlayer.
        /// </summary>
        private static void ApplyTeamAndPlayerAction(TeamAndPlayerExternalController TeamController, bool AffectPlayer, TeamAndPlayerExternalController.TeamActionEnum TeamAction, long TeamAmount, string PlayerId)
        {
            if (TeamController is ScoreExternalController)
            {
                ((ScoreExternalController)TeamController).ApplyAction(true, AffectPlayer, TeamAction, TeamAmount, PlayerId);
            }
            else
            {
                ((FoulsExternalController)TeamController).ApplyAction(true, AffectPlayer, TeamAction, TeamAmount, PlayerId);
            }
        }

        /// <summary>
        /// E.g. "Home: +2 points. Which player?" or "Guests: fouls set to 4. Which player?".
        /// </summary>
        private static string GetPromptForPlayerText(BasketballScoreboardPremier TheScoreboard, TeamAndPlayerExternalController TeamController, TeamAndPlayerExternalController.TeamActionEnum TeamAction, long TeamAmount)
        {
            TeamOptions oTeam = TeamController == TheScoreboard.Team1ScoreController || TeamController == TheScoreboard.Team1FoulsController ? TheScoreboard.Options.Team1 : TheScoreboard.Options.Team2;
            bool bScore = TeamController is ScoreExternalController;
            string sChange;
            if (TeamAction == TeamAndPlayerExternalController.TeamActionEnum.Set)
            {
                sChange = (bScore ? "points" : "fouls") + " set to " + TeamAmount;
            }
            else
            {
                sChange = (TeamAmount > 0 ? "+" : "") + TeamAmount + " " + (bScore ? "point" : "foul") + (Math.Abs(TeamAmount) == 1 ? "" : "s");
            }
            return oTeam.Name.Value + ": " + sChange + ". Which player?";
        }

        /// <summary>
        /// Starts a new game, after asking when the ConfirmNewGame option is on.
        /// </summary>
        public static void NewGameWithConfirmation(GALRARIX.Common.FormWrapper TheOwner, BasketballScoreboardPremier TheScoreboard)
        {
            if (TheScoreboard.Options.ConfirmNewGame.Value
                && MessageBox.Show(TheOwner, "Start a new game? Scores, fouls, timeouts, period, clocks and player statistics go back to the start.", "New Game", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }
            TheScoreboard.NewGame();
        }

        /// <summary>
        /// Resets the period time, after asking when the ConfirmPeriodTimeReset option is on.
        /// </summary>
        public static void PeriodTimeResetWithConfirmation(BasketballScoreboardPremier TheScoreboard)
        {
            if (TheScoreboard.Options.ConfirmPeriodTimeReset.Value
                && MessageBox.Show("Reset the period time?", "Reset Period Time", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }
            TheScoreboard.PeriodTimeReset();
        }

        /// <summary>
        /// Sets both teams' fouls back to zero (players keep theirs), after asking when the
        /// ConfirmResetTeamFouls option is on.
        /// </summary>
        public static void ResetTeamFoulsWithConfirmation(BasketballScoreboardPremier TheScoreboard)
        {
            if (TheScoreboard.Options.ConfirmResetTeamFouls.Value
                && MessageBox.Show("Reset both teams' fouls?", "Reset Team Fouls", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }
            TheScoreboard.ResetTeamFouls();
        }

        /// <summary>
        /// Lets the operator tick each team's players on court, up to PlayersOnCourtCount per team.
        /// </summary>
        public static void ChoosePlayersOnCourt(GALRARIX.Common.FormWrapper TheOwner, BasketballScoreboardPremier TheScoreboard)
        {
            using (frmChoosePlayersOnCourt oDialog = new frmChoosePlayersOnCourt(
                TheScoreboard.Options.Team1.Name.Value, TheScoreboard.Team1PlayerStatisticsController.ExportPlayersWithStatistics(),
                TheScoreboard.Options.Team2.Name.Value, TheScoreboard.Team2PlayerStatisticsController.ExportPlayersWithStatistics(),
                TheScoreboard.Options.PlayersOnCourtCount.Value))
            {
                if (ShowDialogOver(oDialog, TheOwner) != DialogResult.OK)
                {
                    return;
                }
                TheScoreboard.Team1PlayerStatisticsController.SetPlayersOnCourt(oDialog.Team1OnCourtIds);
                TheScoreboard.Team2PlayerStatisticsController.SetPlayersOnCourt(oDialog.Team2OnCourtIds);
            }
        }

        /// <summary>
        /// Shows the game's values for correction; on OK those the operator changed are set. Team
        /// scores and fouls are corrected for the team alone: player statistics stay.
        /// </summary>
        public static void ShowCorrectionScreen(GALRARIX.Common.FormWrapper TheOwner, BasketballScoreboardPremier TheScoreboard)
        {
            ScoreboardOptions oOptions = TheScoreboard.Options;
            using (frmCorrectionScreen oDialog = new frmCorrectionScreen(oOptions.Team1.Name.Value, oOptions.Team2.Name.Value, oOptions.TextScore.Value, oOptions.TextFouls.Value, GetTimeoutsText(oOptions), oOptions.TextPeriod.Value, oOptions.TextPeriodTime.Value, oOptions.TextShotClock.Value, oOptions.UseShotClock.Value, TheScoreboard.Team1TolController.MaxValue, TheScoreboard.PeriodController.MaxValue))
            {
                oDialog.Team1Score = GetNumber(TheScoreboard.Team1ScoreFormatted);
                oDialog.Team1Fouls = GetNumber(TheScoreboard.Team1FoulsFormatted);
                oDialog.Team1Timeouts = TheScoreboard.Team1TolController.Value;
                oDialog.Team2Score = GetNumber(TheScoreboard.Team2ScoreFormatted);
                oDialog.Team2Fouls = GetNumber(TheScoreboard.Team2FoulsFormatted);
                oDialog.Team2Timeouts = TheScoreboard.Team2TolController.Value;
                oDialog.Period = TheScoreboard.PeriodController.Value;
                oDialog.PeriodTime = TheScoreboard.PeriodTime.Time;
                oDialog.ShotClockTime = TheScoreboard.ShotClockTime.Time;

                // What the dialog shows (the clocks to the tenth) is compared afterwards, so an
                // untouched field leaves its value, and a running clock, alone.
                long lTeam1Score = oDialog.Team1Score, lTeam1Fouls = oDialog.Team1Fouls, lTeam1Timeouts = oDialog.Team1Timeouts;
                long lTeam2Score = oDialog.Team2Score, lTeam2Fouls = oDialog.Team2Fouls, lTeam2Timeouts = oDialog.Team2Timeouts;
                long lPeriod = oDialog.Period;
                TimeSpan tsPeriodTime = oDialog.PeriodTime, tsShotClockTime = oDialog.ShotClockTime;

                if (ShowDialogOver(oDialog, TheOwner) != DialogResult.OK)
                {
                    return;
                }

                if (oDialog.Team1Score != lTeam1Score) TheScoreboard.Team1ScoreController.ApplyAction(true, false, TeamAndPlayerExternalController.TeamActionEnum.Set, oDialog.Team1Score, null);
                if (oDialog.Team1Fouls != lTeam1Fouls) TheScoreboard.Team1FoulsController.ApplyAction(true, false, TeamAndPlayerExternalController.TeamActionEnum.Set, oDialog.Team1Fouls, null);
                if (oDialog.Team1Timeouts != lTeam1Timeouts) TheScoreboard.Team1TolController.SetValue(oDialog.Team1Timeouts);
                if (oDialog.Team2Score != lTeam2Score) TheScoreboard.Team2ScoreController.ApplyAction(true, false, TeamAndPlayerExternalController.TeamActionEnum.Set, oDialog.Team2Score, null);
                if (oDialog.Team2Fouls != lTeam2Fouls) TheScoreboard.Team2FoulsController.ApplyAction(true, false, TeamAndPlayerExternalController.TeamActionEnum.Set, oDialog.Team2Fouls, null);
                if (oDialog.Team2Timeouts != lTeam2Timeouts) TheScoreboard.Team2TolController.SetValue(oDialog.Team2Timeouts);
                if (oDialog.Period != lPeriod) TheScoreboard.PeriodController.SetValue(oDialog.Period);
                if (oDialog.PeriodTime != tsPeriodTime) TheScoreboard.PeriodTimeController.SetTime(oDialog.PeriodTime);
                if (oDialog.ShotClockTime != tsShotClockTime) TheScoreboard.ShotClockTimeController.SetTime(oDialog.ShotClockTime);
            }
        }

        /// <summary>
        /// The number a formatted score or fouls source shows; 0 when it is blank.
        /// </summary>
        private static long GetNumber(GALRARIX.StringComponents.IStringSource TheSource)
        {
            long lValue;
            long.TryParse(TheSource.Data, out lValue);
            return lValue;
        }

        /// <summary>
        /// What a statistics panel shows of a team: its players' rows (the on-court players only,
        /// or all), and how many players the roster and the court hold.
        /// </summary>
        public class TeamStatisticsForStatisticsPanel
        {
            public GALRARIX.StatisticsPanel.PlayerStatistics[] Statistics;
            public long PlayerCount;
            public long PlayersOnCourtCount;
        }

        public static TeamStatisticsForStatisticsPanel GetTeamStatisticsForStatisticsPanel(TeamPlayerStatistics.ExternalController TeamPlayerStatisticsController, bool OnCourtOnly)
        {
            TeamStatisticsForStatisticsPanel oResult = new TeamStatisticsForStatisticsPanel();
            List<GALRARIX.StatisticsPanel.PlayerStatistics> oStatistics = new List<GALRARIX.StatisticsPanel.PlayerStatistics>();
            foreach (TeamPlayerStatistics.PlayerWithStatistics oPlayer in TeamPlayerStatisticsController.ExportPlayersWithStatistics())
            {
                oResult.PlayerCount++;
                if (oPlayer.OnCourt)
                {
                    oResult.PlayersOnCourtCount++;
                }
                if (!OnCourtOnly || oPlayer.OnCourt)
                {
                    oStatistics.Add(new GALRARIX.StatisticsPanel.PlayerStatistics { PlayerNumber = oPlayer.Player.PlayerNumber.Value, PlayerName = oPlayer.Player.PlayerName.Value, Points = oPlayer.Points.ToString(), Fouls = oPlayer.Fouls.ToString() });
                }
            }
            oResult.Statistics = oStatistics.ToArray();
            return oResult;
        }

        public static void UpdateTeamStatisticsPanel(TeamPlayerStatistics.ExternalController TeamPlayerStatisticsController, GALRARIX.StatisticsPanel.StatisticsPanel StatisticsPanel, bool OnCourtOnly)
        {
            StatisticsPanel.Statistics = GetTeamStatisticsForStatisticsPanel(TeamPlayerStatisticsController, OnCourtOnly).Statistics;
        }

        /// <summary>
        /// On a key-down: a key bound to an action is kept from the focused control (the action
        /// itself runs on the debounced key-down). True for such a key.
        /// </summary>
        public static bool ExecuteScoreboardActionForKeyDownScoreboardForm(KeyEventArgs e, BasketballScoreboardPremier TheScoreboard, GALRARIX.Scoreboard.BaseScoreboardForm TheForm)
        {
            if (IsBuzzerKey(e.KeyData, TheScoreboard) || GetKeyAction(e.KeyData, TheScoreboard, TheForm) != null)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// On a key-up: the buzzer stops when its key is released (whatever modifiers are still
        /// held). True for the buzzer key.
        /// </summary>
        public static bool ExecuteScoreboardActionForKeyUpScoreboardForm(KeyEventArgs e, BasketballScoreboardPremier TheScoreboard, GALRARIX.Scoreboard.BaseScoreboardForm TheForm)
        {
            if (IsBuzzerKey(e.KeyCode | (TheScoreboard.Options.KeyBuzzerSound.Value & Keys.Modifiers), TheScoreboard))
            {
                TheScoreboard.SoundBuzzerStop();
                e.Handled = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Once per key press (the debouncer passes TheKey without modifiers, so those held now
        /// are added): runs the action the options bind to the key; the buzzer starts and sounds
        /// until its key-up. True when the key has an action.
        /// </summary>
        public static bool ExecuteScoreboardActionForKeyDebouncedScoreboardForm(Keys TheKey, BasketballScoreboardPremier TheScoreboard, GALRARIX.Scoreboard.BaseScoreboardForm TheForm)
        {
            Keys lKey = TheKey | Control.ModifierKeys;
            if (IsBuzzerKey(lKey, TheScoreboard))
            {
                TheScoreboard.SoundBuzzerStart();
                return true;
            }
            Action oAction = GetKeyAction(lKey, TheScoreboard, TheForm);
            if (oAction == null)
            {
                return false;
            }
            oAction();
            return true;
        }

        private static bool IsBuzzerKey(Keys TheKey, BasketballScoreboardPremier TheScoreboard)
        {
            return TheKey != Keys.None && TheKey == TheScoreboard.Options.KeyBuzzerSound.Value;
        }

        /// <summary>
        /// The action bound to TheKey, or null. The clear-value key is not among them: the
        /// focused LED's handler clears its value with it (its ClearKey).
        /// </summary>
        private static Action GetKeyAction(Keys TheKey, BasketballScoreboardPremier TheScoreboard, GALRARIX.Scoreboard.BaseScoreboardForm TheForm)
        {
            if (TheKey == Keys.None)
            {
                return null;
            }
            ScoreboardOptions oOptions = TheScoreboard.Options;
            BasketballScoreboardPremier oScoreboard = TheScoreboard;
            GALRARIX.Common.FormWrapper oOwner = new GALRARIX.Common.FormWrapper(TheForm);
            TeamAndPlayerExternalController.TeamActionEnum eChange = TeamAndPlayerExternalController.TeamActionEnum.Change;
            KeyValuePair<GALRARIX.OptionsModular.KeyOption, Action>[] aActions = new KeyValuePair<GALRARIX.OptionsModular.KeyOption, Action>[]
            {
                KeyAction(oOptions.KeyTeam1ScorePlus1, () => PromptForPlayer(oOwner, oScoreboard, oScoreboard.Team1ScoreController, eChange, 1)),
                KeyAction(oOptions.KeyTeam1ScorePlus2, () => PromptForPlayer(oOwner, oScoreboard, oScoreboard.Team1ScoreController, eChange, 2)),
                KeyAction(oOptions.KeyTeam1ScorePlus3, () => PromptForPlayer(oOwner, oScoreboard, oScoreboard.Team1ScoreController, eChange, 3)),
                KeyAction(oOptions.KeyTeam1ScoreMinus1, () => PromptForPlayer(oOwner, oScoreboard, oScoreboard.Team1ScoreController, eChange, -1)),
                KeyAction(oOptions.KeyTeam1FoulsPlus1, () => PromptForPlayer(oOwner, oScoreboard, oScoreboard.Team1FoulsController, eChange, 1)),
                KeyAction(oOptions.KeyTeam1FoulsMinus1, () => PromptForPlayer(oOwner, oScoreboard, oScoreboard.Team1FoulsController, eChange, -1)),
                KeyAction(oOptions.KeyTeam1TimeoutsPlus1, () => oScoreboard.Team1TolController.ChangeValue(1)),
                KeyAction(oOptions.KeyTeam1TimeoutsMinus1, () => oScoreboard.Team1TolController.ChangeValue(-1)),
                KeyAction(oOptions.KeyTeam2ScorePlus1, () => PromptForPlayer(oOwner, oScoreboard, oScoreboard.Team2ScoreController, eChange, 1)),
                KeyAction(oOptions.KeyTeam2ScorePlus2, () => PromptForPlayer(oOwner, oScoreboard, oScoreboard.Team2ScoreController, eChange, 2)),
                KeyAction(oOptions.KeyTeam2ScorePlus3, () => PromptForPlayer(oOwner, oScoreboard, oScoreboard.Team2ScoreController, eChange, 3)),
                KeyAction(oOptions.KeyTeam2ScoreMinus1, () => PromptForPlayer(oOwner, oScoreboard, oScoreboard.Team2ScoreController, eChange, -1)),
                KeyAction(oOptions.KeyTeam2FoulsPlus1, () => PromptForPlayer(oOwner, oScoreboard, oScoreboard.Team2FoulsController, eChange, 1)),
                KeyAction(oOptions.KeyTeam2FoulsMinus1, () => PromptForPlayer(oOwner, oScoreboard, oScoreboard.Team2FoulsController, eChange, -1)),
                KeyAction(oOptions.KeyTeam2TimeoutsPlus1, () => oScoreboard.Team2TolController.ChangeValue(1)),
                KeyAction(oOptions.KeyTeam2TimeoutsMinus1, () => oScoreboard.Team2TolController.ChangeValue(-1)),
                // The main clock keys act as its buttons do: only when the buttons are enabled.
                KeyAction(oOptions.KeyPeriodClockStart, () => { if (oScoreboard.CanStartMainClock.Data) oScoreboard.PeriodTimeController.StartRunning(); }),
                KeyAction(oOptions.KeyPeriodClockStop, () => { if (oScoreboard.CanStopMainClock.Data) oScoreboard.PeriodTimeController.StopRunning(); }),
                KeyAction(oOptions.KeyPeriodClockReset, () => { if (oScoreboard.CanResetMainClock.Data) PeriodTimeResetWithConfirmation(oScoreboard); }),
                KeyAction(oOptions.KeyTimeout1, () => oScoreboard.Timeout1Toggle()),
                KeyAction(oOptions.KeyTimeout2, () => oScoreboard.Timeout2Toggle()),
                KeyAction(oOptions.KeyShowGameClockTimeOfDay, () => oScoreboard.ToggleTimeOfDay()),
                KeyAction(oOptions.KeyStartShotClock, () => { if (oScoreboard.CanStartShotClock.Data) oScoreboard.ShotClockTimeController.StartRunning(); }),
                KeyAction(oOptions.KeyStopShotClock, () => { if (oScoreboard.CanStopShotClock.Data) oScoreboard.ShotClockTimeController.StopRunning(); }),
                KeyAction(oOptions.KeyResetShotClock1, () => { if (oScoreboard.CanResetShotClock.Data) oScoreboard.ShotClockTimeReset1(); }),
                KeyAction(oOptions.KeyResetShotClock2, () => { if (oScoreboard.CanResetShotClock.Data) oScoreboard.ShotClockTimeReset2(); }),
                KeyAction(oOptions.KeyPeriodPlus1, () => oScoreboard.PeriodController.ChangeValue(1)),
                KeyAction(oOptions.KeyPeriodMinus1, () => oScoreboard.PeriodController.ChangeValue(-1)),
                // A team's possession key gives it possession, or takes it away when it has it (as its button).
                KeyAction(oOptions.KeyPossessionTeam1, () => oScoreboard.GamePossessionSet(oScoreboard.GamePossession.Data == GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1 ? GALRARIX.PossessionComponents.Possession.PossessionEnum.None : GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1)),
                KeyAction(oOptions.KeyPossessionTeam2, () => oScoreboard.GamePossessionSet(oScoreboard.GamePossession.Data == GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2 ? GALRARIX.PossessionComponents.Possession.PossessionEnum.None : GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2)),
                KeyAction(oOptions.KeyPossessionNone, () => oScoreboard.GamePossessionSet(GALRARIX.PossessionComponents.Possession.PossessionEnum.None)),
                KeyAction(oOptions.KeyNewGame, () => NewGameWithConfirmation(oOwner, oScoreboard)),
                KeyAction(oOptions.KeyResetTeamFouls, () => ResetTeamFoulsWithConfirmation(oScoreboard)),
                KeyAction(oOptions.KeyShowCorrectionScreen, () => ShowCorrectionScreen(oOwner, oScoreboard)),
                KeyAction(oOptions.KeyChoosePlayersOnCourt, () => ChoosePlayersOnCourt(oOwner, oScoreboard)),
                KeyAction(oOptions.KeyShowScoreboard, () => { if (oScoreboard.CanShowScoreboard.Data) oScoreboard.ShowScoreboard(); }),
            };
            foreach (KeyValuePair<GALRARIX.OptionsModular.KeyOption, Action> oAction in aActions)
            {
                if (oAction.Key.Value == TheKey)
                {
                    return oAction.Value;
                }
            }
            return null;
        }

        private static KeyValuePair<GALRARIX.OptionsModular.KeyOption, Action> KeyAction(GALRARIX.OptionsModular.KeyOption TheKey, Action TheAction)
        {
            return new KeyValuePair<GALRARIX.OptionsModular.KeyOption, Action>(TheKey, TheAction);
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
