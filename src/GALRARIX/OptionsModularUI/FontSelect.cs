/*
 * Edits a FontOption: a label fills the top half, and the bottom half holds a box that names the
 * font, written in that font, with a Change button beside it. The font dialog sets the option's
 * Value, and the ValueChanged handler hooked in the Options setter then calls ShowFont, which
 * redraws the box. Options can be swapped or set to null, which empties the box. OnLayout places
 * all three parts from the client size and BoxWidth.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
    ///<summary>Edits a font option: its label, a box naming the font (written in it), and a button that opens a font dialog.</summary>
    public class FontSelect : UserControl
    {
        private Label m_oLabel = new Label();
        private Label m_oBox = new Label();
        private Button m_oChange = new Button();
        /// <summary>
        /// Width of the font box in pixels; it is cast to int wherever it is used for layout.
        /// </summary>
        private long m_lBoxWidth = 175;
        private FontOption m_oOptions;

        public FontSelect()
        {
            m_oLabel.AutoSize = false;
            m_oLabel.TextAlign = ContentAlignment.BottomLeft;
            m_oBox.AutoSize = false;
            m_oBox.AutoEllipsis = true;
            m_oBox.BorderStyle = BorderStyle.FixedSingle;
            m_oBox.BackColor = SystemColors.Window;
            m_oBox.TextAlign = ContentAlignment.MiddleLeft;
            m_oChange.Text = "Change";
            m_oChange.Click += m_oChange_Click;
            Controls.AddRange(new Control[] { m_oLabel, m_oBox, m_oChange });
            Size = new Size(260, 40);
        }

        public string FontLabel { get { return m_oLabel.Text; } set { m_oLabel.Text = value; } }
        public string ChangeButtonText { get { return m_oChange.Text; } set { m_oChange.Text = value; } }
        /// <summary>
        /// PerformLayout runs OnLayout, so a new width takes effect at once.
        /// </summary>
        public long BoxWidth { get { return m_lBoxWidth; } set { m_lBoxWidth = value; PerformLayout(); } }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FontOption Options
        {
            get { return m_oOptions; }
            set
            {
                // The handler is moved from the old option to the new one, so only the shown
                // option updates the box.
                if (m_oOptions != null) m_oOptions.ValueChanged -= Options_ValueChanged;
                m_oOptions = value;
                if (m_oOptions != null) m_oOptions.ValueChanged += Options_ValueChanged;
                ShowFont();
            }
        }

        private void Options_ValueChanged(BaseOptionValue<Font> sender, Font NewValue)
        {
            ShowFont();
        }

        private void ShowFont()
        {
            // A null option or a null font leaves the box empty.
            if (m_oOptions == null || m_oOptions.Value == null)
            {
                m_oBox.Text = "";
                return;
            }
            Font oFont = m_oOptions.Value;
            // Written in the font itself, at the box's size.
            m_oBox.Font = new Font(oFont.FontFamily, 9f, oFont.Style);
            // Builds text such as "<name>, 10.5pt, Bold, Italic": the size uses at most one
            // decimal, and a Regular style is left out.
            m_oBox.Text = oFont.Name + ", " + oFont.SizeInPoints.ToString("0.#") + "pt" + (oFont.Style == FontStyle.Regular ? "" : ", " + oFont.Style);
        }

        private void m_oChange_Click(object sender, EventArgs e)
        {
            ChooseFont();
        }

        private void ChooseFont()
        {
            if (m_oOptions == null) return;
            using (FontDialog oDialog = new FontDialog())
            {
                // The dialog opens on the current font; only OK replaces the value, and choosing
                // an equal font raises nothing.
                oDialog.Font = m_oOptions.Value;
                if (oDialog.ShowDialog(this) == DialogResult.OK)
                    m_oOptions.Value = oDialog.Font;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // With a 260×40 client area, iRow is 20: the label takes 0,0,260,20, the box
            // 0,20,175,20, and the button 179,19 with width max(81, 50) = 81 and height 21.
            int iRow = ClientSize.Height / 2;
            m_oLabel.SetBounds(0, 0, ClientSize.Width, iRow);
            m_oBox.SetBounds(0, iRow, (int)m_lBoxWidth, ClientSize.Height - iRow);
            m_oChange.SetBounds((int)m_lBoxWidth + 4, iRow - 1, System.Math.Max(ClientSize.Width - (int)m_lBoxWidth - 4, 50), ClientSize.Height - iRow + 1);
        }
    }
}
