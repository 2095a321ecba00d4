using System.Windows.Forms;
using GALRARIX.DataOutput;
using GALRARIX.HttpRemote2;
using GALRARIX.OptionsModular;
using GALRARIX.RelayControl;
using GALRARIX.ScoreBanner;
using GALRARIX.StringComponents;
using GALRARIX.TimeComponents;

namespace Basketball_Scoreboard_Premier
{
    ///<summary>The scoreboard's score banner, web remote, data output and relay control, each working while its option
    /// is on (the options dialog lets a user switch them on only where the licence allows).</summary>
    public partial class BasketballScoreboardPremier
    {
        private static readonly ScoreBannerConfig m_oScoreBannerConfig = new ScoreBannerConfig(ScoreBannerOption.TeamItemsEnum.TeamLogo | ScoreBannerOption.TeamItemsEnum.TeamName | ScoreBannerOption.TeamItemsEnum.TeamScore);
        private readonly HttpRemoteServer m_oWebRemoteServer = new HttpRemoteServer();
        private ScoreBannerScreen m_oScoreBannerScreen;
        private DataOutputWriter m_oDataOutputWriter;
        private StringContainer m_oTeam1Name = new StringContainer();
        private StringContainer m_oTeam2Name = new StringContainer();
        private StringContainer m_oTeam1LogoFile = new StringContainer();
        private StringContainer m_oTeam2LogoFile = new StringContainer();

        ///<summary>What the score banner can show in basketball: logo, name and score (no sets).</summary>
        public ScoreBannerConfig ScoreBannerConfig
        {
            get { return m_oScoreBannerConfig; }
        }

        ///<summary>The web remote's server, run from the options' Web Remote tab (HttpRemoteServerSelectManager).</summary>
        public HttpRemoteServer WebRemoteServer
        {
            get { return m_oWebRemoteServer; }
        }

        ///<summary>Ties the features to the game: the team names and logos they show follow the options, relays pulse when
        /// the period time or the shot clock expires, data output follows the values, and the web remote serves each team's
        /// players with their statistics.</summary>
        private void AttachFeatures()
        {
            UpdateTeamNamesAndLogos();
            m_oOptions.Team1.Name.ValueChanged += TeamNameOrLogo_ValueChanged;
            m_oOptions.Team2.Name.ValueChanged += TeamNameOrLogo_ValueChanged;
            m_oOptions.Team1.Logo.ValueChanged += TeamNameOrLogo_ValueChanged;
            m_oOptions.Team2.Logo.ValueChanged += TeamNameOrLogo_ValueChanged;

            m_oPeriodTime.LimitReached += PeriodTime_LimitReached;
            m_oShotClockTime.LimitReached += ShotClockTime_LimitReached;

            m_oDataOutputWriter = new DataOutputWriter(m_oOptions.DataOutput);
            m_oDataOutputWriter.AddValue("Team1Name", m_oTeam1Name);
            m_oDataOutputWriter.AddValue("Team2Name", m_oTeam2Name);
            m_oDataOutputWriter.AddValue("Team1Score", m_oTeam1ScoreFormatted);
            m_oDataOutputWriter.AddValue("Team2Score", m_oTeam2ScoreFormatted);
            m_oDataOutputWriter.AddValue("Team1Fouls", m_oTeam1FoulsFormatted);
            m_oDataOutputWriter.AddValue("Team2Fouls", m_oTeam2FoulsFormatted);
            m_oDataOutputWriter.AddValue("Team1Timeouts", m_oTeam1TolFormatted);
            m_oDataOutputWriter.AddValue("Team2Timeouts", m_oTeam2TolFormatted);
            m_oDataOutputWriter.AddValue("Period", m_oPeriodFormatted);
            m_oDataOutputWriter.AddValue("PeriodTime", m_oPeriodTimeFormatted);
            m_oDataOutputWriter.AddValue("ShotClock", m_oShotClockTimeNumber);

            m_oWebRemoteServer.RegisterTokenContent("Team1PlayersWithStatistics", new TokenContentTeamPlayerStatistics(m_oTeam1PlayerStatistics).ContentPlayersWithStatisticsJson);
            m_oWebRemoteServer.RegisterTokenContent("Team2PlayersWithStatistics", new TokenContentTeamPlayerStatistics(m_oTeam2PlayerStatistics).ContentPlayersWithStatisticsJson);

            m_oOptions.ShowScoreBanner.ValueChanged += ShowScoreBanner_ValueChanged;
        }

        ///<summary>At launch: the score banner and the web remote come up as they were left.</summary>
        private void StartFeatures()
        {
            UpdateScoreBanner();
            if (m_oOptions.WebRemote.Enabled.Value)
            {
                try
                {
                    m_oWebRemoteServer.Start(m_oOptions.WebRemote.EndPoint);
                }
                catch (System.Net.Sockets.SocketException ex)
                {
                    m_oNoticeLogger.AddNotice("The web remote cannot listen on port " + m_oOptions.WebRemote.Port.Value + ": " + ex.Message, NoticeLog.NoticeLogger.NoticeLevelEnum.Error);
                }
            }
        }

        private void StopFeatures()
        {
            m_oWebRemoteServer.Stop();
            if (m_oScoreBannerScreen != null) m_oScoreBannerScreen.Close();
        }

        private void TeamNameOrLogo_ValueChanged(BaseOptionValue<string> sender, string NewValue)
        {
            UpdateTeamNamesAndLogos();
        }

        private void UpdateTeamNamesAndLogos()
        {
            m_oTeam1Name.Data = m_oOptions.Team1.Name.Value;
            m_oTeam2Name.Data = m_oOptions.Team2.Name.Value;
            m_oTeam1LogoFile.Data = m_oOptions.Team1.Logo.Value;
            m_oTeam2LogoFile.Data = m_oOptions.Team2.Logo.Value;
        }

        private void PeriodTime_LimitReached(IClockSource sender)
        {
            if (!m_oOptions.RelayControlEnabled.Value) return;
            if (m_oOptions.PulseRelaysPeriodTimeExpires.Value) RelayOption.PulseRelays(m_oOptions.TimeRelayDelay.Value, m_oOptions.Relay1, m_oOptions.Relay2);
            if (m_oOptions.PulseRelaysPeriodTimeExpires2.Value) RelayOption.PulseRelays(m_oOptions.TimeRelayDelay.Value, m_oOptions.Relay3, m_oOptions.Relay4);
        }

        private void ShotClockTime_LimitReached(IClockSource sender)
        {
            if (!m_oOptions.RelayControlEnabled.Value) return;
            if (m_oOptions.PulseRelaysShotClockExpires.Value) RelayOption.PulseRelays(m_oOptions.TimeRelayDelay.Value, m_oOptions.Relay1, m_oOptions.Relay2);
            if (m_oOptions.PulseRelaysShotClockExpires2.Value) RelayOption.PulseRelays(m_oOptions.TimeRelayDelay.Value, m_oOptions.Relay3, m_oOptions.Relay4);
        }

        private void ShowScoreBanner_ValueChanged(BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateScoreBanner();
        }

        private void m_oScoreBannerScreen_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_oScoreBannerScreen = null;
        }

        ///<summary>Opens the score banner while ShowScoreBanner is on and closes it when it goes off.</summary>
        private void UpdateScoreBanner()
        {
            if (m_oOptions.ShowScoreBanner.Value && m_oScoreBannerScreen == null)
            {
                m_oScoreBannerScreen = new ScoreBannerScreen(m_oOptions.ScoreBanner, m_oScoreBannerConfig,
                    new ScoreBannerTeam { Name = m_oTeam1Name, Score = m_oTeam1ScoreFormatted, LogoFile = m_oTeam1LogoFile },
                    new ScoreBannerTeam { Name = m_oTeam2Name, Score = m_oTeam2ScoreFormatted, LogoFile = m_oTeam2LogoFile });
                m_oScoreBannerScreen.FormClosed += m_oScoreBannerScreen_FormClosed;
                m_oScoreBannerScreen.Show();
            }
            else if (!m_oOptions.ShowScoreBanner.Value && m_oScoreBannerScreen != null)
            {
                m_oScoreBannerScreen.Close();
            }
        }

        ///<summary>Puts the score banner screen back to its first size and position.</summary>
        public void ResetScoreBannerWindowState()
        {
            if (m_oScoreBannerScreen != null) m_oScoreBannerScreen.ResetWindowState();
            else m_oOptions.ScoreBanner.ResetWindowState();
        }
    }
}
