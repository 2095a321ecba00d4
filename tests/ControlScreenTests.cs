/*
 * End-to-end tests of the control screen. Each test builds a Launched, which turns off the close
 * confirmation, chooses whether the intro screen shows, runs the scoreboard's Launch and takes the
 * newest open frmControlScreen; its Dispose clicks Exit. Tests drive the screen through
 * PerformClick on its buttons and through RaiseKey, which calls Control's protected key handlers
 * by reflection. Where a clock must tick, Pump runs the message loop for a while. The asserts read
 * LED and label texts, lamp and arrow colours, and the scoreboard's own data.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALRARIX.PossessionComponents;
using Xunit;

namespace Basketball_Scoreboard_Premier.Tests
{
    /// <summary>
    /// The control screen as the scoreboard's Launch shows it, driven by its own buttons, LEDs and keys.
    /// </summary>
    public class ControlScreenTests
    {
        /// <summary>
        /// The colour the asserts expect on a lit bonus lamp and on the arrow of the team that has
        /// possession.
        /// </summary>
        private static readonly Color Orange = Color.FromArgb(255, 128, 0);

        /// <summary>
        /// Owns one launched scoreboard and its control screen for the length of a using block.
        /// </summary>
        private sealed class Launched : IDisposable
        {
            public readonly BasketballScoreboardPremier Scoreboard = new BasketballScoreboardPremier();
            public readonly frmControlScreen Screen;

            public Launched(bool ShowIntroScreen = false)
            {
                // With confirmation off, the Exit click in Dispose closes the scoreboard without a
                // dialog that would wait for input.
                Scoreboard.Options.ConfirmCloseScoreboard.Value = false;
                Scoreboard.Options.ShowIntroScreenAtStartup.Value = ShowIntroScreen;
                Scoreboard.Launch();
                // Last() takes the newest matching entry, in case more than one control screen is
                // open.
                Screen = Application.OpenForms.OfType<frmControlScreen>().Last();
                // Handles the messages queued while the screen was opening before the test starts
                // on it.
                Application.DoEvents();
            }

            public void Dispose()
            {
                // The test may already have closed the screen, as
                // ExitWithoutConfirmationClosesTheScoreboard does.
                if (!Screen.IsDisposed) Screen.btnExit.PerformClick();
            }
        }

        /// <summary>
        /// Sends a key-down followed by a key-up, so that each call is a full press and release and
        /// key debouncing never drops the next call's press.
        /// </summary>
        private static void RaiseKey(Control TheControl, Keys TheKey)
        {
            MethodInfo oDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo oUp = typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic);
            oDown.Invoke(TheControl, new object[] { new KeyEventArgs(TheKey) });
            oUp.Invoke(TheControl, new object[] { new KeyEventArgs(TheKey) });
        }

        /// <summary>
        /// Keeps handling messages for the given number of milliseconds, sleeping 20 ms between
        /// rounds, so that Windows Forms timer ticks run on this thread.
        /// </summary>
        private static void Pump(int Milliseconds)
        {
            Stopwatch oWatch = Stopwatch.StartNew();
            while (oWatch.ElapsedMilliseconds < Milliseconds) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        // Scores, fouls, timeouts left, period

        [Fact]
        public void PlusThreeOnTheLeftMakesTheLeftScoreThree()
        {
            using (var o = new Launched())
            {
                o.Screen.btnLeftScorePlus3.PerformClick();
                Assert.Equal("3", o.Screen.lednLeftScore.Text);
                Assert.Equal("0", o.Screen.lednRightScore.Text);
            }
        }

        [Fact]
        public void ADigitTypedOnTheRightScoreSetsIt()
        {
            using (var o = new Launched())
            {
                // The typed digit takes effect only after Enter.
                RaiseKey(o.Screen.lednRightScore, Keys.D7);
                RaiseKey(o.Screen.lednRightScore, Keys.Enter);
                Assert.Equal("7", o.Screen.lednRightScore.Text);
            }
        }

        [Fact]
        public void PlusOneOnTheRightFoulsCountsAFoul()
        {
            using (var o = new Launched())
            {
                o.Screen.btnRightFoulsPlus1.PerformClick();
                Assert.Equal("1", o.Screen.lednRightFouls.Text);
            }
        }

        [Fact]
        public void MinusOneOnTheLeftTimeoutsLeftTakesOneAway()
        {
            using (var o = new Launched())
            {
                // The count is read first instead of being assumed, because the starting timeouts
                // come from the options.
                long lBefore = long.Parse(o.Screen.lednLeftTol.Text);
                o.Screen.btnLeftTolMinus1.PerformClick();
                Assert.Equal((lBefore - 1).ToString(), o.Screen.lednLeftTol.Text);
            }
        }

        [Fact]
        public void PlusOneOnThePeriodGoesToTheSecondPeriod()
        {
            using (var o = new Launched())
            {
                o.Screen.btnPeriodPlus1.PerformClick();
                Assert.Equal("2", o.Screen.lednPeriod.Text);
            }
        }

        [Fact]
        public void PastTheRegularPeriodsThePeriodLightsTheOvertimeLetter()
        {
            using (var o = new Launched())
            {
                // The period starts at 1, so one click per regular period goes one past the last
                // of them: with 4 regular periods the clicks reach 5, which shows the letter o.
                for (long i = 0; i < o.Scoreboard.Options.NumberOfRegularPeriodsInGame.Value; i++) o.Screen.btnPeriodPlus1.PerformClick();
                Assert.Equal("o", o.Screen.lednPeriod.Text);
                Assert.Equal("o", LibraryControlsTests.ReadDisplay(o.Screen.lednPeriod));
            }
        }

        [Fact]
        public void SevenLeftFoulsLightTheBonusLampTheScoreboardGives()
        {
            using (var o = new Launched())
            {
                // Fouls by the left team give the bonus to team 2, so the right lamp lights while
                // the left one stays transparent.
                for (int i = 0; i < o.Scoreboard.Options.FoulsForSingleBonus.Value; i++) o.Screen.btnLeftFoulsPlus1.PerformClick();
                Assert.True(o.Scoreboard.Team2SingleBonus.Data);
                Assert.Equal(Orange, o.Screen.shpRightSingleBonus.FillColor);
                Assert.Equal(Color.Transparent, o.Screen.shpLeftSingleBonus.FillColor);
            }
        }

        // Clocks

        [Fact]
        public void MainClockStartShowsRunningAndStopShowsPaused()
        {
            using (var o = new Launched())
            {
                o.Screen.btnMainClockStart.PerformClick();
                Assert.Equal("Running", o.Screen.lblMainClockRunningState.Text);
                // Start stays disabled while the clock runs and is enabled again once Stop pauses
                // it.
                Assert.False(o.Screen.btnMainClockStart.Enabled);
                o.Screen.btnMainClockStop.PerformClick();
                Assert.Equal("Paused", o.Screen.lblMainClockRunningState.Text);
                Assert.True(o.Screen.btnMainClockStart.Enabled);
            }
        }

        [Fact]
        public void TimeoutOneRunsOnTheMainClockUntilCancelled()
        {
            using (var o = new Launched())
            {
                string sCaption = o.Screen.btnTimeout1.Text;
                // The same button starts the timeout and, with its caption changed, cancels it,
                // and the main clock's source label follows it.
                o.Screen.btnTimeout1.PerformClick();
                Assert.Equal("Cancel Timeout", o.Screen.btnTimeout1.Text);
                Assert.Equal("Timeout", o.Screen.lblMainClockSource.Text);
                o.Screen.btnTimeout1.PerformClick();
                Assert.Equal(sCaption, o.Screen.btnTimeout1.Text);
                Assert.Equal("Game Clock", o.Screen.lblMainClockSource.Text);
            }
        }

        [Fact]
        public void TimeOfDayReplacesThePeriodTimeWithoutARunningState()
        {
            using (var o = new Launched())
            {
                o.Screen.btnMainClockToggleTimeOfDay.PerformClick();
                Assert.Equal("Time of Day", o.Screen.lblMainClockSource.Text);
                Assert.Equal("Show Period Time", o.Screen.btnMainClockToggleTimeOfDay.Text);
                // The time of day has no running state, so the label is cleared.
                Assert.Equal("", o.Screen.lblMainClockRunningState.Text);
            }
        }

        [Fact]
        public void ShotClockStartedRunsDown()
        {
            using (var o = new Launched())
            {
                string sBefore = o.Screen.ledtShotClock.Text;
                o.Screen.btnShotClockStart.PerformClick();
                Assert.Equal("Running", o.Screen.lblShotClockRunningState.Text);
                // 1.5 seconds of pumping lets at least one second run off, so the shown time
                // differs from the start.
                Pump(1500);
                Assert.NotEqual(sBefore, o.Screen.ledtShotClock.Text);
            }
        }

        [Fact]
        public void ShotClockResetTwoSetsTheSecondLength()
        {
            using (var o = new Launched())
            {
                o.Scoreboard.Options.TimeShotClockLength2.Value = TimeSpan.FromSeconds(14);
                // Options take effect on the screen only through ApplyOptions; the reset button's
                // caption shows the new length.
                o.Scoreboard.ApplyOptions();
                Assert.Equal("Reset (14)", o.Screen.btnShotClockReset2.Text);
                o.Screen.btnShotClockReset2.PerformClick();
                // Spaces are removed because the shot clock's text can hold a space between its
                // digits, as "9 9" in the clamping test shows.
                Assert.StartsWith("14", o.Screen.ledtShotClock.Text.Replace(" ", ""));
            }
        }

        [Fact]
        public void TheVideoPanelPlaysTheChosenQueuedVideoOnTheDisplayScreenAndStops()
        {
            using (var o = new Launched())
            {
                // Videos are a licensed feature, switched on here in code.
                o.Scoreboard.Options.VideosEnabled.Value = true;
                foreach (string sFile in new[] { "intro.mp4", "ad.mp4" })
                {
                    var oVideo = new GALRARIX.OptionsModular.VideoPlayerOption.VideoFile();
                    oVideo.File.Value = sFile;
                    o.Scoreboard.Options.VideoPlayer.Videos.Add(oVideo);
                }
                o.Scoreboard.ApplyOptions();
                // Single() expects exactly one ListBox and one Button in the video player control
                // and throws otherwise.
                ListBox oList = o.Screen.vpcVideoPlayerControl.Controls.OfType<ListBox>().Single();
                Button oPlay = o.Screen.vpcVideoPlayerControl.Controls.OfType<Button>().Single();
                // The queue lists the file names in the order they were added.
                Assert.Equal(new object[] { "intro.mp4", "ad.mp4" }, oList.Items.Cast<object>());

                // Index 1 selects the second queued file, ad.mp4.
                oList.SelectedIndex = 1;
                oPlay.PerformClick();
                // The video plays on the newest display screen with statistics, which switches its
                // main panel stack to the video panel.
                frmDisplayScreenWithStats oDisplay = Application.OpenForms.OfType<frmDisplayScreenWithStats>().Last();
                Assert.Equal("ad.mp4", oDisplay.mpVideo.URL);
                Assert.Same(oDisplay.pspMainVideo, oDisplay.psMain.CurrentPanel);
                // A second click on the same button stops playback and brings back the scoreboard
                // panel.
                oPlay.PerformClick();
                Assert.Same(oDisplay.pspMainScoreboard, oDisplay.psMain.CurrentPanel);

                // With the queue emptied and applied, Play is disabled.
                o.Scoreboard.Options.VideoPlayer.Videos.Clear();
                o.Scoreboard.ApplyOptions();
                Assert.False(oPlay.Enabled);
            }
        }

        [Fact]
        public void ATypedTimeIsKeptToTheLargestItsClockShows()
        {
            using (var o = new Launched())
            {
                // 9999 typed on the main clock is kept to 99:59, the largest time its display can
                // show; 150 on the shot clock is kept to 99, shown with a space between the
                // digits.
                foreach (Keys lKey in new[] { Keys.D9, Keys.D9, Keys.D9, Keys.D9, Keys.Enter }) RaiseKey(o.Screen.ledtMainClock, lKey);
                Assert.Equal("99:59", o.Screen.ledtMainClock.Text);
                foreach (Keys lKey in new[] { Keys.D1, Keys.D5, Keys.D0, Keys.Enter }) RaiseKey(o.Screen.ledtShotClock, lKey);
                Assert.Equal("9 9", o.Screen.ledtShotClock.Text);
            }
        }

        // Possession, options, statistics, keys, window

        [Fact]
        public void PossessionArrowTogglesItsTeam()
        {
            using (var o = new Launched())
            {
                // The first click gives possession to team 1 and lights the left arrow; a second
                // click on it takes possession back to none.
                o.Screen.btnPossessionLeft.PerformClick();
                Assert.Equal(Possession.PossessionEnum.Team1, o.Scoreboard.GamePossession.Data);
                Assert.Equal(Orange, o.Screen.btnPossessionLeft.ForeColor);
                Assert.Equal(Color.Transparent, o.Screen.btnPossessionRight.ForeColor);
                o.Screen.btnPossessionLeft.PerformClick();
                Assert.Equal(Possession.PossessionEnum.None, o.Scoreboard.GamePossession.Data);
                Assert.Equal(Color.Transparent, o.Screen.btnPossessionLeft.ForeColor);
            }
        }

        [Fact]
        public void ChangedOptionsShowOnTheScreen()
        {
            using (var o = new Launched())
            {
                o.Scoreboard.Options.Team1.Name.Value = "Eagles";
                o.Scoreboard.Options.UseShotClock.Value = false;
                // After ApplyOptions the left name label shows the new name, and without a shot
                // clock its LED is hidden and the logo shows in its place.
                o.Scoreboard.ApplyOptions();
                Assert.Equal("Eagles", o.Screen.lblTeamNameLeft.Text);
                Assert.False(o.Screen.ledtShotClock.Visible);
                Assert.True(o.Screen.picScoreboardLogoNoShotClock.Visible);
            }
        }

        [Fact]
        public void AnEmptyRosterShowsTheNoPlayersPanel()
        {
            using (var o = new Launched())
            {
                // With tracking on and team 1's roster empty, the left statistics panel gives way
                // to the no-players panel with its reason.
                o.Scoreboard.Options.TrackPlayerPointsAndFouls.Value = true;
                o.Scoreboard.Options.Team1.Roster.Players.Clear();
                o.Scoreboard.ApplyOptions();
                Assert.True(o.Screen.ctlLeftNoPlayers.Visible);
                Assert.Equal(StatisticsNoPlayers.ReasonEnum.NoPlayersInRoster, o.Screen.ctlLeftNoPlayers.Reason);
                Assert.False(o.Screen.spLeftStatistics.Visible);
            }
        }

        [Fact]
        public void AKeyBoundInTheOptionsRunsItsActionFromTheScreen()
        {
            using (var o = new Launched())
            {
                // No ApplyOptions call: the screen is expected to use the newly bound key as soon
                // as it arrives.
                o.Scoreboard.Options.KeyPeriodPlus1.Value = Keys.F7;
                // The key is raised on the form itself, not on one of its controls.
                RaiseKey(o.Screen, Keys.F7);
                Assert.Equal("2", o.Screen.lednPeriod.Text);
            }
        }

        [Fact]
        public void StretchingTheWindowStretchesItsControls()
        {
            using (var o = new Launched())
            {
                int iWidth = o.Screen.btnExit.Width;
                int iLampLeft = o.Screen.shpRightDoubleBonus.Left;
                o.Screen.Location = Point.Empty;
                // The client area grows by a quarter, and each control must grow with it to within
                // 2 pixels of rounding: a 96-pixel button should end between 118 and 122.
                o.Screen.ClientSize = new Size(o.Screen.ClientSize.Width * 5 / 4, o.Screen.ClientSize.Height * 5 / 4);
                Assert.InRange(o.Screen.btnExit.Width, iWidth * 5 / 4 - 2, iWidth * 5 / 4 + 2);
                Assert.InRange(o.Screen.shpRightDoubleBonus.Left, iLampLeft * 5 / 4 - 2, iLampLeft * 5 / 4 + 2);
            }
        }

        [Fact]
        public void TheIntroScreenShowsAtStartOnlyWhileItsOptionIsOn()
        {
            // Launched(true) turns the intro-screen option on; the intro form must be owned by
            // this control screen and show its box as checked.
            using (var o = new Launched(true))
            {
                Assert.Contains(Application.OpenForms.OfType<frmIntroScreen>(), f => f.Owner == o.Screen && f.chkShowAtStartup.Checked);
            }
            using (var o = new Launched())
            {
                // With the option off, no intro form belongs to the new control screen.
                Assert.DoesNotContain(Application.OpenForms.OfType<frmIntroScreen>(), f => f.Owner == o.Screen);
            }
        }

        [Fact]
        public void ExitWithoutConfirmationClosesTheScoreboard()
        {
            using (var o = new Launched())
            {
                o.Screen.btnExit.PerformClick();
                // Exit both closes and disposes the screen, so the later Dispose of Launched skips
                // its own Exit click.
                Assert.True(o.Screen.IsClosing);
                Assert.True(o.Screen.IsDisposed);
            }
        }
    }
}
