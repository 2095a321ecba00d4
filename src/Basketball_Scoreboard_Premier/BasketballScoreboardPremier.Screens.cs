using GALRARIX.Common.VideoPlayer;
using GALRARIX.NetworkScoreboard;
using GALRARIX.Scoreboard;

namespace Basketball_Scoreboard_Premier
{
    ///<summary>The audience's screens: the display screen (with the players' statistics when they are tracked, otherwise without), the
    /// shot clock screen and the statistics screens for both teams and for each team, each shown when the screens setup enables it and placed where it says; and the video
    /// player whose videos play on the display screen.</summary>
    public partial class BasketballScoreboardPremier
    {
        ///<summary>The open screens, which ForceClose closes.</summary>
        private readonly System.Collections.Generic.List<BaseScoreboardForm> m_oScreens = new System.Collections.Generic.List<BaseScoreboardForm>();
        private ExternalController m_oVideoPlayerController;
        ///<summary>The screen open for each row of the screens setup .</summary>
        private readonly System.Collections.Generic.Dictionary<ProfileScreenTypeGroup, BaseScoreboardForm> m_oScreensByTypeGroup = new System.Collections.Generic.Dictionary<ProfileScreenTypeGroup, BaseScoreboardForm>();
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
            BaseScoreboardForm oDisplayScreen;
            if (m_oScreensByTypeGroup.TryGetValue(DisplayScreenTypeGroup, out oDisplayScreen)) { oDisplayScreen.Activate(); }
        }

        private void Screens_OptionsChanged(BasketballScoreboardPremier sender)
        {
            UpdateScreens();
        }

        private void UpdateScreens()
        {
            foreach (ProfileScreenTypeGroup oTypeGroup in ProfileScreenTypeGroups)
            {
                BaseScoreboardForm oScreen;
                m_oScreensByTypeGroup.TryGetValue(oTypeGroup, out oScreen);
                bool bEnabled = Options.Screens.GetScreen(oTypeGroup).Enabled.Value;
                bool bIsControlScreen = ProfileScreenTypeGroupIsControlScreen(oTypeGroup);
                if (oScreen != null && !bIsControlScreen && (!bEnabled || (oTypeGroup == DisplayScreenTypeGroup && (oScreen is frmDisplayScreenWithStats) != Options.TrackPlayerPointsAndFouls.Value)))
                {
                    CloseScreen(oScreen, oTypeGroup);
                    oScreen = null;
                }
                if (oScreen != null)
                {
                    PlaceScreen(oScreen, oTypeGroup);
                }
                else if (bEnabled && !bIsControlScreen)
                {
                    OpenScreen(CreateScreen(oTypeGroup), oTypeGroup);
                }
            }
        }

        private BaseScoreboardForm CreateScreen(ProfileScreenTypeGroup TheTypeGroup)
        {
            if (TheTypeGroup == DisplayScreenTypeGroup)
            {
                return Options.TrackPlayerPointsAndFouls.Value ? (BaseScoreboardForm)new frmDisplayScreenWithStats(this) : new frmDisplayScreenWithoutStats(this);
            }
            if (TheTypeGroup == ShotClockScreenTypeGroup) { return new frmShotClockScreen(this); }
            if (TheTypeGroup == StatisticsScreenBothTeamsTypeGroup) { return new frmStatisticsScreenBothTeams(this); }
            return new frmStatisticsScreenOneTeam(this, TheTypeGroup == StatisticsScreenTeam1TypeGroup);
        }

        private void OpenScreen(BaseScoreboardForm TheScreen, ProfileScreenTypeGroup TheTypeGroup)
        {
            PlaceScreen(TheScreen, TheTypeGroup);
            TheScreen.FormClosed += Screen_FormClosed;
            m_oScreens.Add(TheScreen);
            m_oScreensByTypeGroup[TheTypeGroup] = TheScreen;
            TheScreen.Show();
        }

        ///<summary>Puts a screen where the screens setup places it. A screen whose row is off (the control screen, which opens anyway)
        /// stays where it opens by default.</summary>
        private void PlaceScreen(BaseScoreboardForm TheScreen, ProfileScreenTypeGroup TheTypeGroup)
        {
            if (!Options.Screens.GetScreen(TheTypeGroup).Enabled.Value) { return; }
            TheScreen.CodeResizing = true;
            Options.Screens.PlaceScreen(TheScreen, TheTypeGroup);
            TheScreen.CodeResizing = false;
        }

        ///<summary>Closes a screen without asking (the options no longer want it). It closes once the options change has reached every
        /// screen: the screen's own handler of this change is still to run.</summary>
        private void CloseScreen(BaseScoreboardForm TheScreen, ProfileScreenTypeGroup TheTypeGroup)
        {
            m_oScreensByTypeGroup.Remove(TheTypeGroup);
            TheScreen.BeginInvoke(new System.Action(TheScreen.ForceClose));
        }

        private void Screen_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            m_oScreens.Remove((BaseScoreboardForm)sender);
            foreach (ProfileScreenTypeGroup oTypeGroup in ProfileScreenTypeGroups)
            {
                BaseScoreboardForm oScreen;
                if (m_oScreensByTypeGroup.TryGetValue(oTypeGroup, out oScreen) && oScreen == sender) { m_oScreensByTypeGroup.Remove(oTypeGroup); }
            }
        }
    }
}
