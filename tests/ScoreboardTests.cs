/*
 * Drives a BasketballScoreboardPremier through its controllers and actions, then checks the
 * formatted sources the screens read. These cover scores, fouls and bonuses, the period number and
 * overtime indicator, timeouts, the period, timeout and shot clocks, player statistics and sound
 * notices. Several tests call ApplyOptions after changing options and before acting. Running
 * clocks are awaited with WaitFor, which pumps this thread's message queue so that any clock work
 * depending on it can go on.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using GALRARIX.PossessionComponents;
using GALRARIX.Timing;
using Xunit;
using TeamAction = Basketball_Scoreboard_Premier.TeamAndPlayerExternalController.TeamActionEnum;

namespace Basketball_Scoreboard_Premier.Tests
{
    /// <summary>
    /// Drives the scoreboard as the screens do. The options are changed in memory only, never saved.
    /// </summary>
    public class ScoreboardTests
    {
        /// <summary>
        /// Polls for up to 10 seconds and returns either way. It never fails by itself, so the
        /// assert that follows is what reports a timeout.
        /// </summary>
        private static void WaitFor(Func<bool> Condition)
        {
            Stopwatch oWatch = Stopwatch.StartNew();
            while (!Condition() && oWatch.Elapsed < TimeSpan.FromSeconds(10))
            {
                // DoEvents lets anything queued for this thread's message loop run between checks,
                // such as Windows Forms timer ticks.
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        private static string AddPlayer(TeamOptions TheTeam)
        {
            RosterPlayer oPlayer = new RosterPlayer();
            TheTeam.Roster.Players.Add(oPlayer);
            // The new player's Id is the key that the player-specific ApplyAction calls take.
            return oPlayer.Id.Value;
        }

        [Fact]
        public void ScoreChangeShowsInFormattedSource()
        {
            var sb = new BasketballScoreboardPremier();
            sb.Team2ScoreController.ApplyAction(true, false, TeamAction.Change, 3, null);
            // Adding 3 and then -1 leaves 2. Team 1 was never touched and shows 0.
            sb.Team2ScoreController.ApplyAction(true, false, TeamAction.Change, -1, null);
            Assert.Equal("2", sb.Team2ScoreFormatted.Data);
            Assert.Equal("0", sb.Team1ScoreFormatted.Data);
            sb.Team2ScoreController.ApplyAction(true, false, TeamAction.Clear, 0, null);
            // Clear shows an empty string rather than 0.
            Assert.Equal("", sb.Team2ScoreFormatted.Data);
        }

        [Fact]
        public void PeriodClockCountsDownEndsThePeriodAndStops()
        {
            var sb = new BasketballScoreboardPremier();
            sb.Options.PeriodClockDirection.Value = TimeKeeper.CountDirectionEnum.Down;
            sb.Options.TimePeriodLength.Value = TimeSpan.FromMilliseconds(1300);
            sb.ApplyOptions();
            // 1300 ms counting down shows 0:02, so a part second is rounded up for display.
            Assert.Equal("0:02", sb.PeriodTimeFormatted.Data);
            Assert.True(sb.CanStartMainClock.Data);
            int iEnded = 0;
            // The handler is subscribed before the clock starts, so the single LimitReached is
            // counted.
            sb.PeriodTime.LimitReached += sender => iEnded++;

            sb.PeriodTimeController.StartRunning();
            Assert.True(sb.PeriodTime.Running);
            Assert.True(sb.CanStopMainClock.Data);
            WaitFor(() => iEnded > 0);

            Assert.Equal(1, iEnded);
            // At the limit the clock stops by itself at 0:00. It can then be reset but not started
            // again.
            Assert.False(sb.PeriodTime.Running);
            Assert.Equal("0:00", sb.PeriodTimeFormatted.Data);
            Assert.False(sb.CanStartMainClock.Data);
            Assert.True(sb.CanResetMainClock.Data);
        }

        [Fact]
        public void TimeoutRunsItsClockAndTheMainClockFollowsItAndComesBack()
        {
            var sb = new BasketballScoreboardPremier();
            // A 400 ms timeout ends well inside WaitFor's 10 seconds.
            sb.Options.TimeTimeout2.Value = TimeSpan.FromMilliseconds(400);
            sb.PeriodTimeController.StartRunning();

            // Starting a timeout stops the running period clock and hands the main clock display
            // to the timeout clock. Time of day cannot be toggled while the timeout runs.
            sb.Timeout2Toggle();
            Assert.False(sb.PeriodTime.Running);
            Assert.True(sb.TimeoutTime.Running);
            Assert.Equal(BasketballScoreboardPremier.TimeoutTypeEnum.Timeout2, sb.TimeoutType.Data);
            Assert.Equal(BasketballScoreboardPremier.MainClockSourceEnum.Timeout, sb.MainClockSource.Data);
            Assert.False(sb.CanToggleTimeOfDay.Data);

            WaitFor(() => sb.MainClockSource.Data != BasketballScoreboardPremier.MainClockSourceEnum.Timeout);
            // When the timeout runs out, the display returns to the period clock and the timeout
            // type is cleared.
            Assert.Equal(BasketballScoreboardPremier.MainClockSourceEnum.PeriodTime, sb.MainClockSource.Data);
            Assert.Equal(BasketballScoreboardPremier.TimeoutTypeEnum.None, sb.TimeoutType.Data);
            Assert.False(sb.TimeoutTime.Running);

            // Cancelled from the time of day, it goes back to the time of day.
            sb.ToggleTimeOfDay();
            sb.Timeout1Toggle();
            Assert.Equal(BasketballScoreboardPremier.MainClockSourceEnum.Timeout, sb.MainClockSource.Data);
            sb.Timeout1Toggle();
            Assert.Equal(BasketballScoreboardPremier.MainClockSourceEnum.TimeOfDay, sb.MainClockSource.Data);
        }

        [Fact]
        public void ShotClockResetOneSetsTheFirstLength()
        {
            var sb = new BasketballScoreboardPremier();
            sb.Options.TimeShotClockLength1.Value = TimeSpan.FromSeconds(24);
            sb.Options.ShowTenthsOfSecondOnShotClock.Value = true;
            sb.Options.TimeShowTenthsOfSecondOnShotClockBelowTime.Value = TimeSpan.FromSeconds(5);

            sb.ShotClockTimeController.SetTime(TimeSpan.FromSeconds(14));
            sb.ShotClockTimeReset1();
            Assert.Equal(TimeSpan.FromSeconds(24), sb.ShotClockTime.Time);
            // Reset 1 puts back the first length of 24 s. That is above the 5 s threshold, so no
            // tenths are shown.
            Assert.Equal("2 4", sb.ShotClockTimeFormatted.Data);
        }

        [Fact]
        public void TeamFoulsReachingTheThresholdsGiveTheOtherTeamSingleThenDoubleBonus()
        {
            var sb = new BasketballScoreboardPremier();
            sb.Options.FoulsForSingleBonus.Value = 2;
            sb.Options.FoulsForDoubleBonus.Value = 3;
            sb.ApplyOptions();

            // With thresholds of 2 and 3, the first foul gives no bonus and the second gives team
            // 2 the single bonus.
            sb.Team1FoulsController.ApplyAction(true, false, TeamAction.Change, 1, null);
            Assert.False(sb.Team2SingleBonus.Data);
            sb.Team1FoulsController.ApplyAction(true, false, TeamAction.Change, 1, null);
            Assert.True(sb.Team2SingleBonus.Data);
            Assert.False(sb.Team2DoubleBonus.Data);
            // Setting the fouls to 3 reaches the double threshold. The single bonus stays on, and
            // team 1's own bonus is not affected by its own fouls.
            sb.Team1FoulsController.ApplyAction(true, false, TeamAction.Set, 3, null);
            Assert.True(sb.Team2SingleBonus.Data);
            Assert.True(sb.Team2DoubleBonus.Data);
            Assert.False(sb.Team1SingleBonus.Data);

            sb.ResetTeamFouls();
            Assert.False(sb.Team2SingleBonus.Data);
            Assert.False(sb.Team2DoubleBonus.Data);
        }

        [Fact]
        public void NewGameResetsTheGame()
        {
            var sb = new BasketballScoreboardPremier();
            // With timeouts left at 5 per game and 8 minutes counting down, NewGame must bring the
            // timeouts back to 5 and the clock to 8:00.
            sb.Options.TimeoutsDisplayMode.Value = ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsLeft;
            sb.Options.TimeoutsPerGame.Value = 5;
            sb.Options.TimePeriodLength.Value = TimeSpan.FromMinutes(8);
            sb.Options.PeriodClockDirection.Value = TimeKeeper.CountDirectionEnum.Down;
            sb.ApplyOptions();
            string sPlayer = AddPlayer(sb.Options.Team1);

            sb.Team1ScoreController.ApplyAction(true, true, TeamAction.Change, 3, sPlayer);
            sb.Team2FoulsController.ApplyAction(true, false, TeamAction.Change, 4, null);
            sb.Team1TolController.ChangeValue(-2);
            sb.PeriodController.ChangeValue(2);
            sb.GamePossessionSet(Possession.PossessionEnum.Team1);
            sb.PeriodTimeController.ChangeTime(TimeSpan.FromMinutes(-3));
            // A timeout is left running, so NewGame must also end it and give the main clock back
            // to the period time.
            sb.Timeout1Toggle();

            sb.NewGame();

            Assert.Equal("0", sb.Team1ScoreFormatted.Data);
            Assert.Equal("0", sb.Team2FoulsFormatted.Data);
            Assert.Equal("5", sb.Team1TolFormatted.Data);
            Assert.Equal("1", sb.PeriodFormatted.Data);
            Assert.Equal("8:00", sb.PeriodTimeFormatted.Data);
            Assert.Equal(Possession.PossessionEnum.None, sb.GamePossession.Data);
            Assert.Equal(BasketballScoreboardPremier.TimeoutTypeEnum.None, sb.TimeoutType.Data);
            Assert.Equal(BasketballScoreboardPremier.MainClockSourceEnum.PeriodTime, sb.MainClockSource.Data);
            // The player stays on the roster with points reset to 0. Single fails if the player
            // was dropped or duplicated.
            Assert.Equal(0, sb.Team1PlayerStatisticsController.ExportPlayersWithStatistics().Single(p => p.Player.Id.Value == sPlayer).Points);
        }

        [Fact]
        public void ScoreForAChosenPlayerAddsToThePlayerAndTheTeam()
        {
            var sb = new BasketballScoreboardPremier();
            string sPlayer = AddPlayer(sb.Options.Team2);
            int iChanged = 0;
            sb.Team2PlayerStatisticsController.StatisticsChanged += sender => iChanged++;

            sb.Team2ScoreController.ApplyAction(true, true, TeamAction.Change, 2, sPlayer);
            // Setting the team's score from 2 to 5 is 3 more for the player.
            sb.Team2ScoreController.ApplyAction(true, true, TeamAction.Set, 5, sPlayer);

            Assert.Equal("5", sb.Team2ScoreFormatted.Data);
            Assert.Equal(5, sb.Team2PlayerStatisticsController.ExportPlayersWithStatistics().Single(p => p.Player.Id.Value == sPlayer).Points);
            // The two actions must raise at least two notifications between them; extra ones are
            // allowed.
            Assert.True(iChanged >= 2);
        }

        [Fact]
        public void PlayerFoulCountsForTeamAndPlayerWithinTheirLimits()
        {
            var sb = new BasketballScoreboardPremier();
            // With the limit at 2, the third foul below still counts for the team but not for the
            // player.
            sb.Options.PlayerFoulsToFoulOut.Value = 2;
            sb.ApplyOptions();
            string sPlayer = AddPlayer(sb.Options.Team1);

            for (int i = 0; i < 3; i++)
            {
                sb.Team1FoulsController.ApplyAction(true, true, TeamAction.Change, 1, sPlayer);
            }
            sb.Team1FoulsController.ApplyAction(true, true, TeamAction.Change, -1, sPlayer);
            sb.Team1FoulsController.ApplyAction(true, true, TeamAction.Change, -5, sPlayer);

            // The team went 3, 2, 0; the player stopped at his 2 fouls, then went 1, 0.
            Assert.Equal("0", sb.Team1FoulsFormatted.Data);
            Assert.Equal(0, sb.Team1PlayerStatisticsController.ExportPlayersWithStatistics().Single(p => p.Player.Id.Value == sPlayer).Fouls);
            // Starting again from 0, three fouls give the team 3 and the player his limit of 2
            // once more.
            sb.Team1FoulsController.ApplyAction(true, true, TeamAction.Change, 1, sPlayer);
            sb.Team1FoulsController.ApplyAction(true, true, TeamAction.Change, 1, sPlayer);
            sb.Team1FoulsController.ApplyAction(true, true, TeamAction.Change, 1, sPlayer);
            Assert.Equal("3", sb.Team1FoulsFormatted.Data);
            Assert.Equal(2, sb.Team1PlayerStatisticsController.ExportPlayersWithStatistics().Single(p => p.Player.Id.Value == sPlayer).Fouls);
        }

        [Fact]
        public void PeriodAfterTheRegularPeriodsShowsTheOvertimeIndicator()
        {
            var sb = new BasketballScoreboardPremier();
            sb.Options.NumberOfRegularPeriodsInGame.Value = 2;
            sb.Options.OvertimePeriodIndicator.Value = "o";
            sb.ApplyOptions();

            // The period starts at 1. One more gives 2, still a regular period, so it shows as its
            // number.
            sb.PeriodController.ChangeValue(1);
            Assert.Equal("2", sb.PeriodFormatted.Data);
            // Five more gives 7, past the 2 regular periods, so the indicator replaces the number.
            sb.PeriodController.ChangeValue(5);
            Assert.Equal("o", sb.PeriodFormatted.Data);
        }

        [Fact]
        public void SwitchingToTimeoutsTakenTurnsTheTimeoutsOver()
        {
            var sb = new BasketballScoreboardPremier();
            sb.Options.TimeoutsDisplayMode.Value = ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsLeft;
            sb.Options.TimeoutsPerGame.Value = 5;
            sb.ApplyOptions();
            sb.NewGame();
            // 5 left minus 2 leaves 3 left, which means 2 taken.
            sb.Team1TolController.ChangeValue(-2);

            sb.Options.TimeoutsDisplayMode.Value = ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsTaken;
            sb.ApplyOptions();
            // In taken mode team 1 shows 5 - 3 = 2, and team 2, untouched, shows 0.
            Assert.Equal("2", sb.Team1TolFormatted.Data);
            Assert.Equal("0", sb.Team2TolFormatted.Data);
        }

        [Fact]
        public void ShotClockShowsTenthsBelowTheThreshold()
        {
            var sb = new BasketballScoreboardPremier();
            sb.Options.ShowTenthsOfSecondOnShotClock.Value = true;
            sb.Options.TimeShowTenthsOfSecondOnShotClockBelowTime.Value = TimeSpan.FromSeconds(5);

            // 4.95 s is under the 5 s threshold and shows 4.9, so the tenth is cut rather than
            // rounded.
            sb.ShotClockTimeController.SetTime(TimeSpan.FromSeconds(4.95));
            Assert.Equal("4.9", sb.ShotClockTimeFormatted.Data);
            // 8.2 s is over the threshold, so whole seconds show, rounded up to 9.
            sb.ShotClockTimeController.SetTime(TimeSpan.FromSeconds(8.2));
            Assert.Equal("9", sb.ShotClockTimeFormatted.Data);
        }

        [Fact]
        public void ASoundFileThatHasGoneIsNotedAndPlaysNothing()
        {
            var sb = new BasketballScoreboardPremier();
            string sGone = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".wav");
            // The path is a fresh GUID in the temp folder, so no file exists there.
            sb.Options.SoundBuzzer.Value = sGone;
            sb.Options.SoundShotClockExpiration.Value = sGone;

            sb.SoundBuzzerStart();
            sb.ShotClockTimeController.SetTime(TimeSpan.FromMilliseconds(100));
            // The 100 ms shot clock runs out, which is when the expiration sound is tried.
            sb.ShotClockTimeController.StartRunning();
            WaitFor(() => !sb.ShotClockTime.Running);
            // a player that loads the file on a worker thread would end the program meanwhile
            System.Threading.Thread.Sleep(500);
            sb.SoundBuzzerStop();

            // Both failures are expected in the notice log, and the second names the missing path.
            string sNotices = sb.NoticeLogger.GetNoticesForDisplay();
            Assert.Contains("The buzzer sound could not be played", sNotices);
            Assert.Contains("The sound " + sGone + " could not be played", sNotices);
        }
    }
}
