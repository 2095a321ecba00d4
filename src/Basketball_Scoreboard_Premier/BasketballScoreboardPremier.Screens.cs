using GALRARIX.Common.VideoPlayer;
using GALRARIX.NetworkScoreboard;
using GALRARIX.Scoreboard;

namespace Basketball_Scoreboard_Premier
{
    ///<summary>The audience's screens: the display screen (with the players' statistics when they are tracked, otherwise without) and
    /// the statistics screen for both teams, each shown when the screens setup enables it and placed where it says; and the video
    /// player whose videos play on the display screen.</summary>
    public partial class BasketballScoreboardPremier
    {
        ///<summary>The open screens, which ForceClose closes.</summary>
        private readonly System.Collections.Generic.List<BaseScoreboardForm> m_oScreens = new System.Collections.Generic.List<BaseScoreboardForm>();
        private ExternalController m_oVideoPlayerController;
        private BaseScoreboardForm m_oDisplayScreen;
        private BaseScoreboardForm m_oStatisticsScreenBothTeams;
        private bool m_bScoreboardShown;

        public ExternalController VideoPlayerController
        {
            get
            {
                if (m_oVideoPlayerController == null)
                {
                    m_oVideoPlayerController = new ExternalController();
                    m_oVideoPlayerController.Options = Options.VideoPlayer;
                }
                return m_oVideoPlayerController;
            }
        }

        ///<summary>Shows the audience's screens the options choose (opening those not open yet) and brings them to the front. From then on
        /// they follow the options: a screen disabled in the screens setup closes, one enabled opens, and the display screen turns into
        /// the one with or without statistics as tracking the players' points and fouls is switched.</summary>
        public void ShowScoreboard()
        {
            if (!m_bScoreboardShown)
            {
                m_bScoreboardShown = true;
                OptionsChanged += Screens_OptionsChanged;
            }
            UpdateScreens();
            if (m_oDisplayScreen != null) { m_oDisplayScreen.Activate(); }
        }

        private void Screens_OptionsChanged(BasketballScoreboardPremier sender)
        {
            UpdateScreens();
        }

        private void UpdateScreens()
        {
            bool bDisplayScreenEnabled = Options.Screens.GetScreen(DisplayScreenTypeGroup).Enabled.Value;
            bool bWithStatistics = Options.TrackPlayerPointsAndFouls.Value;
            if (m_oDisplayScreen != null && (!bDisplayScreenEnabled || (m_oDisplayScreen is frmDisplayScreenWithStats) != bWithStatistics))
            {
                CloseScreen(m_oDisplayScreen);
            }
            if (m_oDisplayScreen == null && bDisplayScreenEnabled)
            {
                m_oDisplayScreen = bWithStatistics ? (BaseScoreboardForm)new frmDisplayScreenWithStats(this) : new frmDisplayScreenWithoutStats(this);
                OpenScreen(m_oDisplayScreen, DisplayScreenTypeGroup);
            }

            bool bStatisticsScreenEnabled = Options.Screens.GetScreen(StatisticsScreenBothTeamsTypeGroup).Enabled.Value;
            if (m_oStatisticsScreenBothTeams != null && !bStatisticsScreenEnabled)
            {
                CloseScreen(m_oStatisticsScreenBothTeams);
            }
            if (m_oStatisticsScreenBothTeams == null && bStatisticsScreenEnabled)
            {
                m_oStatisticsScreenBothTeams = new frmStatisticsScreenBothTeams(this);
                OpenScreen(m_oStatisticsScreenBothTeams, StatisticsScreenBothTeamsTypeGroup);
            }
        }

        private void OpenScreen(BaseScoreboardForm TheScreen, ProfileScreenTypeGroup TheTypeGroup)
        {
            TheScreen.CodeResizing = true;
            Options.Screens.PlaceScreen(TheScreen, TheTypeGroup);
            TheScreen.CodeResizing = false;
            TheScreen.FormClosed += Screen_FormClosed;
            m_oScreens.Add(TheScreen);
            TheScreen.Show();
        }

        ///<summary>Closes a screen without asking (the options no longer want it). It closes once the options change has reached every
        /// screen: the screen's own handler of this change is still to run.</summary>
        private void CloseScreen(BaseScoreboardForm TheScreen)
        {
            if (TheScreen == m_oDisplayScreen) { m_oDisplayScreen = null; }
            if (TheScreen == m_oStatisticsScreenBothTeams) { m_oStatisticsScreenBothTeams = null; }
            TheScreen.BeginInvoke(new System.Action(TheScreen.ForceClose));
        }

        private void Screen_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            m_oScreens.Remove((BaseScoreboardForm)sender);
            if (sender == m_oDisplayScreen) { m_oDisplayScreen = null; }
            if (sender == m_oStatisticsScreenBothTeams) { m_oStatisticsScreenBothTeams = null; }
        }
    }
}
