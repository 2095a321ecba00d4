using System;
using System.Diagnostics;
using System.Threading;
using GALRARIX.Timing;

namespace GALRARIX.TimeComponents
{
    /// <summary>
    /// A clock counting up or down in real time from a set time. It stops by itself at its Limit
    /// (zero when counting down unless set otherwise) and raises LimitReached.
    /// Its events come through the SynchronizationContext of the thread that started it (the screens'
    /// thread when started from a screen), so screens can update their controls from them; with no
    /// context they come on a timer thread.
    /// </summary>
    public class Clock : IClockSource, IDisposable
    {
        /// <summary>
        /// How often a running clock reports its time
        /// </summary>
        private const int TICK_INTERVAL_MS = 50;

        private TimeKeeper.CountDirectionEnum m_lCountDirection;
        private TimeSpan m_tsLimit;
        /// <summary>
        /// The time when the clock was last set or started
        /// </summary>
        private TimeSpan m_tsStartTime;
        /// <summary>
        /// Measures the running time since m_tsStartTime
        /// </summary>
        private readonly Stopwatch m_oStopwatch;
        private readonly System.Threading.Timer m_oTimer;
        /// <summary>
        /// Where the ticks are raised; taken from the thread that starts the clock
        /// </summary>
        private SynchronizationContext m_oSyncContext;
        /// <summary>
        /// 1 while a tick is on its way, so ticks never queue up or overlap
        /// </summary>
        private int m_iTickPending;

        public event IClockSource.RunningChangedEventHandler RunningChanged;
        public event IClockSource.TimeChangedEventHandler TimeChanged;
        public event IClockSource.LimitReachedEventHandler LimitReached;

        /// <summary>
        /// Starts stopped at zero. The limit is zero when counting down and none (TimeSpan.MaxValue)
        /// when counting up, until Limit is set.
        /// </summary>
        public Clock(TimeKeeper.CountDirectionEnum CountDirection)
        {
            m_lCountDirection = CountDirection;
            m_tsLimit = DefaultLimit(CountDirection);
            m_tsStartTime = TimeSpan.Zero;
            m_oStopwatch = new Stopwatch();
            m_oSyncContext = SynchronizationContext.Current;
            m_oTimer = new System.Threading.Timer(m_oTimer_Callback);
        }

        public TimeKeeper.CountDirectionEnum CountDirection
        {
            get
            {
                return m_lCountDirection;
            }
            set
            {
                // The time reached so far is kept and counting goes on from it the new way; the
                // limit goes back to the default for that way, as the old one no longer fits.
                Rebase();
                m_lCountDirection = value;
                m_tsLimit = DefaultLimit(value);
                CheckLimit();
            }
        }

        /// <summary>
        /// The time at which a running clock stops: the lowest time when counting down, the highest
        /// when counting up. Set it after CountDirection, which puts back the default.
        /// </summary>
        public TimeSpan Limit
        {
            get
            {
                return m_tsLimit;
            }
            set
            {
                m_tsLimit = value;
                CheckLimit();
            }
        }

        public bool Running
        {
            get
            {
                return m_oStopwatch.IsRunning;
            }
        }

        /// <summary>
        /// The time now; it never goes past the limit. A time set past the limit is set to the
        /// limit. Setting it while running counts on from the new time.
        /// </summary>
        public TimeSpan Time
        {
            get
            {
                if (m_lCountDirection == TimeKeeper.CountDirectionEnum.Down)
                {
                    return PushIntoLimit(m_tsStartTime - m_oStopwatch.Elapsed);
                }
                return PushIntoLimit(m_tsStartTime + m_oStopwatch.Elapsed);
            }
            set
            {
                m_tsStartTime = PushIntoLimit(value);
                if (m_oStopwatch.IsRunning)
                {
                    m_oStopwatch.Restart();
                }
                else
                {
                    m_oStopwatch.Reset();
                }
                OnTimeChanged();
                CheckLimit();
            }
        }

        /// <summary>
        /// Starting a clock that runs already or stands at its limit does nothing.
        /// </summary>
        public void Start()
        {
            if (m_oStopwatch.IsRunning) return;
            if (IsAtLimit(Time)) return;
            if (SynchronizationContext.Current != null) m_oSyncContext = SynchronizationContext.Current;
            Rebase();
            m_oStopwatch.Start();
            m_oTimer.Change(TICK_INTERVAL_MS, TICK_INTERVAL_MS);
            OnRunningChanged();
        }

        public void Stop()
        {
            if (!m_oStopwatch.IsRunning) return;
            m_tsStartTime = Time;
            m_oStopwatch.Reset();
            m_oTimer.Change(Timeout.Infinite, Timeout.Infinite);
            OnRunningChanged();
            OnTimeChanged();
        }

        /// <summary>
        /// Moves the time by ChangeAmount (negative to go back).
        /// </summary>
        public void ChangeTime(TimeSpan ChangeAmount)
        {
            Time = Time + ChangeAmount;
        }

        /// <summary>
        /// Folds the running time into m_tsStartTime, so the stopwatch counts from now.
        /// </summary>
        private void Rebase()
        {
            m_tsStartTime = Time;
            if (m_oStopwatch.IsRunning)
            {
                m_oStopwatch.Restart();
            }
            else
            {
                m_oStopwatch.Reset();
            }
        }

        private static TimeSpan DefaultLimit(TimeKeeper.CountDirectionEnum CountDirection)
        {
            return CountDirection == TimeKeeper.CountDirectionEnum.Down ? TimeSpan.Zero : TimeSpan.MaxValue;
        }

        private TimeSpan PushIntoLimit(TimeSpan TheTime)
        {
            if (m_lCountDirection == TimeKeeper.CountDirectionEnum.Down)
            {
                return TheTime < m_tsLimit ? m_tsLimit : TheTime;
            }
            return TheTime > m_tsLimit ? m_tsLimit : TheTime;
        }

        private bool IsAtLimit(TimeSpan TheTime)
        {
            if (m_lCountDirection == TimeKeeper.CountDirectionEnum.Down)
            {
                return TheTime <= m_tsLimit;
            }
            return TheTime >= m_tsLimit;
        }

        /// <summary>
        /// A running clock at its limit stops there: the time is fixed at the limit, and
        /// RunningChanged, TimeChanged and LimitReached follow in that order.
        /// </summary>
        private void CheckLimit()
        {
            if (!m_oStopwatch.IsRunning) return;
            if (!IsAtLimit(Time)) return;

            m_oStopwatch.Reset();
            m_oTimer.Change(Timeout.Infinite, Timeout.Infinite);
            m_tsStartTime = m_tsLimit;
            OnRunningChanged();
            OnTimeChanged();
            if (LimitReached != null) LimitReached(this);
        }

        private void m_oTimer_Callback(object State)
        {
            if (Interlocked.Exchange(ref m_iTickPending, 1) == 1) return;
            SynchronizationContext oContext = m_oSyncContext;
            if (oContext != null)
            {
                oContext.Post(m_oTimer_Tick, null);
            }
            else
            {
                m_oTimer_Tick(null);
            }
        }

        private void m_oTimer_Tick(object State)
        {
            Tick();
            Interlocked.Exchange(ref m_iTickPending, 0);
        }

        /// <summary>
        /// A tick after the clock was stopped does nothing.
        /// </summary>
        private void Tick()
        {
            if (!m_oStopwatch.IsRunning) return;
            if (IsAtLimit(Time))
            {
                CheckLimit();
            }
            else
            {
                OnTimeChanged();
            }
        }

        private void OnRunningChanged()
        {
            if (RunningChanged != null) RunningChanged(this, m_oStopwatch.IsRunning);
        }

        private void OnTimeChanged()
        {
            if (TimeChanged != null) TimeChanged(this, Time);
        }

        public void Dispose()
        {
            m_oTimer.Dispose();
            m_oStopwatch.Reset();
        }

        /// <summary>
        /// Lets a handler or the scoreboard run and set the clock without holding it
        /// </summary>
        public class ExternalController
        {
            private readonly Clock m_oClock;

            public ExternalController(Clock TheClock)
            {
                m_oClock = TheClock;
            }

            public void StartRunning()
            {
                m_oClock.Start();
            }

            public void StopRunning()
            {
                m_oClock.Stop();
            }

            public void SetTime(TimeSpan NewTime)
            {
                m_oClock.Time = NewTime;
            }

            public void ChangeTime(TimeSpan ChangeAmount)
            {
                m_oClock.ChangeTime(ChangeAmount);
            }
        }
    }
}
