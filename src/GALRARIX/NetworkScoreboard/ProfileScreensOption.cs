using System.Drawing;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.NetworkScoreboard
{
    ///<summary>Where and whether each kind of screen is shown: one entry per screen type group, found by its Id.</summary>
    public class ProfileScreensOption : BaseOptionObject
    {
        ///<summary>One screen: shown or not, and, when placed using coordinates, its bounds on the desktop.</summary>
        public class ProfileScreenOption : BaseOptionObject
        {
            public readonly StringOption TypeGroupId = new StringOption("");
            public readonly BooleanOption Enabled = new BooleanOption(true);
            public readonly BooleanOption PositionUsingCoordinates = new BooleanOption(false);
            public readonly IntegerOption Left = new IntegerOption(0);
            public readonly IntegerOption Top = new IntegerOption(0);
            public readonly IntegerOption Width = new IntegerOption(800);
            public readonly IntegerOption Height = new IntegerOption(600);

            public Rectangle Bounds
            {
                get { return new Rectangle(Left.Value, Top.Value, Width.Value, Height.Value); }
                set
                {
                    Left.Value = value.Left;
                    Top.Value = value.Top;
                    Width.Value = value.Width;
                    Height.Value = value.Height;
                }
            }
        }

        public class ProfileScreenOptionList : BaseOptionList<ProfileScreenOption>
        {
        }

        public readonly ProfileScreenOptionList Screens = new ProfileScreenOptionList();

        ///<summary>The entry of a screen type group; it is added (shown as the group is by default, not placed) the first time
        /// it is asked for.</summary>
        public ProfileScreenOption GetScreen(ProfileScreenTypeGroup TheTypeGroup)
        {
            foreach (ProfileScreenOption oScreen in Screens)
            {
                if (oScreen.TypeGroupId.Value == TheTypeGroup.Id) return oScreen;
            }
            ProfileScreenOption oNew = new ProfileScreenOption();
            oNew.TypeGroupId.Value = TheTypeGroup.Id;
            oNew.Enabled.Value = TheTypeGroup.EnabledByDefault;
            Screens.Add(oNew);
            return oNew;
        }
    

        ///<summary>Puts a screen of the group where the user placed it; one not placed using coordinates is left where
        /// Windows puts it.</summary>
        public void PlaceScreen(Form TheScreen, ProfileScreenTypeGroup TheTypeGroup)
        {
            ProfileScreenOption oScreen = GetScreen(TheTypeGroup);
            if (!oScreen.PositionUsingCoordinates.Value) return;
            TheScreen.StartPosition = FormStartPosition.Manual;
            TheScreen.WindowState = FormWindowState.Normal;
            TheScreen.Bounds = oScreen.Bounds;
        }
    }
}
