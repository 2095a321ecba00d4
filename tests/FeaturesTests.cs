using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using GALRARIX.DataOutput;
using GALRARIX.HttpRemote2;
using GALRARIX.NetworkScoreboard;
using GALRARIX.ScoreBanner;
using GALRARIX.StringComponents;
using Xunit;

namespace Basketball_Scoreboard_Premier.Tests
{
    public class FeaturesTests
    {
        private static T[] ControlsOf<T>(Control TheParent) where T : Control
        {
            return TheParent.Controls.OfType<T>().Concat(TheParent.Controls.Cast<Control>().SelectMany(c => ControlsOf<T>(c))).ToArray();
        }

        private static int FreePort()
        {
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
                oSelector.Options = oOptions.Screens;
                // Row 2 is the display screen: place it using coordinates at 100,50 sized 640x360.
                ControlsOf<CheckBox>(oSelector).Where(c => c.Text == "At:").ElementAt(1).Checked = true;
                NumericUpDown[] aBounds = ControlsOf<NumericUpDown>(oSelector).Skip(4).Take(4).ToArray();
                aBounds[0].Value = 100; aBounds[1].Value = 50; aBounds[2].Value = 640; aBounds[3].Value = 360;

                Assert.False(oOptions.Screens.GetScreen(BasketballScoreboardPremier.ControlScreenTypeGroup).PositionUsingCoordinates.Value);
                oOptions.Screens.PlaceScreen(oScreen, BasketballScoreboardPremier.DisplayScreenTypeGroup);
                oScreen.Show();
                Assert.Equal(new Rectangle(100, 50, 640, 360), oScreen.Bounds);

                oSelector.RestoreState();
                Assert.False(oOptions.Screens.GetScreen(BasketballScoreboardPremier.DisplayScreenTypeGroup).PositionUsingCoordinates.Value);
            }
        }

        [Fact]
        public void ScoreBannerShowsTheTeamsAndFollowsTheScore()
        {
            var oOptions = new ScoreboardOptions();
            var oScore1 = new StringContainer("0");
            var oTeam1 = new ScoreBannerTeam { Name = new StringContainer("Eagles"), Score = oScore1, LogoFile = new StringContainer("") };
            var oTeam2 = new ScoreBannerTeam { Name = new StringContainer("Hawks"), Score = new StringContainer("0"), LogoFile = new StringContainer("") };
            using (var oBanner = new ScoreBannerScreen(oOptions.ScoreBanner, new BasketballScoreboardPremier().ScoreBannerConfig, oTeam1, oTeam2))
            {
                oBanner.Show();
                oScore1.Data = "2";
                Assert.Equal(new[] { "Eagles", "2", "0", "Hawks" }, ControlsOf<Label>(oBanner).Select(l => l.Text).ToArray());
                Assert.Equal(2, ControlsOf<PictureBox>(oBanner).Length);
            }
        }

        private class TestContent : ITokenContent
        {
            public string GetContent() { return "[{\"PlayerName\":\"Ann Lee\"}]"; }
        }

        [Fact]
        public void WebRemoteStartedFromItsTabServesATokenOnLoopback()
        {
            var oOptions = new ScoreboardOptions();
            oOptions.WebRemote.Address.Value = "127.0.0.1";
            oOptions.WebRemote.Port.Value = FreePort();
            var oServer = new HttpRemoteServer();
            oServer.RegisterTokenContent("team1players", new TestContent());
            using (var oSelect = new HttpRemoteServerSelect())
            {
                new HttpRemoteServerSelectManager(oSelect, oServer, oOptions.WebRemote);
                ControlsOf<Button>(oSelect)[0].PerformClick();
                try
                {
                    Task<string> oGet = Task.Run(() => new WebClient().DownloadString("http://127.0.0.1:" + oOptions.WebRemote.Port.Value + "/team1players"));
                    while (!oGet.IsCompleted) Application.DoEvents();
                    Assert.Equal("[{\"PlayerName\":\"Ann Lee\"}]", oGet.Result);
                    Assert.True(oOptions.WebRemote.Enabled.Value);
                }
                finally
                {
                    oServer.Stop();
                }
            }
        }

        [Fact]
        public void DataOutputWritesTheValuesWhenEnabled()
        {
            var oOptions = new ScoreboardOptions();
            string sFile = Path.GetTempFileName();
            try
            {
                oOptions.DataOutput.OutputFile.Value = sFile;
                oOptions.DataOutput.Enabled.Value = true;
                var oScore = new StringContainer("0");
                using (var oWriter = new DataOutputWriter(oOptions.DataOutput))
                {
                    oWriter.AddValue("Team1Name", new StringContainer("Eagles"));
                    oWriter.AddValue("Team1Score", oScore);
                    oScore.Data = "3";
                }
                Assert.Equal("Team1Name=Eagles\r\nTeam1Score=3\r\n", File.ReadAllText(sFile));
            }
            finally
            {
                File.Delete(sFile);
            }
        }
    }
}
