using System.Collections.Generic;

namespace GALRARIX.ScoreboardComponentsGeneric
{
    /// <summary>
    /// Holds a value of type T and tells its watchers when it changes. The scoreboard keeps one for
    /// each value it publishes and hands it out as an ISourceGeneric.
    /// </summary>
    public class SourceGenericContainer<T> : ISourceGeneric<T>
    {
        private T m_oData;

        public event ISourceGeneric<T>.DataChangedEventHandler DataChanged;

        public SourceGenericContainer(T InitialData)
        {
            m_oData = InitialData;
        }

        /// <summary>
        /// Setting an equal value raises nothing.
        /// </summary>
        public T Data
        {
            get
            {
                return m_oData;
            }
            set
            {
                if (EqualityComparer<T>.Default.Equals(m_oData, value)) return;
                m_oData = value;
                if (DataChanged != null) DataChanged(this, value);
            }
        }
    }
}
