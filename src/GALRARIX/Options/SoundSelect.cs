/*
 * Holds the path of one event's sound file and shows just its file name. The path changes through
 * three buttons: Change opens a file dialog, Clear sets "", and Default copies DefaultSound. Every
 * change passes through the Sound setter, which ignores repeats and otherwise updates the shown
 * name and raises SoundChanged. The layout splits the control into a label row above and a row
 * with the name box and the three buttons below.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GALRARIX.Options
{
    ///<summary>Picks the sound file played for an event: its label, the file's name, and buttons to change it (file dialog),
    /// clear it (no sound) or go back to the program's own sound (DefaultSound).</summary>
    public class SoundSelect : UserControl
    {
        public delegate void SoundChangedEventHandler(SoundSelect sender, string NewSound);
        public event SoundChangedEventHandler SoundChanged;

        private Label m_oLabel = new Label();
        private TextBox m_oFileName = new TextBox();
        private Button m_oChange = new Button();
        private Button m_oClear = new Button();
        private Button m_oDefault = new Button();
        /// <summary>
        /// Never null; "" means no sound.
        /// </summary>
        private string m_sSound = "";
        private int m_iFileNameWidth = 100;

        public SoundSelect()
        {
            m_oLabel.AutoSize = false;
            m_oLabel.TextAlign = ContentAlignment.BottomLeft;
            m_oFileName.ReadOnly = true;
            m_oChange.Text = "Change";
            m_oChange.Click += m_oChange_Click;
            m_oClear.Text = "Clear";
            m_oClear.Click += m_oClear_Click;
            m_oDefault.Text = "Default";
            m_oDefault.Click += m_oDefault_Click;
            Controls.AddRange(new Control[] { m_oLabel, m_oFileName, m_oChange, m_oClear, m_oDefault });
        }

        public string SoundLabel { get { return m_oLabel.Text; } set { m_oLabel.Text = value; } }
        public string ChangeButtonText { get { return m_oChange.Text; } set { m_oChange.Text = value; } }
        public string ClearButtonText { get { return m_oClear.Text; } set { m_oClear.Text = value; } }
        public string DefaultButtonText { get { return m_oDefault.Text; } set { m_oDefault.Text = value; } }
        /// <summary>
        /// The name box's width; the three buttons share whatever width is left.
        /// </summary>
        public int FileNameWidth { get { return m_iFileNameWidth; } set { m_iFileNameWidth = value; PerformLayout(); } }

        ///<summary>What the Default button sets: the sound's value when nobody changed it.</summary>
        public string DefaultSound { get; set; } = "";

        ///<summary>The sound file's path; "" for no sound.</summary>
        public string Sound
        {
            get { return m_sSound; }
            set
            {
                // Null is treated as "", the same as no sound.
                if (value == null) value = "";
                // Re-setting the same path, for example pressing Default while it is already the
                // default, raises no event.
                if (m_sSound == value) return;
                m_sSound = value;
                // Only the name is shown: "sounds\beep.wav" appears as "beep.wav".
                m_oFileName.Text = Path.GetFileName(value);
                SoundChanged?.Invoke(this, value);
            }
        }

        private void m_oChange_Click(object sender, EventArgs e)
        {
            ChooseSound();
        }

        private void m_oClear_Click(object sender, EventArgs e)
        {
            Sound = "";
        }

        private void m_oDefault_Click(object sender, EventArgs e)
        {
            // DefaultSound is copied at the moment of the click; changing it later does not change
            // Sound.
            Sound = DefaultSound;
        }

        private void ChooseSound()
        {
            using (OpenFileDialog oDialog = new OpenFileDialog())
            {
                oDialog.Filter = "Sounds (*.wav)|*.wav|All files (*.*)|*.*";
                // The dialog opens on the current file when there is one. Cancelling leaves Sound
                // unchanged.
                if (m_sSound != "") oDialog.FileName = m_sSound;
                if (oDialog.ShowDialog(this) == DialogResult.OK)
                    Sound = oDialog.FileName;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // The upper half of the height holds the label, and the lower half holds the name box
            // and buttons.
            int iRow = ClientSize.Height / 2;
            m_oLabel.SetBounds(0, 0, ClientSize.Width, iRow);
            m_oFileName.SetBounds(0, iRow, m_iFileNameWidth, ClientSize.Height - iRow);
            // The buttons split the width right of the name box into three. With width 400 and
            // FileNameWidth 100 they start at x 104, 202 and 300 and are each 96 wide after a
            // 2-pixel gap.
            int iX = m_iFileNameWidth + 4, iWidth = (ClientSize.Width - iX) / 3;
            // The buttons start 1 pixel above the row and are 1 pixel taller.
            m_oChange.SetBounds(iX, iRow - 1, iWidth - 2, ClientSize.Height - iRow + 1);
            m_oClear.SetBounds(iX + iWidth, iRow - 1, iWidth - 2, ClientSize.Height - iRow + 1);
            m_oDefault.SetBounds(iX + 2 * iWidth, iRow - 1, iWidth - 2, ClientSize.Height - iRow + 1);
        }
    }
}
