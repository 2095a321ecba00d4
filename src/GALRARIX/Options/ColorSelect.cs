/*
 * A label fills the top half, and a colour swatch and a Change button share the bottom half.
 * Clicking either the swatch or the button opens a full colour dialog on the current colour.
 * Pressing OK assigns the result through SelectedColor, which repaints the swatch and raises
 * SelectedColorChanged. That event is raised only when the colour differs from the one held.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options
{
    ///<summary>Shows a colour under its label, with a button that opens a colour dialog to change it.</summary>
    public class ColorSelect : UserControl
    {
        public delegate void SelectedColorChangedEventHandler(ColorSelect sender, Color NewColor);
        public event SelectedColorChangedEventHandler SelectedColorChanged;

        private Label m_oLabel = new Label();
        private Panel m_oSwatch = new Panel();
        private Button m_oChange = new Button();
        private Color m_oColor = Color.Empty;

        public ColorSelect()
        {
            m_oLabel.AutoSize = false;
            m_oLabel.TextAlign = ContentAlignment.BottomLeft;
            m_oSwatch.BorderStyle = BorderStyle.FixedSingle;
            m_oSwatch.Click += m_oSwatch_Click;
            m_oChange.Text = "Change";
            m_oChange.Click += m_oChange_Click;
            Controls.AddRange(new Control[] { m_oLabel, m_oSwatch, m_oChange });
        }

        public string ColorLabel { get { return m_oLabel.Text; } set { m_oLabel.Text = value; } }
        public string ChangeButtonText { get { return m_oChange.Text; } set { m_oChange.Text = value; } }

        public Color SelectedColor
        {
            get { return m_oColor; }
            set
            {
                // Color equality also compares whether the colour is named, so a named colour and
                // the same ARGB value count as different.
                if (m_oColor == value) return;
                m_oColor = value;
                // An empty colour cannot be painted, so the swatch shows the system control colour
                // instead.
                m_oSwatch.BackColor = value.IsEmpty ? SystemColors.Control : value;
                SelectedColorChanged?.Invoke(this, value);
            }
        }

        private void m_oSwatch_Click(object sender, EventArgs e)
        {
            ChooseColor();
        }

        private void m_oChange_Click(object sender, EventArgs e)
        {
            ChooseColor();
        }

        private void ChooseColor()
        {
            using (ColorDialog oDialog = new ColorDialog())
            {
                oDialog.FullOpen = true;
                oDialog.Color = m_oColor;
                // Cancelling the dialog leaves the colour and the swatch unchanged.
                if (oDialog.ShowDialog(this) == DialogResult.OK)
                    SelectedColor = oDialog.Color;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int iRow = ClientSize.Height / 2;
            m_oLabel.SetBounds(0, 0, ClientSize.Width, iRow);
            // The button keeps room for its text; the swatch takes the rest, up to 60 pixels.
            int iButton = System.Math.Min(TextRenderer.MeasureText(m_oChange.Text, m_oChange.Font).Width + 16, ClientSize.Width / 2);
            // For example, in a control 200 wide with a button text 50 wide, the button gets
            // min(66, 100) = 66 and the swatch gets min(60, 130) = 60. At 100 wide, the button
            // gets 50 and the swatch 46.
            int iSwatch = System.Math.Min(60, ClientSize.Width - iButton - 4);
            m_oSwatch.SetBounds(0, iRow, iSwatch, ClientSize.Height - iRow - 1);
            // The button sits 4 pixels right of the swatch and reaches one pixel above and below
            // it.
            m_oChange.SetBounds(iSwatch + 4, iRow - 1, iButton, ClientSize.Height - iRow + 1);
        }
    }
}
