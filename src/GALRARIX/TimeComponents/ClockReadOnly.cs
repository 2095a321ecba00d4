/*
 * Wraps any IClockSource so that holders can read Running and Time and subscribe to the three
 * clock events, but get no reference to the wrapped clock. The constructor passes the source to a
 * private property. That property's setter moves the wrapper's own handlers from any earlier
 * source to the new one. Each handler then re-raises its event from the wrapper.
 */
using System;

namespace GALRARIX.TimeComponents
{
    /// <summary>
    /// Blocks access to the clock, only allows reading and event handling
    /// </summary>
    public class ClockReadOnly : IClockSource
    {
        private IClockSource _m_oSource;
        private IClockSource m_oSource
        {
            get
            {
                return this._m_oSource;
            }
            set
            {
                // The handlers are put in locals first so that the same three delegates are
                // detached from the old source and attached to the new one. A null value leaves
                // the wrapper listening to nothing.
                IClockSource.RunningChangedEventHandler oRunningH = m_oSource_RunningChanged;
                IClockSource.TimeChangedEventHandler oTimeH = m_oSource_TimeChanged;
                IClockSource.LimitReachedEventHandler oLimitH = m_oSource_LimitReached;

                if (this._m_oSource != null)
                {
                    this._m_oSource.RunningChanged -= oRunningH;
                    this._m_oSource.TimeChanged -= oTimeH;
                    this._m_oSource.LimitReached -= oLimitH;
                }
                this._m_oSource = value;
                if (this._m_oSource != null)
                {
                    this._m_oSource.RunningChanged += oRunningH;
                    this._m_oSource.TimeChanged += oTimeH;
                    this._m_oSource.LimitReached += oLimitH;
                }
            }
        }

        public event IClockSource.RunningChangedEventHandler RunningChanged;
        public event IClockSource.TimeChangedEventHandler TimeChanged;
        public event IClockSource.LimitReachedEventHandler LimitReached;

        /// <summary>
        /// The setter accepts null, but Running and Time then throw NullReferenceException, because
        /// they read the source without a check.
        /// </summary>
        public ClockReadOnly(IClockSource TheSource)
        {
            m_oSource = TheSource;
        }

        public bool Running
        {
            get
            {
                return m_oSource.Running;
            }
        }

        public TimeSpan Time
        {
            get
            {
                return m_oSource.Time;
            }
        }

        // The events are raised again with this wrapper as sender, so listeners never reach the clock.
        private void m_oSource_RunningChanged(IClockSource sender, bool NewRunning)
        {
            // An event with no subscribers is null, so the check skips raising it. The same holds
            // in the two handlers below.
            if (RunningChanged != null) RunningChanged(this, NewRunning);
        }

        private void m_oSource_TimeChanged(IClockSource sender, TimeSpan NewTime)
        {
            if (TimeChanged != null) TimeChanged(this, NewTime);
        }

        private void m_oSource_LimitReached(IClockSource sender)
        {
            if (LimitReached != null) LimitReached(this);
        }
    }
}
