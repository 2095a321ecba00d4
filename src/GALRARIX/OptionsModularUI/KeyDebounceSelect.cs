/*
 * Edits a KeyDebounceOption with a check box for Enabled and a millisecond spinner for
 * DebounceTime. User edits write into the options. Each option's ValueChanged, and setting
 * Options, runs LoadOptions, which copies the values back into the controls with m_bLoading set so
 * those copies are not taken as edits. The spinner is enabled only while the check box is checked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
    ///<summary>Edits the key debouncer's options: whether repeated presses are filtered, and how long (in milliseconds) a key
    /// must stay released before its next press counts.</summary>
    public class KeyDebounceSelect : UserControl
    {
        private CheckBox m_oEnabled = new CheckBox();
        private NumericUpDown m_oTime = new NumericUpDown();
        private Label m_oUnit = new Label();
        private KeyDebounceOption m_oOptions;
        private bool m_bLoading = false;

        public KeyDebounceSelect()
        {
            m_oEnabled.Text = "Ignore a key pressed again within:";
            m_oEnabled.AutoSize = true;
            m_oEnabled.Location = new Point(0, 0);
            m_oEnabled.CheckedChanged += m_oEnabled_CheckedChanged;
            // The range is 0 to 5000 ms in steps of 10; LoadOptions clamps larger stored times to
            // this maximum.
            m_oTime.Maximum = 5000;
            m_oTime.Increment = 10;
            m_oTime.SetBounds(18, 20, 60, 20);
            m_oTime.ValueChanged += m_oTime_ValueChanged;
            m_oUnit.Text = "milliseconds";
            m_oUnit.AutoSize = true;
            m_oUnit.Location = new Point(82, 22);
            Controls.AddRange(new Control[] { m_oEnabled, m_oTime, m_oUnit });
        }

        private void m_oEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // The spinner is enabled or disabled even during loading, so it always follows the
            // check box.
            if (!m_bLoading && m_oOptions != null) m_oOptions.Enabled.Value = m_oEnabled.Checked;
            m_oTime.Enabled = m_oEnabled.Checked;
        }

        private void m_oTime_ValueChanged(object sender, EventArgs e)
        {
            // Converts the spinner's decimal to a TimeSpan, e.g. 150 gives 00:00:00.15.
            if (!m_bLoading && m_oOptions != null) m_oOptions.DebounceTime.Value = TimeSpan.FromMilliseconds((double)m_oTime.Value);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public KeyDebounceOption Options
        {
            get { return m_oOptions; }
            set
            {
                if (m_oOptions != null)
                {
                    m_oOptions.Enabled.ValueChanged -= Enabled_ValueChanged;
                    m_oOptions.DebounceTime.ValueChanged -= DebounceTime_ValueChanged;
                }
                m_oOptions = value;
                if (m_oOptions != null)
                {
                    m_oOptions.Enabled.ValueChanged += Enabled_ValueChanged;
                    m_oOptions.DebounceTime.ValueChanged += DebounceTime_ValueChanged;
                }
                // With a null value, LoadOptions returns at once and the controls keep what they
                // showed.
                LoadOptions();
            }
        }

        private void Enabled_ValueChanged(BaseOptionValue<bool> sender, bool NewValue) { LoadOptions(); }
        private void DebounceTime_ValueChanged(BaseOptionValue<TimeSpan> sender, TimeSpan NewValue) { LoadOptions(); }

        private void LoadOptions()
        {
            if (m_oOptions == null) return;
            // Without this flag, the spinner's ValueChanged would write a clamped time back, e.g.
            // a stored 7500 ms would become 5000 ms.
            m_bLoading = true;
            m_oEnabled.Checked = m_oOptions.Enabled.Value;
            m_oTime.Enabled = m_oOptions.Enabled.Value;
            // Fractions of a millisecond are kept as a decimal, and anything over the maximum
            // shows as 5000.
            m_oTime.Value = Math.Min(m_oTime.Maximum, (decimal)m_oOptions.DebounceTime.Value.TotalMilliseconds);
            m_bLoading = false;
        }
    }
}
