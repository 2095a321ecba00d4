using System;

namespace GALRARIX.ScoreboardComponentsGeneric
{
    /// <summary>
    /// Watches a source and raises DataChanged when a source is bound and on every change of it,
    /// so a display can be filled at once and kept up to date from one handler.
    /// </summary>
    public class SourceGenericWatcher<T> : IDisposable
    {
        public event DataChangedEventHandler DataChanged;
        public delegate void DataChangedEventHandler(SourceGenericWatcher<T> sender, T NewData);

        private ISourceGeneric<T> _m_oSource;
        /// <summary>
        /// The old source is unhooked before the new one is hooked, leaving one subscription.
        /// </summary>
        private ISourceGeneric<T> m_oSource
        {
            get
            {
                return this._m_oSource;
            }
            set
            {
                ISourceGeneric<T>.DataChangedEventHandler oH = m_oSource_DataChanged;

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

        public SourceGenericWatcher()
        {
        }

        /// <summary>
        /// The object to be watched and reported from; a non-null source fires DataChanged at once
        /// </summary>
        public ISourceGeneric<T> Source
        {
            get
            {
                return m_oSource;
            }
            set
            {
                m_oSource = value;
                if (m_oSource != null)
                {
                    OnDataChanged(m_oSource.Data);
                }
            }
        }

        private void m_oSource_DataChanged(ISourceGeneric<T> sender, T NewData)
        {
            OnDataChanged(NewData);
        }

        private void OnDataChanged(T NewData)
        {
            if (DataChanged != null) DataChanged(this, NewData);
        }

        public void Dispose()
        {
            Source = null;
        }
    }
}
