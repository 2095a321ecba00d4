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

        // Whether a top left or right picture was set at the last change, so the licence is asked only when the first is set.
        private bool m_TopLeftRightPicturesPrevEnabled = false;

        // While m_Loading, the change handlers leave the other settings alone and ask for no licence;
        //   it stays true until the dialog has loaded its values
        private bool m_Loading = true;

        // this list of objects is disposed of when the Option Configuration form (this object) is closed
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
