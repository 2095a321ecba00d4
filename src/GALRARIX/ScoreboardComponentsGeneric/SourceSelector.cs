using System;
using System.Collections.Generic;

namespace GALRARIX.ScoreboardComponentsGeneric
{
    /// <summary>
    /// Keeps one option per key and follows a source of keys: whenever the selected key changes,
    /// the callback gets the option created for that key.
    /// </summary>
    public class SourceSelector<TKey, TOption> : IDisposable
    {
        public delegate void CurrentSourceChangedCallback(TOption TheOption);

        private readonly CurrentSourceChangedCallback m_oCallback;
        private readonly Dictionary<TKey, TOption> m_oOptions;
        private TKey m_oCurrentSource;

        private ISourceGeneric<TKey> _m_oCurrentSourceSource;
        private ISourceGeneric<TKey> m_oCurrentSourceSource
        {
            get
            {
                return this._m_oCurrentSourceSource;
            }
            set
            {
                ISourceGeneric<TKey>.DataChangedEventHandler oH = m_oCurrentSourceSource_DataChanged;

                if (this._m_oCurrentSourceSource != null)
                {
                    this._m_oCurrentSourceSource.DataChanged -= oH;
                }
                this._m_oCurrentSourceSource = value;
                if (this._m_oCurrentSourceSource != null)
                {
                    this._m_oCurrentSourceSource.DataChanged += oH;
                }
            }
        }

        public SourceSelector(CurrentSourceChangedCallback TheCallback)
        {
            m_oCallback = TheCallback;
            m_oOptions = new Dictionary<TKey, TOption>();
        }

        /// <summary>
        /// Creating a key again replaces its option.
        /// </summary>
        public void CreateSource(TKey TheKey, TOption TheOption)
        {
            m_oOptions[TheKey] = TheOption;
        }

        /// <summary>
        /// The source that says which key is selected. Binding a source selects its key at once.
        /// </summary>
        public ISourceGeneric<TKey> CurrentSourceSource
        {
            get
            {
                return m_oCurrentSourceSource;
            }
            set
            {
                m_oCurrentSourceSource = value;
                if (m_oCurrentSourceSource != null)
                {
                    SelectSource(m_oCurrentSourceSource.Data);
                }
            }
        }

        /// <summary>
        /// The key selected last
        /// </summary>
        public TKey CurrentSource
        {
            get
            {
                return m_oCurrentSource;
            }
        }

        private void m_oCurrentSourceSource_DataChanged(ISourceGeneric<TKey> sender, TKey NewData)
        {
            SelectSource(NewData);
        }

        /// <summary>
        /// A key with no option created is remembered but calls nothing.
        /// </summary>
        private void SelectSource(TKey TheKey)
        {
            m_oCurrentSource = TheKey;
            TOption oOption;
            if (m_oOptions.TryGetValue(TheKey, out oOption))
            {
                if (m_oCallback != null) m_oCallback(oOption);
            }
        }

        public void Dispose()
        {
            CurrentSourceSource = null;
        }
    }
}
