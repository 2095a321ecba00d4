using System;
using System.Windows.Forms;

namespace GALRARIX.NetworkScoreboard
{
    ///<summary>The options dialog's list of the program's screens. Only the members the dialog uses stand here so far;
    /// the screens setup itself (issue 11) fills it in.</summary>
    public class ProfileScreenSelector : UserControl
    {
        public enum ProfileScreenChangeTypeEnum
        {
            Add,
            Edit,
            Remove
        }

        public class PositionUsingCoordinatesSelectingEventArgs : EventArgs
        {
            public bool Cancel { get; set; }
        }

        public class ProfileScreenChangedEventArgs : EventArgs
        {
            public ProfileScreenChangedEventArgs(ProfileScreenChangeTypeEnum TheChangeType) { ChangeType = TheChangeType; }
            public ProfileScreenChangeTypeEnum ChangeType { get; private set; }
        }

        public delegate void PositionUsingCoordinatesSelectingEventHandler(ProfileScreenSelector sender, PositionUsingCoordinatesSelectingEventArgs e);
        public delegate void ProfileScreenChangedEventHandler(ProfileScreenSelector sender, ProfileScreenChangedEventArgs e);
        public delegate void ProfileScreenTypeGroupEnabledChangingEventHandler(ProfileScreenSelector sender, ProfileScreenTypeGroup ProfileScreenTypeGroup, bool NewEnabled, ref bool Cancel);
        public delegate void SizePositionWizardVisibleChangedEventHandler(ProfileScreenSelector sender, bool IsVisible);

        public event PositionUsingCoordinatesSelectingEventHandler PositionUsingCoordinatesSelecting;
        public event ProfileScreenChangedEventHandler ProfileScreenChanged;
        public event ProfileScreenTypeGroupEnabledChangingEventHandler ProfileScreenTypeGroupEnabledChanging;
        public event SizePositionWizardVisibleChangedEventHandler SizePositionWizardVisibleChanged;

        public bool ScreenSetupLinkVisible { get; set; }

        ///<summary>Makes the current screens the state RestoreState goes back to.</summary>
        public void UseCurrentStateForRestore() { }

        public void RestoreState() { }
    }

    ///<summary>A kind of screen in the screens setup (issue 11).</summary>
    public class ProfileScreenTypeGroup
    {
    }
}
