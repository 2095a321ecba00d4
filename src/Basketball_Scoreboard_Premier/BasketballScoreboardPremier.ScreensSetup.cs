/*
 * Defines the six screen kinds as shared static instances and hands them out, control screen
 * first, in one fixed list. The screens code walks that list to open, place and close screens, and
 * tells the control screen apart with == against the static ControlScreenTypeGroup.
 */
using GALRARIX.NetworkScoreboard;

namespace Basketball_Scoreboard_Premier
{
    ///<summary>The scoreboard's kinds of screens for the screens setup. A screen is opened when its group is enabled in
    /// Options.Screens (GetScreen(group).Enabled) and placed with Options.Screens.PlaceScreen(screen, group).</summary>
    public partial class BasketballScoreboardPremier
    {
        /// <summary>
        /// The control screen's group: UpdateScreens neither opens nor closes it, and Launch opens
        /// it itself.
        /// </summary>
        public static readonly ProfileScreenTypeGroup ControlScreenTypeGroup = new ProfileScreenTypeGroup("ControlScreen", "Control screen", false);
        public static readonly ProfileScreenTypeGroup DisplayScreenTypeGroup = new ProfileScreenTypeGroup("DisplayScreen", "Display screen", true);
        public static readonly ProfileScreenTypeGroup ShotClockScreenTypeGroup = new ProfileScreenTypeGroup("ShotClockScreen", "Shot clock screen", false);
        public static readonly ProfileScreenTypeGroup StatisticsScreenBothTeamsTypeGroup = new ProfileScreenTypeGroup("StatisticsScreenBothTeams", "Statistics screen (both teams)", false);
        public static readonly ProfileScreenTypeGroup StatisticsScreenTeam1TypeGroup = new ProfileScreenTypeGroup("StatisticsScreenTeam1", "Statistics screen team 1", false);
        public static readonly ProfileScreenTypeGroup StatisticsScreenTeam2TypeGroup = new ProfileScreenTypeGroup("StatisticsScreenTeam2", "Statistics screen team 2", false);

        ///<summary>The rows of the screens setup (ProfileScreenSelector.TypeGroups).</summary>
        public ProfileScreenTypeGroup[] ProfileScreenTypeGroups
        {
            get
            {
                // A new array is built on each read, so a caller that changes its copy changes no
                // other caller's list; this order is the order screens are visited in.
                return new ProfileScreenTypeGroup[] { ControlScreenTypeGroup, DisplayScreenTypeGroup, ShotClockScreenTypeGroup,
                    StatisticsScreenBothTeamsTypeGroup, StatisticsScreenTeam1TypeGroup, StatisticsScreenTeam2TypeGroup };
            }
        }

        public bool ProfileScreenTypeGroupIsControlScreen(ProfileScreenTypeGroup TheProfileScreenTypeGroup)
        {
            return TheProfileScreenTypeGroup == ControlScreenTypeGroup;
        }
    }
}
