using System.Windows.Forms;

namespace GALRARIX.NumberComponents
{
    partial class NumberHandler
    {
        /// <summary>
        /// The typed entry on an LED or shape list. Digits collect; Enter sets the number typed, or,
        /// after "+" or "-", changes by it. Without MultiDigitCalc a change takes one digit and is
        /// made as soon as that digit is typed (e.g. "+2", "-1"). The clear key clears, and with
        /// UpDownKeysIncrementDecrement the up and down keys change by one.
        /// </summary>
        private void LEDNumberKeyDown(object sender, KeyEventArgs e)
        {
            if (!m_AllowUserInput) return;

            if (e.KeyCode == m_lClearKey && m_lClearKey != Keys.None)
            {
                ResetEntryState();
                OnValueCleared();
                e.Handled = true;
                return;
            }

            if (m_UpDownKeysIncrementDecrement && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
            {
                ResetEntryState();
                OnValueChange(e.KeyCode == Keys.Up ? 1 : -1);
                e.Handled = true;
                return;
            }

            int iDigit = -1;
            if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 && !e.Shift) iDigit = e.KeyCode - Keys.D0;
            if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) iDigit = e.KeyCode - Keys.NumPad0;

            if (iDigit >= 0)
            {
                m_sTyped += iDigit.ToString();
                e.Handled = true;
                if (m_Mode != ModeEnum.Unknown && !m_MultiDigitCalc)
                {
                    CommitEntry();
                }
                return;
            }

            switch (e.KeyCode)
            {
                case Keys.Add:
                case Keys.Oemplus:
                    // A mode chosen starts the number afresh.
                    m_sTyped = "";
                    m_Mode = ModeEnum.Add;
                    e.Handled = true;
                    break;

                case Keys.Subtract:
                case Keys.OemMinus:
                    m_sTyped = "";
                    m_Mode = ModeEnum.Substract;
                    e.Handled = true;
                    break;

                case Keys.Enter:
                    CommitEntry();
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Nothing typed commits nothing; the entry starts afresh either way.
        /// </summary>
        private void CommitEntry()
        {
            string sTyped = m_sTyped;
            ModeEnum eMode = m_Mode;
            ResetEntryState();
            if (string.IsNullOrEmpty(sTyped)) return;

            long lTyped;
            if (!long.TryParse(sTyped, out lTyped)) return;

            if (eMode == ModeEnum.Unknown)
            {
                OnValueSet(lTyped);
            }
            else
            {
                OnValueChange((long)eMode * lTyped);
            }
        }
    }
}
