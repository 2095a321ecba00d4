/*
 * Binds one key to an action: while its read-only box has the focus, the next non-modifier key
 * pressed becomes KeyCode. Every change goes through the KeyCode setter, which redraws the key's
 * name and raises KeyCodeChanged only for a new value. The remove button resets the key to
 * Keys.None. The box's colour switches to BackColorActive on entering and back to the window
 * colour on leaving, to show it is listening.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options
{
    ///<summary>Lets the user give an action a key: a label, a box that takes the next key pressed while it has the focus
    /// (shown in BackColorActive meanwhile), and a button that removes the key.</summary>
    public class KeySelect : UserControl
    {
        public delegate void KeyCodeChangedEventHandler(KeySelect sender, Keys NewKeyCode);
        public event KeyCodeChangedEventHandler KeyCodeChanged;

        private Label m_oLabel = new Label();
        private TextBox m_oBox = new TextBox();
        private Button m_oRemove = new Button();
        /// <summary>
        /// Keys.None means no key, shown as an empty box.
        /// </summary>
        private Keys m_lKeyCode = Keys.None;
        private long m_lLabelWidth = 90;
        private long m_lBoxWidth = 100;
        private Color m_oBackColorActive = Color.Yellow;

        public KeySelect()
        {
            m_oLabel.TextAlign = ContentAlignment.MiddleLeft;
            m_oLabel.AutoSize = false;
            m_oBox.ReadOnly = true;
            m_oBox.BackColor = SystemColors.Window;
            m_oBox.Cursor = Cursors.Hand;
            m_oBox.PreviewKeyDown += m_oBox_PreviewKeyDown;
            m_oBox.KeyDown += Box_KeyDown;
            m_oBox.Enter += m_oBox_Enter;
            m_oBox.Leave += m_oBox_Leave;
            m_oRemove.Text = "X";
            m_oRemove.FlatStyle = FlatStyle.Flat;
            m_oRemove.Click += m_oRemove_Click;
            Controls.AddRange(new Control[] { m_oLabel, m_oBox, m_oRemove });
            ShowKey();
        }

        public string KeyLabel { get { return m_oLabel.Text; } set { m_oLabel.Text = value; } }

        ///<summary>The name of the action the key is for.</summary>
        public string KeyName { get; set; }

        public long LabelWidth { get { return m_lLabelWidth; } set { m_lLabelWidth = value; PerformLayout(); } }
        public long BoxWidth { get { return m_lBoxWidth; } set { m_lBoxWidth = value; PerformLayout(); } }
        public Color BackColorActive { get { return m_oBackColorActive; } set { m_oBackColorActive = value; } }
        public bool RemoveButtonVisible { get { return m_oRemove.Visible; } set { m_oRemove.Visible = value; PerformLayout(); } }

        public Keys KeyCode
        {
            get { return m_lKeyCode; }
            // Setting the same key again neither redraws nor raises KeyCodeChanged. Setting a key
            // from code raises the event just as a key press does.
            set
            {
                if (m_lKeyCode == value) return;
                m_lKeyCode = value;
                ShowKey();
                KeyCodeChanged?.Invoke(this, value);
            }
        }

        private void m_oBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Marks every key as input for the box, so keys such as Tab or the arrows reach
            // KeyDown and can be chosen instead of moving the focus.
            e.IsInputKey = true;
        }

        private void m_oBox_Enter(object sender, EventArgs e)
        {
            m_oBox.BackColor = m_oBackColorActive;
        }

        private void m_oBox_Leave(object sender, EventArgs e)
        {
            m_oBox.BackColor = SystemColors.Window;
        }

        private void m_oRemove_Click(object sender, EventArgs e)
        {
            KeyCode = Keys.None;
        }

        private void Box_KeyDown(object sender, KeyEventArgs e)
        {
            // The key is consumed here so nothing else acts on it.
            e.Handled = true;
            e.SuppressKeyPress = true;
            // A lone modifier is not an action key.
            if (e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.Menu) return;
            // e.KeyCode leaves out the modifiers, so Ctrl+F5 is stored as F5.
            KeyCode = e.KeyCode;
        }

        private void ShowKey()
        {
            // KeysConverter gives the key's readable name, for example "F5".
            m_oBox.Text = m_lKeyCode == Keys.None ? "" : new KeysConverter().ConvertToString(m_lKeyCode);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int iHeight = ClientSize.Height;
            m_oLabel.SetBounds(0, 0, (int)m_lLabelWidth, iHeight);
            m_oBox.SetBounds((int)m_lLabelWidth, 0, (int)m_lBoxWidth, iHeight);
            // The remove button is a square as tall as the control, placed 2 pixels after the box.
            // With LabelWidth 90 and BoxWidth 100 it starts at x 192. It keeps its place when
            // hidden.
            m_oRemove.SetBounds((int)(m_lLabelWidth + m_lBoxWidth) + 2, 0, iHeight, iHeight);
        }
    }
}
