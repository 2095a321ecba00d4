using GALRARIX.NetworkScoreboard;

namespace Basketball_Scoreboard_Premier
{
    ///<summary>The scoreboard's members for the screens setup and the score banner that the options dialog calls. They
    /// stand here in their smallest form until the screens setup and the score banner (issue 11) fill them in.</summary>
    public partial class BasketballScoreboardPremier
    {
        public bool ProfileScreenTypeGroupIsControlScreen(ProfileScreenTypeGroup TheProfileScreenTypeGroup)
        {
            return false;
        }

        ///<summary>Puts the score banner screen back to its first size and position.</summary>
        public void ResetScoreBannerWindowState()
        {
        }
    }
}
