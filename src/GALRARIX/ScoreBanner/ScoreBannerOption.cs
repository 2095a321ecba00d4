using System.Drawing;
using GALRARIX.OptionsModular;

namespace GALRARIX.ScoreBanner
{
    ///<summary>The score banner's settings: the place of each team item (1 = first, 0 = not shown), its colours and the
    /// bounds of its window (a width of 0: not placed yet).</summary>
    public class ScoreBannerOption : BaseOptionObject
    {
        [System.Flags]
        public enum TeamItemsEnum
        {
            TeamLogo = 1,
            TeamName = 2,
            TeamScore = 4,
            TeamSetsWon = 8
        }

        public readonly IntegerOption TeamLogoIndex = new IntegerOption(1);
        public readonly IntegerOption TeamNameIndex = new IntegerOption(2);
        public readonly IntegerOption TeamScoreIndex = new IntegerOption(3);
        public readonly IntegerOption TeamSetsWonIndex = new IntegerOption(4);

        public readonly ColorOption ColorBackground = new ColorOption(Color.Black);
        public readonly ColorOption ColorTeamName = new ColorOption(Color.White);
        public readonly ColorOption ColorScoreBackground = new ColorOption(Color.FromArgb(64, 64, 64));
        public readonly ColorOption ColorScore = new ColorOption(Color.FromArgb(255, 128, 0));

        public readonly IntegerOption WindowLeft = new IntegerOption(0);
        public readonly IntegerOption WindowTop = new IntegerOption(0);
        public readonly IntegerOption WindowWidth = new IntegerOption(0);
        public readonly IntegerOption WindowHeight = new IntegerOption(0);

        public IntegerOption GetTeamItemIndexOption(TeamItemsEnum TheTeamItem)
        {
            switch (TheTeamItem)
            {
                case TeamItemsEnum.TeamLogo: return TeamLogoIndex;
                case TeamItemsEnum.TeamName: return TeamNameIndex;
                case TeamItemsEnum.TeamScore: return TeamScoreIndex;
                case TeamItemsEnum.TeamSetsWon: return TeamSetsWonIndex;
                default: return null;
            }
        }

        ///<summary>Forgets where the window was, so it opens at its first size and position again.</summary>
        public void ResetWindowState()
        {
            WindowLeft.ResetToDefault();
            WindowTop.ResetToDefault();
            WindowWidth.ResetToDefault();
            WindowHeight.ResetToDefault();
        }
    }
}
