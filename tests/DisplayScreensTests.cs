/*
 * Tests the audience-facing forms against the BasketballScoreboardPremier they show. Some tests
 * build a screen directly from the scoreboard and Show it; others let ShowScoreboard and
 * ApplyOptions open, move and close screens as the options direct. Data changes go through the
 * scoreboard's controllers (ApplyAction, SetTime, Play), and the asserts read the screens' LEDs,
 * labels, panels and colours. WaitFor runs the message loop for changes that arrive later, such as
 * timer ticks or closing screens, and each test closes its forms in finally with ForceClose or
 * CloseAll.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.OptionsModular;
using GALRARIX.PossessionComponents;
using GALRARIX.Scoreboard;
using Xunit;
using TeamAction = Basketball_Scoreboard_Premier.TeamAndPlayerExternalController.TeamActionEnum;

namespace Basketball_Scoreboard_Premier.Tests
{
    /// <summary>
    /// The audience's screens against the scoreboard they show. The options are changed in memory only, never saved.
    /// </summary>
    public class DisplayScreensTests
    {
        /// <summary>
        /// Handles messages every 10 ms until the condition holds or 10 seconds pass; on timeout it
        /// returns quietly and the caller's next Assert fails.
        /// </summary>
        private static void WaitFor(Func<bool> Condition)
        {
            Stopwatch oWatch = Stopwatch.StartNew();
            while (!Condition() && oWatch.Elapsed < TimeSpan.FromSeconds(10))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Only forms not yet disposed are counted.
        /// </summary>
        private static T[] OpenScreens<T>(BasketballScoreboardPremier sb) where T : Form
        {
            return Application.OpenForms.OfType<T>().Where(f => !f.IsDisposed).ToArray();
        }

        /// <summary>
        /// Walks up from the control itself through its parents and returns the first of type T, or
        /// null at the top.
        /// </summary>
        private static T FindParent<T>(Control TheControl) where T : Control
        {
            for (Control o = TheControl; o != null; o = o.Parent) { if (o is T) return (T)o; }
            return null;
        }

        private static void CloseAll()
        {
            // The forms are copied into an array first, because closing a form takes it out of
            // OpenForms while the loop runs.
            foreach (BaseScoreboardForm oForm in Application.OpenForms.OfType<BaseScoreboardForm>().ToArray())
            {
                oForm.ForceClose();
            }
        }

        [Fact]
        public void LeftScoreAndPossessionOnDisplayScreenWithoutStatistics()
        {
            var sb = new BasketballScoreboardPremier();
            var oScreen = new frmDisplayScreenWithoutStats(sb);
            try
            {
                oScreen.Show();
                // Adds 3 to team 1 with no player; team 1 shows on the left LED.
                sb.Team1ScoreController.ApplyAction(true, false, TeamAction.Change, 3, null);
                Assert.Equal("3", oScreen.lednLeftScore.Text);
                Assert.Equal("0", oScreen.lednRightScore.Text);

                // A click on the left arrow gives the possession to team 1, through the scoreboard.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(oScreen.tsPossessionLeft, new object[] { EventArgs.Empty });
                Assert.Equal(Possession.PossessionEnum.Team1, sb.GamePossession.Data);
                // The lit arrow takes its colour from the ColorPossessionOn option.
                Assert.Equal(sb.Options.ColorPossessionOn.Value, oScreen.tsPossessionLeft.BackColor);
            }
            finally { oScreen.ForceClose(); }
        }

        [Fact]
        public void PlayerPointsShowInTheAllPlayersPanel()
        {
            var sb = new BasketballScoreboardPremier();
            sb.Options.StatisticsPanelsDisplay.Value = ScoreboardOptions.StatisticsPanelsDisplayEnum.AllPlayers;
            RosterPlayer oPlayer = new RosterPlayer();
            oPlayer.PlayerNumber.Value = "7";
            sb.Options.Team2.Roster.Players.Add(oPlayer);
            sb.Options.KeyClearValue.Value = Keys.Delete;
            // Player, view and clear key are all set and applied before the screen is built, so it
            // is created with them.
            sb.ApplyOptions();
            var oScreen = new frmDisplayScreenWithStats(sb);
            try
            {
                oScreen.Show();
                // The clear key chosen in the options clears the main clock.
                Control oMainClock = oScreen.Controls.Find("ledtMainClock", true).Single();
                // OnKeyDown is protected, so it is called by reflection; Delete on the main clock
                // sets the period time to 0:00.
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(oMainClock, new object[] { new KeyEventArgs(Keys.Delete) });
                Assert.Equal("0:00", sb.PeriodTimeFormatted.Data);

                // 2 points go to player 7 by Id, who then fills the first row of the right panel;
                // the team score follows.
                sb.Team2ScoreController.ApplyAction(true, true, TeamAction.Change, 2, oPlayer.Id.Value);
                var oPanel = oScreen.Controls.Find("spRightStatistics", true).OfType<GALRARIX.StatisticsPanel.StatisticsPanel>().Single();
                // FindParent checks that the panel sits inside the all-players variant of the
                // display.
                Assert.NotNull(FindParent<DisplayScreenWithStatsAllPlayers>(oPanel));
                Assert.Equal("7", oPanel.Statistics[0].PlayerNumber);
                Assert.Equal("2", oPanel.Statistics[0].Points);
                Assert.Equal("2", sb.Team2ScoreFormatted.Data);

                // Switching the option swaps the panel for the players on court.
                sb.Options.StatisticsPanelsDisplay.Value = ScoreboardOptions.StatisticsPanelsDisplayEnum.OnCourtPlayers;
                sb.ApplyOptions();
                // After the option changes and is applied, the panel found by the same name sits
                // inside the on-court variant.
                Assert.NotNull(FindParent<DisplayScreenWithStatsOnCourtPlayers>(oScreen.Controls.Find("spRightStatistics", true).Single()));
            }
            finally { oScreen.ForceClose(); }
        }

        [Fact]
        public void StatisticsScreenShowsTeamNamesAndPlayerFouls()
        {
            var sb = new BasketballScoreboardPremier();
            sb.Options.Team1.Name.Value = "Hawks";
            RosterPlayer oPlayer = new RosterPlayer();
            oPlayer.PlayerNumber.Value = "4";
            sb.Options.Team1.Roster.Players.Add(oPlayer);
            sb.Options.StatisticsPanelsDisplay.Value = ScoreboardOptions.StatisticsPanelsDisplayEnum.AllPlayers;
            sb.ApplyOptions();
            var oScreen = new frmStatisticsScreenBothTeams(sb);
            try
            {
                oScreen.Show();
                // One foul goes to player 4 by Id, who fills the first row of the left panel.
                sb.Team1FoulsController.ApplyAction(true, true, TeamAction.Change, 1, oPlayer.Id.Value);
                Assert.Equal("Hawks", oScreen.lblTeamNameLeft.Text);
                Assert.Equal("1", oScreen.spLeftStatistics.Statistics[0].Fouls);
            }
            finally { oScreen.ForceClose(); }
        }

        [Fact]
        public void VideoSwitchesTheDisplayToItsVideoPanelAndBack()
        {
            var sb = new BasketballScoreboardPremier();
            var oVideo = new VideoPlayerOption.VideoFile();
            oVideo.File.Value = "intro.mp4";
            sb.Options.VideoPlayer.Videos.Add(oVideo);
            var oScreen = new frmDisplayScreenWithoutStats(sb);
            try
            {
                oScreen.Show();
                Application.DoEvents();
                // The shown screen hands its media player to the scoreboard's video controller.
                Assert.Same(oScreen.mpVideo, sb.VideoPlayerController.MediaPlayer);
                ((MediaRenderer)oScreen.mpVideo.Controls[0]).PlayLength = TimeSpan.FromMilliseconds(300);

                // Play(0) starts the first queued file and switches the main panel stack to the
                // video panel.
                Assert.True(sb.VideoPlayerController.Play(0));
                Assert.Same(oScreen.pspMainVideo, oScreen.psMain.CurrentPanel);
                Assert.Equal("intro.mp4", oScreen.mpVideo.URL);

                // Once playback ends by itself, the scoreboard panel must be current again.
                WaitFor(() => !sb.VideoPlayerController.IsPlaying);
                Assert.False(sb.VideoPlayerController.IsPlaying);
                Assert.Same(oScreen.pspMainScoreboard, oScreen.psMain.CurrentPanel);
            }
            finally { oScreen.ForceClose(); }
            // A closed screen takes its player away from the controller.
            Assert.Null(sb.VideoPlayerController.MediaPlayer);
        }

        [Fact]
        public void ShotClockScreenCountsWithTheShotClockAndFramesItsExpiryWhenChosen()
        {
            var sb = new BasketballScoreboardPremier();
            sb.Options.Screens.GetScreen(BasketballScoreboardPremier.ShotClockScreenTypeGroup).Enabled.Value = true;
            // The expiry border starts switched off, so expiry alone must leave it transparent.
            sb.Options.ShotClockScreenExpirationBorderShotClockExpires.Value = false;
            try
            {
                sb.ShowScoreboard();
                frmShotClockScreen oScreen = OpenScreens<frmShotClockScreen>(sb).Single();
                sb.ShotClockTimeController.SetTime(TimeSpan.FromSeconds(12));
                // The shot clock shows 12 seconds with a space between its digits.
                Assert.Equal("1 2", oScreen.ledtShotClock.Text);

                // 0.3 seconds lets the clock run out quickly; WaitFor holds until it stops
                // running.
                sb.ShotClockTimeController.SetTime(TimeSpan.FromSeconds(0.3));
                sb.ShotClockTimeController.StartRunning();
                WaitFor(() => !sb.ShotClockTime.Running);
                Assert.Equal(System.Drawing.Color.Transparent, oScreen.pnlExpirationBorder.BackColor);
                sb.Options.ShotClockScreenExpirationBorderShotClockExpires.Value = true;
                sb.ApplyOptions();
                // Turning the option on after expiry colours the border at once on ApplyOptions,
                // without a new expiry.
                Assert.Equal(sb.Options.ColorShotClockExpirationBorder.Value, oScreen.pnlExpirationBorder.BackColor);

                // A reset of the shot clock clears the border.
                sb.ShotClockTimeReset1();
                Assert.Equal(System.Drawing.Color.Transparent, oScreen.pnlExpirationBorder.BackColor);

                sb.Options.Screens.GetScreen(BasketballScoreboardPremier.ShotClockScreenTypeGroup).Enabled.Value = false;
                sb.ApplyOptions();
                // The screen may not be gone right after ApplyOptions, so the test waits for it to
                // close.
                WaitFor(() => OpenScreens<frmShotClockScreen>(sb).Length == 0);
                Assert.Empty(OpenScreens<frmShotClockScreen>(sb));
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void EachTeamsStatisticsScreenShowsItsOwnPlayers()
        {
            var sb = new BasketballScoreboardPremier();
            sb.Options.StatisticsPanelsDisplay.Value = ScoreboardOptions.StatisticsPanelsDisplayEnum.AllPlayers;
            sb.Options.Team2.Name.Value = "Owls";
            RosterPlayer oPlayer = new RosterPlayer();
            oPlayer.PlayerNumber.Value = "9";
            sb.Options.Team2.Roster.Players.Add(oPlayer);
            sb.Options.Screens.GetScreen(BasketballScoreboardPremier.StatisticsScreenTeam1TypeGroup).Enabled.Value = true;
            sb.Options.Screens.GetScreen(BasketballScoreboardPremier.StatisticsScreenTeam2TypeGroup).Enabled.Value = true;
            sb.ApplyOptions();
            try
            {
                sb.ShowScoreboard();
                frmStatisticsScreenOneTeam[] oScreens = OpenScreens<frmStatisticsScreenOneTeam>(sb);
                // The two screens are told apart by their name labels: team 2's shows "Owls" and
                // the other is team 1's.
                frmStatisticsScreenOneTeam oTeam2Screen = oScreens.Single(f => f.lblTeamName.Text == "Owls");
                frmStatisticsScreenOneTeam oTeam1Screen = oScreens.Single(f => f != oTeam2Screen);
                sb.Team2ScoreController.ApplyAction(true, true, TeamAction.Change, 3, oPlayer.Id.Value);
                sb.Team2FoulsController.ApplyAction(true, true, TeamAction.Change, 1, oPlayer.Id.Value);
                Assert.Equal("9", oTeam2Screen.spStatistics.Statistics[0].PlayerNumber);
                Assert.Equal("3", oTeam2Screen.spStatistics.Statistics[0].Points);
                Assert.Equal("1", oTeam2Screen.spStatistics.Statistics[0].Fouls);
                // Team 2's player 9 must not show on team 1's screen.
                Assert.DoesNotContain(oTeam1Screen.spStatistics.Statistics, o => o.PlayerNumber == "9");
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void AnOpenScreenPlacedByCoordinatesMovesToNewOnes()
        {
            var sb = new BasketballScoreboardPremier();
            sb.Options.TrackPlayerPointsAndFouls.Value = false;
            var oSetup = sb.Options.Screens.GetScreen(BasketballScoreboardPremier.DisplayScreenTypeGroup);
            oSetup.Enabled.Value = true;
            // Positioning screens by coordinates is a licensed feature, switched on here in code.
            oSetup.PositionUsingCoordinates.Value = true;
            // Bounds of 10, 20, 640, 480 must become the form's bounds exactly.
            oSetup.Bounds = new System.Drawing.Rectangle(10, 20, 640, 480);
            try
            {
                sb.ShowScoreboard();
                frmDisplayScreenWithoutStats oScreen = OpenScreens<frmDisplayScreenWithoutStats>(sb).Single();
                Assert.Equal(oSetup.Bounds, oScreen.Bounds);
                oSetup.Bounds = new System.Drawing.Rectangle(50, 60, 700, 500);
                sb.ApplyOptions();
                // The same open form moves to the new bounds on ApplyOptions; it is not replaced.
                Assert.Equal(oSetup.Bounds, oScreen.Bounds);
            }
            finally { CloseAll(); }
        }

        [Fact]
        public void ShowScoreboardOpensTheScreensTheOptionsChoose()
        {
            var sb = new BasketballScoreboardPremier();
            sb.Options.TrackPlayerPointsAndFouls.Value = false;
            sb.Options.Screens.GetScreen(BasketballScoreboardPremier.DisplayScreenTypeGroup).Enabled.Value = true;
            sb.Options.Screens.GetScreen(BasketballScoreboardPremier.StatisticsScreenBothTeamsTypeGroup).Enabled.Value = false;
            try
            {
                sb.ShowScoreboard();
                // A second ShowScoreboard must not open a second display screen.
                sb.ShowScoreboard();
                Assert.Single(OpenScreens<frmDisplayScreenWithoutStats>(sb));
                Assert.Empty(OpenScreens<frmStatisticsScreenBothTeams>(sb));

                // Tracking the players turns the display screen into the one with statistics; the statistics screen opens once enabled.
                sb.Options.TrackPlayerPointsAndFouls.Value = true;
                sb.Options.Screens.GetScreen(BasketballScoreboardPremier.StatisticsScreenBothTeamsTypeGroup).Enabled.Value = true;
                sb.ApplyOptions();
                // Tracking players replaces the screen without statistics by the one with
                // statistics; the old one closes later, so the test waits for it.
                WaitFor(() => OpenScreens<frmDisplayScreenWithoutStats>(sb).Length == 0);
                Assert.Empty(OpenScreens<frmDisplayScreenWithoutStats>(sb));
                Assert.Single(OpenScreens<frmDisplayScreenWithStats>(sb));
                Assert.Single(OpenScreens<frmStatisticsScreenBothTeams>(sb));
            }
            finally { CloseAll(); }
        }
    }
}
