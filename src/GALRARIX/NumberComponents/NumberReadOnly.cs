/*
 * Wraps an INumberSource so holders can read Value and IsEmpty and subscribe to ValueChanged, but
 * cannot get at the wrapped source itself. Change events are raised again with the wrapper as
 * sender.
 */
namespace GALRARIX.NumberComponents
{
    /// <summary>
    /// Blocks access to the NumberSource, only allows event handling
    /// </summary>
    public class NumberReadOnly : INumberSource
    {
        private INumberSource _m_oSource;
        /// <summary>
        /// Hooks this wrapper to the wrapped source's ValueChanged, unhooking first from any
        /// earlier one.
        /// </summary>
        private INumberSource m_oSource
        {
            get
            {
                return this._m_oSource;
            }
            set
            {
                INumberSource.ValueChangedEventHandler oH = m_oSource_ValueChanged;

                if (this._m_oSource != null)
                {
                    this._m_oSource.ValueChanged -= oH;
                }
                this._m_oSource = value;
                if (this._m_oSource != null)
                {
                    this._m_oSource.ValueChanged += oH;
                }
            }
        }

        public event INumberSource.ValueChangedEventHandler ValueChanged;

        /// <summary>
        /// TheSource must not be null. Value and IsEmpty read it on every access and keep no copy.
        /// </summary>
        public NumberReadOnly(INumberSource TheSource)
        {
            m_oSource = TheSource;
        }

        public long Value
        {
            get
            {
                return m_oSource.Value;
            }
        }

        public bool IsEmpty
        {
            get
            {
                return m_oSource.IsEmpty;
            }
        }

        private void m_oSource_ValueChanged(INumberSource sender, NumberContainer.ValueChangedEventArgs e)
        {
            // Passes the event args on unchanged; only the sender is replaced by the wrapper.
            if (ValueChanged != null) ValueChanged(this, e);
        }
    }
}
