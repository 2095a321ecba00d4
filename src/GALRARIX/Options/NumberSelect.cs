/*
 * Wraps a NumericUpDown with an extra "empty" state and an optional Clear button. The empty state
 * is only a flag plus blank box text; the underlying number is kept and still returned by Value.
 * Any change of the box's number clears the flag and raises ValueChanged with the new number.
 * Clearing, through the button, IsEmpty or an empty ValueString, is refused unless CanClear is
 * set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options
{
    ///<summary>A number box with up/down arrows between Minimum and Maximum and, when ShowClearButton, a button that
    /// empties it (allowed only when CanClear).</summary>
    public class NumberSelect : UserControl, ISupportInitialize
    {
        public delegate void ValueChangedEventHandler(NumberSelect sender, decimal NewValue);
        public event ValueChangedEventHandler ValueChanged;

        private NumericUpDown m_oBox = new NumericUpDown();
        private Button m_oClear = new Button();
        private int m_iBoxWidth = 25;
        private int m_iButtonWidth = 20;
        private bool m_bButtonWidthAutoSize = true;
        /// <summary>
        /// Blocks every way of emptying the box when false, and disables the Clear button to match.
        /// </summary>
        private bool m_bCanClear = false;
        /// <summary>
        /// True while the box shows blank text; Value still holds the last number.
        /// </summary>
        private bool m_bIsEmpty = false;

        public NumberSelect()
        {
            m_oBox.ValueChanged += m_oBox_ValueChanged;
            m_oClear.Text = "Clear";
            m_oClear.Visible = false;
            m_oClear.Click += m_oClear_Click;
            Controls.AddRange(new Control[] { m_oBox, m_oClear });
        }

        private void m_oBox_ValueChanged(object sender, EventArgs e)
        {
            // A new number always ends the empty state.
            m_bIsEmpty = false;
            ValueChanged?.Invoke(this, m_oBox.Value);
        }

        private void m_oClear_Click(object sender, EventArgs e)
        {
            IsEmpty = true;
        }

        /// <summary>
        /// Forwarded so that properties set during designer initialisation, such as Minimum,
        /// Maximum and Value, are checked against each other only at EndInit.
        /// </summary>
        public void BeginInit() { ((ISupportInitialize)m_oBox).BeginInit(); }
        public void EndInit() { ((ISupportInitialize)m_oBox).EndInit(); }

        public Font BoxFont { get { return m_oBox.Font; } set { m_oBox.Font = value; } }
        public int BoxWidth { get { return m_iBoxWidth; } set { m_iBoxWidth = value; PerformLayout(); } }
        public int ButtonWidth { get { return m_iButtonWidth; } set { m_iButtonWidth = value; PerformLayout(); } }
        public bool ButtonWidthAutoSize { get { return m_bButtonWidthAutoSize; } set { m_bButtonWidthAutoSize = value; PerformLayout(); } }
        public bool ShowClearButton { get { return m_oClear.Visible; } set { m_oClear.Visible = value; PerformLayout(); } }
        public bool CanClear { get { return m_bCanClear; } set { m_bCanClear = value; m_oClear.Enabled = value; } }
        public int DecimalPlaces { get { return m_oBox.DecimalPlaces; } set { m_oBox.DecimalPlaces = value; } }
        public decimal Increment { get { return m_oBox.Increment; } set { m_oBox.Increment = value; } }
        public decimal Maximum { get { return m_oBox.Maximum; } set { m_oBox.Maximum = value; } }
        public decimal Minimum { get { return m_oBox.Minimum; } set { m_oBox.Minimum = value; } }
        public bool InterceptArrowKeys { get { return m_oBox.InterceptArrowKeys; } set { m_oBox.InterceptArrowKeys = value; } }
        /// <summary>
        /// An increment of 0 stops the arrows from changing a read-only box. Turning ReadOnly off
        /// restores at least 1, so an earlier increment of 0.5 comes back as 1.
        /// </summary>
        public bool ReadOnly { get { return m_oBox.ReadOnly; } set { m_oBox.ReadOnly = value; m_oBox.Increment = value ? 0 : Math.Max(m_oBox.Increment, 1); } }
        public HorizontalAlignment TextAlign { get { return m_oBox.TextAlign; } set { m_oBox.TextAlign = value; } }

        public decimal Value
        {
            get { return m_oBox.Value; }
            // The value is clamped into range: with Minimum 0 and Maximum 10, setting 15 stores
            // 10. The text is then rewritten with DecimalPlaces decimals, for example 3.5 as
            // "3.50" with 2 places. This refills a cleared box even when the number itself did not
            // change.
            set { m_oBox.Value = Math.Min(Math.Max(value, m_oBox.Minimum), m_oBox.Maximum); m_bIsEmpty = false; m_oBox.Text = m_oBox.Value.ToString("F" + m_oBox.DecimalPlaces); }
        }

        ///<summary>The box's text: "" when empty.</summary>
        public string ValueString
        {
            // Formats the number with DecimalPlaces decimals, for example "F2".
            get { return m_bIsEmpty ? "" : m_oBox.Value.ToString("F" + m_oBox.DecimalPlaces); }
            set
            {
                decimal dValue;
                // Null or "" asks for the empty state, which CanClear may refuse. Text that does
                // not parse as a decimal in the current culture is ignored; parsed text goes
                // through Value and is clamped.
                if (string.IsNullOrEmpty(value)) IsEmpty = true;
                else if (decimal.TryParse(value, out dValue)) Value = dValue;
            }
        }

        public bool IsEmpty
        {
            get { return m_bIsEmpty; }
            set
            {
                // Emptying without CanClear leaves everything unchanged; un-emptying is always
                // allowed.
                if (value && !m_bCanClear) return;
                m_bIsEmpty = value;
                if (value) m_oBox.Text = "";
                else m_oBox.Text = m_oBox.Value.ToString("F" + m_oBox.DecimalPlaces);
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // The box is 18 pixels wider than BoxWidth.
            m_oBox.SetBounds(0, 0, m_iBoxWidth + 18, ClientSize.Height);
            // When auto-sized, the button is 10 pixels wider than its text.
            int iButton = m_bButtonWidthAutoSize ? TextRenderer.MeasureText(m_oClear.Text, m_oClear.Font).Width + 10 : m_iButtonWidth;
            m_oClear.SetBounds(m_oBox.Right + 2, 0, iButton, ClientSize.Height);
        }
    }
}
