using System.ComponentModel;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.OptionsModularUI;


namespace Basketball_Scoreboard_Premier
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class frmOptions : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Field initializers run before the constructor body, so every binding list already
        /// exists, empty, when InitializeComponent and the Load handler run.
        /// </summary>
        private GALRARIX.OptionsModularUI.KeyBindingList m_oKeyBindings = new GALRARIX.OptionsModularUI.KeyBindingList();
        private GALRARIX.OptionsModularUI.PictureBindingList m_oPictureBindings = new GALRARIX.OptionsModularUI.PictureBindingList();
        private GALRARIX.OptionsModularUI.CheckboxBindingList m_oCheckboxBindings = new GALRARIX.OptionsModularUI.CheckboxBindingList();
        private GALRARIX.OptionsModularUI.SoundBindingList m_oSoundBindings = new GALRARIX.OptionsModularUI.SoundBindingList();
        private GALRARIX.OptionsModularUI.StringBindingList m_oStringBindings = new GALRARIX.OptionsModularUI.StringBindingList();
        private GALRARIX.OptionsModularUI.GenericBindingList<object> m_oOtherBindings = new GALRARIX.OptionsModularUI.GenericBindingList<object>();

        // ID: #1225 - to disable top#/lef#/right# selection picture controls when the user sets the number of players per team to 4
        private bool m_TopLeftRightPicturesPrevEnabled = false;

        //
        // the presence of m_oOptionsSyncingFromMainScoreboard, syncOptions+ and related PropertyChanged updates are
        //   part of usability changes so the user can get immediate feedback from changing some configuration settings instead of needing to close the configuration
        //       without this change, you have to close the configuration page to see if the change does what you want
        //   part of this implementation minimizes changes like reoccuring disposal of the OptionsModularUIInterface, such as implementing restarting with the same current:
        //       OptionsModularUIInterface.RestartWithSameScoreboard()
        //

        // if m_Loading we do not want the database updated until we are thoroughly incharge of our state
        //   this allows for changing configuration without committing the changes
        //   this approach also means that data validation and issues blocking committing changes can be localized into this set of implementations
        private bool m_Loading = true;

        // this list of objects is disposed of when the Option Configuration form (this object) is closed
        // so we need to store anything created here that gets assigned a BaseEventHandler
        private GALRARIX.Common.DisposableList m_oOptionsSyncingFromMainScoreboard = new GALRARIX.Common.DisposableList();

        public frmOptions()
        {
            // Handlers are attached before InitializeComponent, so a Resize raised while the
            // designer code sizes the form can reach frmOptions_Resize before every control is
            // assigned.
            Resize += frmOptions_Resize;
            Disposed += frmOptions_Disposed;
            FormClosing += frmOptions_FormClosing;
            Load += frmOptions_Load;
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components stays null when no designer component was added to it, and it holds
                // only those components.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Kept in finally so the base form is still released even if disposing a component
                // throws.
                base.Dispose(disposing);
            }
        }
    }
}
