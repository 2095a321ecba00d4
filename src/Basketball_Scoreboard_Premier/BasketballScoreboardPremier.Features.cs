using GALRARIX.HttpRemote2;
using GALRARIX.ScoreBanner;

namespace Basketball_Scoreboard_Premier
{
    ///<summary>The scoreboard's score banner, web remote, data output and relay control.</summary>
    public partial class BasketballScoreboardPremier
    {
        private static readonly ScoreBannerConfig m_oScoreBannerConfig = new ScoreBannerConfig(ScoreBannerOption.TeamItemsEnum.TeamLogo | ScoreBannerOption.TeamItemsEnum.TeamName | ScoreBannerOption.TeamItemsEnum.TeamScore);
        private readonly HttpRemoteServer m_oWebRemoteServer = new HttpRemoteServer();
        private ScoreBannerScreen m_oScoreBannerScreen;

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

        ///<summary>Puts the score banner screen back to its first size and position.</summary>
        public void ResetScoreBannerWindowState()
        {
            if (m_oScoreBannerScreen != null) m_oScoreBannerScreen.ResetWindowState();
        }
    }
}
