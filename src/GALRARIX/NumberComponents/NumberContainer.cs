using System;

namespace GALRARIX.NumberComponents
{
    /// <summary>
    /// Holds a number within limits, or an empty (cleared) number, and tells its watchers when it
    /// changes. Changes from outside come through an ExternalController.
    /// </summary>
    public class NumberContainer : INumberSource
    {
        private long m_lValue;
        private bool m_bIsEmpty;
        private long m_lMinValue;
        private long m_lMaxValue;

        public event INumberSource.ValueChangedEventHandler ValueChanged;

        /// <summary>
        /// Starts at MinValue, not empty
        /// </summary>
        public NumberContainer(long MinValue, long MaxValue)
        {
            m_lMinValue = MinValue;
            m_lMaxValue = MaxValue;
            m_lValue = MinValue;
        }

        /// <summary>
        /// Setting a value outside the limits stores the nearest limit; setting a value also ends
        /// the empty state.
        /// </summary>
        public long Value
        {
            get
            {
                return m_lValue;
            }
            set
            {
                SetState(NumberGeneral.PushIntoLimits(value, m_lMinValue, m_lMaxValue).Value, false);
            }
        }

        /// <summary>
        /// Clearing marks the number empty and leaves Value as it is
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return m_bIsEmpty;
            }
            set
            {
                SetState(m_lValue, value);
            }
        }

        /// <summary>
        /// Raising the minimum above the value moves the value up to it.
        /// </summary>
        public long MinValue
        {
            get
            {
                return m_lMinValue;
            }
            set
            {
                m_lMinValue = value;
                SetState(NumberGeneral.PushIntoLimits(m_lValue, m_lMinValue, m_lMaxValue).Value, m_bIsEmpty);
            }
        }

        /// <summary>
        /// Lowering the maximum below the value moves the value down to it.
        /// </summary>
        public long MaxValue
        {
            get
            {
                return m_lMaxValue;
            }
            set
            {
                m_lMaxValue = value;
                SetState(NumberGeneral.PushIntoLimits(m_lValue, m_lMinValue, m_lMaxValue).Value, m_bIsEmpty);
            }
        }

        /// <summary>
        /// ValueChanged is raised only when the value or the empty flag really changes.
        /// </summary>
        private void SetState(long NewValue, bool NewIsEmpty)
        {
            if (NewValue == m_lValue && NewIsEmpty == m_bIsEmpty) return;
            m_lValue = NewValue;
            m_bIsEmpty = NewIsEmpty;
            if (ValueChanged != null) ValueChanged(this, new ValueChangedEventArgs(new EventArgsState(m_lValue, m_bIsEmpty)));
        }

        /// <summary>
        /// The state of a number at one moment
        /// </summary>
        public class EventArgsState
        {
            private readonly long m_lValue;
            private readonly bool m_bIsEmpty;

            public EventArgsState(long Value, bool IsEmpty)
            {
                m_lValue = Value;
                m_bIsEmpty = IsEmpty;
            }

            public long Value
            {
                get
                {
                    return m_lValue;
                }
            }

            public bool IsEmpty
            {
                get
                {
                    return m_bIsEmpty;
                }
            }
        }

        public class ValueChangedEventArgs : EventArgs
        {
            private readonly EventArgsState m_oNewState;

            public ValueChangedEventArgs(EventArgsState NewState)
            {
                m_oNewState = NewState;
            }

            public EventArgsState NewState
            {
                get
                {
                    return m_oNewState;
                }
            }
        }

        /// <summary>
        /// Lets a handler or the scoreboard change the container without holding it
        /// </summary>
        public class ExternalController : INumberController
        {
            private readonly NumberContainer m_oContainer;

            public ExternalController(NumberContainer TheContainer)
            {
                m_oContainer = TheContainer;
            }

            /// <summary>
            /// The container's value, e.g. to work out what a set means as a change
            /// </summary>
            public long Value
            {
                get
                {
                    return m_oContainer.Value;
                }
            }

            /// <summary>
            /// The largest value the container holds, e.g. for a correction box
            /// </summary>
            public long MaxValue
            {
                get
                {
                    return m_oContainer.MaxValue;
                }
            }

            public void SetValue(long NewValue)
            {
                m_oContainer.Value = NewValue;
            }

            /// <summary>
            /// Changes from the current value, also when it is empty; the result is kept within
            /// the limits.
            /// </summary>
            public void ChangeValue(long ChangeAmount)
            {
                m_oContainer.Value = m_oContainer.Value + PushChangeAmountIntoLimits(ChangeAmount).Value;
            }

            public void ClearValue()
            {
                m_oContainer.IsEmpty = true;
            }

            /// <summary>
            /// The part of ChangeAmount the container can take, so a caller can check a change
            /// before applying it elsewhere too (e.g. to a player)
            /// </summary>
            public NumberGeneral.PushIntoLimitsResult PushChangeAmountIntoLimits(long ChangeAmount)
            {
                return NumberGeneral.PushChangeAmountIntoLimits(m_oContainer.Value, ChangeAmount, m_oContainer.MinValue, m_oContainer.MaxValue);
            }
        }
    }
}
