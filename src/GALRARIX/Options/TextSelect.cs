/*
 * Puts a label beside a text box and makes the control's own Text and TextChanged stand for the
 * box's. Every change to the box's text, typed or set through Text, is passed on by raising the
 * control's TextChanged. The other properties pass straight through to the label or the box, and
 * the layout sets the label's width to zero when it has no text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options
{
    ///<summary>A labelled text box; Text is the box's text and TextChanged is raised as it is typed.</summary>
    public class TextSelect : UserControl
    {
        private Label m_oLabel = new Label();
        private TextBox m_oBox = new TextBox();
        private long m_lLabelWidth = 80;
        private long m_lBoxWidth = 100;

        public TextSelect()
        {
            m_oLabel.AutoSize = false;
            m_oLabel.TextAlign = ContentAlignment.MiddleLeft;
            m_oBox.TextChanged += m_oBox_TextChanged;
            Controls.AddRange(new Control[] { m_oLabel, m_oBox });
        }

        public string TextLabel { get { return m_oLabel.Text; } set { m_oLabel.Text = value; } }
        public Font LabelFont { get { return m_oLabel.Font; } set { m_oLabel.Font = value; } }
        public Font BoxFont { get { return m_oBox.Font; } set { m_oBox.Font = value; } }
        public long LabelWidth { get { return m_lLabelWidth; } set { m_lLabelWidth = value; PerformLayout(); } }
        public long BoxWidth { get { return m_lBoxWidth; } set { m_lBoxWidth = value; PerformLayout(); } }
        public int MaxLength { get { return m_oBox.MaxLength; } set { m_oBox.MaxLength = value; } }
        public int SelectionStart { get { return m_oBox.SelectionStart; } set { m_oBox.SelectionStart = value; } }
        public int SelectionLength { get { return m_oBox.SelectionLength; } set { m_oBox.SelectionLength = value; } }
        public bool UseSystemPasswordChar { get { return m_oBox.UseSystemPasswordChar; } set { m_oBox.UseSystemPasswordChar = value; } }

        /// <summary>
        /// Shown in the Properties window and saved by the designer, so Text can be set at design
        /// time like any other property.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return m_oBox.Text; }
            // Null is stored as "", so the getter never returns null.
            set { m_oBox.Text = value ?? ""; }
        }

        private void m_oBox_TextChanged(object sender, EventArgs e)
        {
            // Raising the control's TextChanged lets handlers attached to the control see every
            // change to the box.
            OnTextChanged(EventArgs.Empty);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // With no label the box takes the whole width.
            int iLabel = string.IsNullOrEmpty(m_oLabel.Text) ? 0 : (int)m_lLabelWidth;
            m_oLabel.SetBounds(0, 0, iLabel, ClientSize.Height);
            // The box always gets BoxWidth, starting right after the label's width; with
            // LabelWidth 80 it starts at x 80.
            m_oBox.SetBounds(iLabel, 0, (int)m_lBoxWidth, ClientSize.Height);
        }
    }
}
