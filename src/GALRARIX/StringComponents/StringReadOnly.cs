using GALRARIX.ScoreboardComponentsGeneric;

namespace GALRARIX.StringComponents
{
    /// <summary>
    /// Blocks access to the string source, only allows reading and event handling
    /// </summary>
    public class StringReadOnly : IStringSource
    {
        private IStringSource _m_oSource;
        private IStringSource m_oSource
        {
            get
            {
                return this._m_oSource;
            }
            set
            {
                ISourceGeneric<string>.DataChangedEventHandler oH = m_oSource_DataChanged;

                if (this._m_oSource != null)
                {
                    this._m_oSource.DataChanged -= oH;
                }
                this._m_oSource = value;
                if (this._m_oSource != null)
                {
                    this._m_oSource.DataChanged += oH;
                }
            }
        }

        public event ISourceGeneric<string>.DataChangedEventHandler DataChanged;

        public StringReadOnly(IStringSource TheSource)
        {
            m_oSource = TheSource;
        }

        public string Data
        {
            get
            {
                return m_oSource.Data;
            }
        }

        private void m_oSource_DataChanged(ISourceGeneric<string> sender, string NewData)
        {
            // Raised again with this wrapper as sender, so listeners never reach the source.
            if (DataChanged != null) DataChanged(this, NewData);
        }
    }
}
