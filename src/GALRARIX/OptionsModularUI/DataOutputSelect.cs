/*
 * Edits a DataOutputOption with a check box bound through OptionBindings.Bind and a path box that
 * writes each change into OutputFile. The path is copied from the option only when Options is set;
 * after that, the box sends its changes to the option. The Browse button picks a path in a save
 * dialog and puts it in the box, which then passes it on.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
    ///<summary>The data output settings: whether it is enabled and the file the values are written to.</summary>
    public class DataOutputSelect : UserControl
    {
        private DataOutputOption m_oOptions;
        private OptionBinding<bool> m_oEnabledBinding;
        private CheckBox m_oEnabled = new CheckBox();
        private Label m_oFileLabel = new Label();
        private TextBox m_oFile = new TextBox();
        private Button m_oBrowse = new Button();

        public DataOutputSelect()
        {
            m_oEnabled.Text = "Data output enabled";
            m_oEnabled.SetBounds(0, 0, 200, 22);
            m_oFileLabel.Text = "Write the scoreboard's values to the file:";
            m_oFileLabel.SetBounds(0, 28, 300, 18);
            m_oFile.SetBounds(0, 48, 300, 20);
            m_oFile.TextChanged += m_oFile_TextChanged;
            m_oBrowse.Text = "Browse...";
            m_oBrowse.SetBounds(304, 46, 80, 24);
            m_oBrowse.Click += m_oBrowse_Click;
            Controls.AddRange(new Control[] { m_oEnabled, m_oFileLabel, m_oFile, m_oBrowse });
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataOutputOption Options
        {
            get { return m_oOptions; }
            set
            {
                // The field is cleared before the box text is set, so the TextChanged raised at
                // the next steps writes to no option, neither the old one nor the new one.
                if (m_oEnabledBinding != null) m_oEnabledBinding.Dispose();
                m_oEnabledBinding = null;
                m_oOptions = null;
                if (value == null) return;
                m_oFile.Text = value.OutputFile.Value;
                m_oOptions = value;
                m_oEnabledBinding = OptionBindings.Bind(m_oOptions.Enabled, m_oEnabled);
            }
        }

        private void m_oFile_TextChanged(object sender, EventArgs e)
        {
            if (m_oOptions != null) m_oOptions.OutputFile.Value = m_oFile.Text;
        }

        private void m_oBrowse_Click(object sender, EventArgs e)
        {
            Browse();
        }

        private void Browse()
        {
            using (SaveFileDialog oDialog = new SaveFileDialog())
            {
                oDialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                oDialog.FileName = m_oFile.Text;
                // With this off, choosing an existing file asks nothing; cancelling the dialog
                // keeps the current path.
                oDialog.OverwritePrompt = false;
                if (oDialog.ShowDialog(this) == DialogResult.OK) m_oFile.Text = oDialog.FileName;
            }
        }
    }
}
