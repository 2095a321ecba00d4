namespace GALRARIX.ScoreBanner
{
    ///<summary>What a program's score banner can show: the team items that game has (a game without sets has no sets won).</summary>
    public class ScoreBannerConfig
    {
        private ScoreBannerOption.TeamItemsEnum m_lAllowedTeamItems;

        public ScoreBannerConfig(ScoreBannerOption.TeamItemsEnum TheAllowedTeamItems)
        {
            m_lAllowedTeamItems = TheAllowedTeamItems;
        }

        public ScoreBannerOption.TeamItemsEnum AllowedTeamItems
        {
            get { return m_lAllowedTeamItems; }
        }
    }
}
