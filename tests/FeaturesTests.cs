/*
 * Exercises the scoreboard's optional features end to end on real forms and controls: the screen
 * selector, the score banner, the web remote, data output and relay pulses. Each test builds its
 * own scoreboard and sets options in memory. It then drives the scoreboard through its controllers
 * or UI controls and checks what shows on screen, what the server returns, what the output file
 * holds or what the relay event received. ControlsOf, WaitFor and FreePort are shared helpers:
 * they find controls, pump messages while waiting, and choose a port.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using GALRARIX.HttpRemote2;
using GALRARIX.NetworkScoreboard;
using GALRARIX.ScoreBanner;
using TeamAction = Basketball_Scoreboard_Premier.TeamAndPlayerExternalController.TeamActionEnum;
using Xunit;

namespace Basketball_Scoreboard_Premier.Tests
{
    /// <summary>
    /// The features are tried as a user behind the licence gate would have them: their options set on directly
    /// (in memory, never saved).
    /// </summary>
    public class FeaturesTests
    {
        /// <summary>
        /// Collects matching controls at every depth: the parent's own matches come first, then
        /// each child's matches in turn, recursively. Tests pick controls by position in this order
        /// (ElementAt, Skip/Take, [0]), so adding or reordering controls on a form changes which
        /// one they reach.
        /// </summary>
        private static T[] ControlsOf<T>(Control TheParent) where T : Control
        {
            return TheParent.Controls.OfType<T>().Concat(TheParent.Controls.Cast<Control>().SelectMany(c => ControlsOf<T>(c))).ToArray();
        }

        /// <summary>
        /// Polls until the condition holds, pumping Windows messages so that timers and control
        /// events on this thread keep running. After 10 seconds it returns quietly, and the
        /// assertion that follows then reports the failure.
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

        private static int FreePort()
        {
            // Port 0 lets the system pick a free loopback port; the listener is stopped at once so
            // the web remote can bind that port next.
            var oListener = new TcpListener(IPAddress.Loopback, 0);
            oListener.Start();
            int iPort = ((IPEndPoint)oListener.LocalEndpoint).Port;
            oListener.Stop();
            return iPort;
        }

        [Fact]
        public void ScreensSelectorKeepsEachScreensBoundsAndTheScreenOpensThere()
        {
            var oOptions = new ScoreboardOptions();
            using (var oSelector = new ProfileScreenSelector())
            using (var oScreen = new Form())
            {
                oSelector.TypeGroups = new BasketballScoreboardPremier().ProfileScreenTypeGroups;
                // The selector edits oOptions.Screens directly, so every change made below shows
                // in the options without any apply step.
                oSelector.Options = oOptions.Screens;
                // Row 2 is the display screen: place it using coordinates at 100,50 sized 640x360.
                ControlsOf<CheckBox>(oSelector).Where(c => c.Text == "At:").ElementAt(1).Checked = true;
                // Given the collection order, the fifth to eighth boxes are taken as the second
                // row's X, Y, width and height.
                NumericUpDown[] aBounds = ControlsOf<NumericUpDown>(oSelector).Skip(4).Take(4).ToArray();
                aBounds[0].Value = 100; aBounds[1].Value = 50; aBounds[2].Value = 640; aBounds[3].Value = 360;

                // Row 1, the control screen, must be left unchanged by the edits to row 2.
                Assert.False(oOptions.Screens.GetScreen(BasketballScoreboardPremier.ControlScreenTypeGroup).PositionUsingCoordinates.Value);
                oOptions.Screens.PlaceScreen(oScreen, BasketballScoreboardPremier.DisplayScreenTypeGroup);
                // Bounds are checked after Show, once the form exists at the position PlaceScreen
                // gave it.
                oScreen.Show();
                Assert.Equal(new Rectangle(100, 50, 640, 360), oScreen.Bounds);

                // RestoreState undoes the selector's edits, so the display screen goes back to not
                // using coordinates.
                oSelector.RestoreState();
                Assert.False(oOptions.Screens.GetScreen(BasketballScoreboardPremier.DisplayScreenTypeGroup).PositionUsingCoordinates.Value);
            }
        }

        [Fact]
        public void ScoreBannerShowsTheTeamsAndFollowsTheScore()
        {
            var sb = new BasketballScoreboardPremier();
            sb.Options.Team1.Name.Value = "Eagles";
            sb.Options.Team2.Name.Value = "Hawks";
            sb.Options.ShowScoreBanner.Value = true;
            // Turning the option on opens the banner form; Single also checks that exactly one is
            // open.
            ScoreBannerScreen oBanner = Application.OpenForms.OfType<ScoreBannerScreen>().Single();
            try
            {
                sb.Team1ScoreController.ApplyAction(true, false, TeamAction.Change, 2, null);
                // Labels are expected in collection order: team 1's name, the two scores with team
                // 1's 2 points applied, then team 2's name.
                Assert.Equal(new[] { "Eagles", "2", "0", "Hawks" }, ControlsOf<Label>(oBanner).Select(l => l.Text).ToArray());
                Assert.Equal(2, ControlsOf<PictureBox>(oBanner).Length);
            }
            finally
            {
                // Turning the option off in finally closes the banner even if an assertion failed,
                // as the IsDisposed check below confirms.
                sb.Options.ShowScoreBanner.Value = false;
            }
            Assert.True(oBanner.IsDisposed);
        }

        [Fact]
        public void WebRemoteStartedFromItsTabServesATeamsPlayersAsJson()
        {
            var sb = new BasketballScoreboardPremier();
            var oPlayer = new RosterPlayer();
            oPlayer.PlayerName.Value = "Ann Lee";
            oPlayer.PlayerNumber.Value = "7";
            sb.Options.Team1.Roster.Players.Add(oPlayer);
            // The expected JSON below shows these 3 points credited to the player, who is not on
            // court.
            sb.Team1ScoreController.ApplyAction(true, true, TeamAction.Change, 3, oPlayer.Id.Value);
            sb.Options.WebRemote.Address.Value = "127.0.0.1";
            sb.Options.WebRemote.Port.Value = FreePort();
            using (var oSelect = new HttpRemoteServerSelect())
            {
                // The manager links the select control to the scoreboard's server and its web
                // remote options; the object needs no variable of its own.
                new HttpRemoteServerSelectManager(oSelect, sb.WebRemoteServer, sb.Options.WebRemote);
                // The first button in the control starts the server on the address and port set
                // above.
                ControlsOf<Button>(oSelect)[0].PerformClick();
                try
                {
                    // The request runs on the thread pool, so this thread stays free to pump
                    // messages in WaitFor while the server answers.
                    Task<string> oGet = Task.Run(() => new WebClient().DownloadString("http://127.0.0.1:" + sb.Options.WebRemote.Port.Value + "/Team1PlayersWithStatistics"));
                    WaitFor(() => oGet.IsCompleted);
                    Assert.Equal("[{\"Id\":\"" + oPlayer.Id.Value + "\",\"PlayerName\":\"Ann Lee\",\"PlayerNumber\":\"7\",\"Points\":3,\"Fouls\":0,\"OnCourt\":false}]", oGet.GetAwaiter().GetResult());
                    // Starting the server from the control also records the web remote as enabled
                    // in the options.
                    Assert.True(sb.Options.WebRemote.Enabled.Value);
                }
                finally
                {
                    // Stopping the server in finally frees the port for other tests.
                    sb.WebRemoteServer.Stop();
                }
            }
        }

        [Fact]
        public void DataOutputWritesTheScoreboardsValues()
        {
            var sb = new BasketballScoreboardPremier();
            // GetTempFileName creates an empty file, which the data output then fills and the
            // finally block removes.
            string sFile = Path.GetTempFileName();
            try
            {
                // The file is set before output is enabled, so the first write already goes to it.
                sb.Options.DataOutput.OutputFile.Value = sFile;
                sb.Options.DataOutput.Enabled.Value = true;
                sb.Team2ScoreController.ApplyAction(true, false, TeamAction.Change, 3, null);
                sb.ShotClockTimeController.SetTime(TimeSpan.FromSeconds(24));
                // The file is read with no wait, so the values must already be written by the time
                // the controller calls return.
                string[] aLines = File.ReadAllLines(sFile);
                Assert.Contains("Team2Score=3", aLines);
                Assert.Contains("Team1Name=" + sb.Options.Team1.Name.Value, aLines);
                Assert.Contains("ShotClock=24", aLines);
            }
            finally
            {
                // Output is turned off before the delete, so no later write recreates the file.
                sb.Options.DataOutput.Enabled.Value = false;
                File.Delete(sFile);
            }
        }

        [Fact]
        public void RelayStandInReceivesAPulseWhenTheShotClockExpires()
        {
            var sb = new BasketballScoreboardPremier();
            sb.Options.RelayControlEnabled.Value = true;
            // Relay 3 is bound to relay 2 on the first board the device reports; the expected
            // pulse text below names that board Relay board 1.
            sb.Options.Relay3.BoardName.Value = RelayBoard.RelayBoardDevice.GetBoardNames()[0];
            sb.Options.Relay3.RelayNumber.Value = 2;
            string sPulses = "";
            // The handler appends board/relay; for each pulse, so a second pulse or a wrong relay
            // would change the compared text.
            RelayBoard.RelayBoardDevice.PulsedEventHandler oPulsed = (sBoard, iRelay) => sPulses += sBoard + "/" + iRelay + ";";
            RelayBoard.RelayBoardDevice.Pulsed += oPulsed;
            try
            {
                // A 200 ms shot clock left running expires well within the WaitFor limit and
                // should fire exactly one pulse.
                sb.ShotClockTimeController.SetTime(TimeSpan.FromMilliseconds(200));
                sb.ShotClockTimeController.StartRunning();
                WaitFor(() => sPulses != "");
                Assert.Equal("Relay board 1/2;", sPulses);
            }
            finally
            {
                // Pulsed is static, so the handler must be removed here, or it would keep
                // collecting pulses from later tests.
                RelayBoard.RelayBoardDevice.Pulsed -= oPulsed;
            }
        }
    }
}
