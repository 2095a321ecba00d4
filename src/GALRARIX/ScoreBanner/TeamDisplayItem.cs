namespace GALRARIX.ScoreBanner
{
    ///<summary>One item a team shows on the score banner, with its place (SortOrder; 0 = not shown).</summary>
    public class TeamDisplayItem
    {
        private string m_sDisplayText;
        private ScoreBannerOption.TeamItemsEnum m_eTeamItem;

        public TeamDisplayItem(string DisplayText, ScoreBannerOption.TeamItemsEnum TeamItem)
        {
            m_sDisplayText = DisplayText;
            m_eTeamItem = TeamItem;
        }

        public string DisplayText
        {
            get { return m_sDisplayText; }
        }

        public ScoreBannerOption.TeamItemsEnum TeamItem
        {
            get { return m_eTeamItem; }
        }

        public int SortOrder { get; set; }
    }
}
