/*
 * Shows one RelayOption on a single line: a label, a read-only preview of the option's text and a
 * "..." button. Setting Options subscribes to both BoardName and RelayNumber, so a change to
 * either refreshes the preview. LayoutParts sizes the control from fixed widths and is held off
 * between BeginInit and EndInit. The button opens a modal dialog built in code that lists the
 * boards RelayBoardDevice reports. The option is written only when the dialog closes with OK, and
 * a Test button pulses the relay chosen in the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RelayBoard;

namespace GALRARIX.RelayControl
{
    ///<summary>One relay in a line: its label, the relay chosen (board and number) and a button that opens a small dialog
    /// to choose it from the relay boards present, with a Test button that pulses it.</summary>
    public class RelaySelectCompact : UserControl, ISupportInitialize
    {
        private RelayOption m_oOptions;
        private Label m_oLabel = new Label();
        private TextBox m_oPreview = new TextBox();
        private Button m_oChoose = new Button();
        /// <summary>
        /// The button's width, used as is unless ButtonWidthAutoSize is set.
        /// </summary>
        private int m_iButtonWidth = 23;
        private bool m_bButtonWidthAutoSize = false;
        private long m_lLabelWidth = 50;
        private long m_lPreviewWidth = 130;
        /// <summary>
        /// True between BeginInit and EndInit; LayoutParts returns at once while it is set.
        /// </summary>
        private bool m_bInitializing = false;
        /// <summary>
        /// These two fields are set each time the dialog is built, so that oTest_Click can read the
        /// choice being made in it.
        /// </summary>
        private ComboBox m_oBoard;
        private NumericUpDown m_oNumber;

        public RelaySelectCompact()
        {
            m_oLabel.TextAlign = ContentAlignment.MiddleLeft;
            m_oPreview.ReadOnly = true;
            m_oChoose.Text = "...";
            m_oChoose.Click += m_oChoose_Click;
            Controls.AddRange(new Control[] { m_oLabel, m_oPreview, m_oChoose });
            ShowRelay();
            // The default widths give 50 + 130 + 2 + 23 = 205 pixels.
            LayoutParts();
        }

        /// <summary>
        /// Each size-related setter lays the control out again.
        /// </summary>
        public int ButtonWidth { get { return m_iButtonWidth; } set { m_iButtonWidth = value; LayoutParts(); } }
        public bool ButtonWidthAutoSize { get { return m_bButtonWidthAutoSize; } set { m_bButtonWidthAutoSize = value; LayoutParts(); } }
        ///<summary>The chooser dialog's icon.</summary>
        public Icon Icon { get; set; }
        public Font LabelFont { get { return m_oLabel.Font; } set { m_oLabel.Font = value; LayoutParts(); } }
        public long LabelWidth { get { return m_lLabelWidth; } set { m_lLabelWidth = value; LayoutParts(); } }
        public Font PreviewFont { get { return m_oPreview.Font; } set { m_oPreview.Font = value; LayoutParts(); } }
        public long PreviewWidth { get { return m_lPreviewWidth; } set { m_lPreviewWidth = value; LayoutParts(); } }
        ///<summary>The chooser dialog's title.</summary>
        public string ProgramName { get; set; }
        /// <summary>
        /// Changing the label text does not lay out again; the label's width comes only from
        /// LabelWidth.
        /// </summary>
        public string RelayLabel { get { return m_oLabel.Text; } set { m_oLabel.Text = value; } }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RelayOption Options
        {
            get { return m_oOptions; }
            set
            {
                if (m_oOptions != null)
                {
                    // The old option's two events are released so they no longer update this
                    // preview.
                    m_oOptions.BoardName.ValueChanged -= BoardName_ValueChanged;
                    m_oOptions.RelayNumber.ValueChanged -= RelayNumber_ValueChanged;
                }
                m_oOptions = value;
                if (m_oOptions != null)
                {
                    m_oOptions.BoardName.ValueChanged += BoardName_ValueChanged;
                    m_oOptions.RelayNumber.ValueChanged += RelayNumber_ValueChanged;
                }
                // The preview updates even when the new option is null.
                ShowRelay();
            }
        }

        private void m_oChoose_Click(object sender, EventArgs e)
        {
            ChooseRelay();
        }

        private void BoardName_ValueChanged(OptionsModular.BaseOptionValue<string> sender, string NewValue) { ShowRelay(); }
        private void RelayNumber_ValueChanged(OptionsModular.BaseOptionValue<int> sender, int NewValue) { ShowRelay(); }

        public void BeginInit()
        {
            m_bInitializing = true;
        }

        /// <summary>
        /// Layout was skipped while initializing, so it runs once here with every property in
        /// place.
        /// </summary>
        public void EndInit()
        {
            m_bInitializing = false;
            LayoutParts();
        }

        private void ShowRelay()
        {
            // With no board chosen, ToString gives "(none)"; with no option, the preview is empty.
            m_oPreview.Text = m_oOptions == null ? "" : m_oOptions.ToString();
        }

        private void LayoutParts()
        {
            if (m_bInitializing) return;
            // With auto-size on, the button is at least the measured text width plus 10, and never
            // narrower than ButtonWidth.
            int iButton = m_bButtonWidthAutoSize ? Math.Max(m_iButtonWidth, TextRenderer.MeasureText(m_oChoose.Text, m_oChoose.Font).Width + 10) : m_iButtonWidth;
            // The row height follows the preview box's preferred height, which depends on
            // PreviewFont.
            int iHeight = m_oPreview.PreferredHeight;
            m_oLabel.SetBounds(0, 0, (int)m_lLabelWidth, iHeight);
            m_oPreview.SetBounds((int)m_lLabelWidth, 0, (int)m_lPreviewWidth, iHeight);
            m_oChoose.SetBounds((int)(m_lLabelWidth + m_lPreviewWidth) + 2, 0, iButton, iHeight);
            // The control is resized to fit its parts exactly, including a 2-pixel gap before the
            // button.
            Size = new Size((int)(m_lLabelWidth + m_lPreviewWidth) + 2 + iButton, iHeight);
        }

        private void ChooseRelay()
        {
            // Without an option, the button does nothing.
            if (m_oOptions == null) return;
            using (Form oDialog = new Form())
            {
                oDialog.Text = string.IsNullOrEmpty(ProgramName) ? RelayLabel : ProgramName + " - " + RelayLabel;
                if (Icon != null) oDialog.Icon = Icon;
                oDialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                oDialog.MinimizeBox = false;
                oDialog.MaximizeBox = false;
                oDialog.StartPosition = FormStartPosition.CenterParent;
                oDialog.ClientSize = new Size(300, 110);
                ComboBox oBoard = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                // Item 0 stands for no board, so a SelectedIndex above 0 always means a real board
                // name.
                oBoard.Items.Add("(none)");
                oBoard.Items.AddRange(RelayBoardDevice.GetBoardNames());
                // A saved name that is not among the items gives -1, which Max turns into 0, shown
                // as "(none)".
                oBoard.SelectedIndex = Math.Max(0, oBoard.Items.IndexOf(m_oOptions.BoardName.Value));
                NumericUpDown oNumber = new NumericUpDown { Minimum = 1, Maximum = RelayBoardDevice.RELAY_COUNT };
                // NumericUpDown.Value throws outside 1..RELAY_COUNT, so the saved number is
                // clamped first.
                oNumber.Value = Math.Max(1, Math.Min(RelayBoardDevice.RELAY_COUNT, m_oOptions.RelayNumber.Value));
                Button oTest = new Button { Text = "Test" };
                m_oBoard = oBoard;
                m_oNumber = oNumber;
                oTest.Click += oTest_Click;
                // Buttons with a DialogResult close the modal dialog with that result.
                Button oOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
                Button oCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                oDialog.Controls.Add(new Label { Text = "Board:", Bounds = new Rectangle(10, 13, 60, 18) });
                oBoard.SetBounds(75, 10, 210, 21);
                oDialog.Controls.Add(new Label { Text = "Relay:", Bounds = new Rectangle(10, 43, 60, 18) });
                oNumber.SetBounds(75, 40, 60, 21);
                oTest.SetBounds(145, 39, 60, 23);
                oOk.SetBounds(129, 76, 75, 23);
                oCancel.SetBounds(210, 76, 75, 23);
                oDialog.Controls.AddRange(new Control[] { oBoard, oNumber, oTest, oOk, oCancel });
                oDialog.AcceptButton = oOk;
                oDialog.CancelButton = oCancel;
                // Cancel or closing the window leaves the option unchanged.
                if (oDialog.ShowDialog(this) != DialogResult.OK) return;
                // Choosing "(none)" stores "", which makes IsSet false. Each assignment raises
                // ValueChanged, and that refreshes the preview.
                m_oOptions.BoardName.Value = oBoard.SelectedIndex > 0 ? (string)oBoard.SelectedItem : "";
                // The number is stored even when no board is chosen.
                m_oOptions.RelayNumber.Value = (int)oNumber.Value;
            }
        }

        private void oTest_Click(object sender, EventArgs e)
        {
            // Test pulses the board and number shown in the dialog, not the saved option. With
            // "(none)" selected it does nothing.
            if (m_oBoard.SelectedIndex > 0) RelayBoardDevice.Pulse((string)m_oBoard.SelectedItem, (int)m_oNumber.Value);
        }
    }
}
