using GALRARIX.Scoreboard;
using GALRARIX.StringComponents;
using GALRARIX.NetworkScoreboardComponents;

namespace GALRARIX.NumberComponents
{
    /// <summary>
    /// Network - Receiver for a remote number source object
    /// </summary>
    class NumberHandlerReceiver
    {
        /// <summary>
        /// The number container containing that data
        /// </summary>
        private NumberContainer m_oNumberContainer;
        /// <summary>
        /// The source object tha that contains the data
        /// </summary>
        private StringComponents.IStringSource m_oSourceString;
        private StringReadOnly m_oSourceStringReadOnly;

        private NetworkActionSender m_oActionSender;

        /// <summary>
        /// The value was set to a new value
        /// </summary>
        public event ValueSetEventHandler ValueSet;
        public delegate void ValueSetEventHandler(NumberHandlerReceiver sender, long TheValue);
        /// <summary>
        /// The value has changed by the specified amount
        /// </summary>
        public event ValueChangeEventHandler ValueChange;
        public delegate void ValueChangeEventHandler(NumberHandlerReceiver sender, long TheChangeAmount);
        /// <summary>
        /// The value was cleared
        /// </summary>
        public event ValueClearedEventHandler ValueCleared;
        public delegate void ValueClearedEventHandler(NumberHandlerReceiver sender);


        /// <summary>
        /// Used if the number is hosted
        /// </summary>
        public NumberHandlerReceiver(ScoreboardItemContainer TheScoreboardItemContainer, string TheName)
            : this(null, null, TheScoreboardItemContainer, TheName)
        {
        }

        /// <summary>
        /// Either container or source may be null. With a scoreboard item container, actions go
        /// first to a network sender under TheName.
        /// </summary>
        public NumberHandlerReceiver(NumberContainer TheNumberContainer, StringComponents.IStringSource TheSourceString, ScoreboardItemContainer TheScoreboardItemContainer, string TheName)
        {
            m_oNumberContainer = TheNumberContainer;
            m_oSourceString = TheSourceString;

            if (TheScoreboardItemContainer != null)
            {
                m_oActionSender = new NetworkActionSender(TheScoreboardItemContainer, TheName, this);
            }
        }

        /// <summary>
        /// The source object that provides updates
        /// </summary>
        public StringComponents.IStringSource SourceString
        {
            get
            {
                // Callers get a read-only wrapper, created once and then reused, so the source
                // itself is never handed out.
                if (m_oSourceString == null) return null;
                if (m_oSourceStringReadOnly == null)
                {
                    m_oSourceStringReadOnly = new StringReadOnly(m_oSourceString);
                }
                return m_oSourceStringReadOnly;
            }
        }

        /// <summary>
        /// Sets the value
        /// </summary>
        [NetworkAction]
        public void SetValue(long TheValue)
        {
            if (m_oActionSender != null)
            {
                // A true return means the sender has taken the call, and the local container and
                // ValueSet are skipped.
                if (m_oActionSender.SendActionForCaller(TheValue)) return;
            }

            if (m_oNumberContainer != null)
            {
                m_oNumberContainer.Value = TheValue;
            }

            if (ValueSet != null) ValueSet(this, TheValue);
        }

        /// <summary>
        /// Changes the value by the amount specified
        /// </summary>
        [NetworkAction]
        public void ChangeValue(long TheChangeAmount)
        {
            if (m_oActionSender != null)
            {
                if (m_oActionSender.SendActionForCaller(TheChangeAmount)) return;
            }

            if (m_oNumberContainer != null)
            {
                // Checked, so an add past the long range throws OverflowException and leaves the
                // container value unchanged.
                m_oNumberContainer.Value = checked(m_oNumberContainer.Value + TheChangeAmount);
            }

            if (ValueChange != null) ValueChange(this, TheChangeAmount);
        }

        /// <summary>
        /// Clears the value
        /// </summary>
        [NetworkAction]
        public void ClearValue()
        {
            if (m_oActionSender != null)
            {
                if (m_oActionSender.SendActionForCaller()) return;
            }

            if (m_oNumberContainer != null)
            {
                // Clearing marks the container empty and leaves its Value as it is.
                m_oNumberContainer.IsEmpty = true;
            }

            if (ValueCleared != null) ValueCleared(this);
        }
    }
}
