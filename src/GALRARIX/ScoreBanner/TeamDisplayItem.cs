namespace GALRARIX.ScoreBanner
{
    ///<summary>One item a team shows on the score banner, with its place (SortOrder; 0 = not shown).</summary>
    public class TeamDisplayItem
    {
        private string m_sDisplayText;
        private ScoreBannerOption.TeamItemsEnum m_lTeamItem;

        public TeamDisplayItem(string DisplayText, ScoreBannerOption.TeamItemsEnum TeamItem)
        {
            m_sDisplayText = DisplayText;
            m_lTeamItem = TeamItem;
        }

        public string DisplayText
        {
            get { return m_sDisplayText; }
        }

        public ScoreBannerOption.TeamItemsEnum TeamItem
        {
            get { return m_lTeamItem; }
        }

        public int SortOrder { get; set; }
    }
}
