using System;

namespace GALRARIX.TimeComponents
{
    /// <summary>
    /// A clock that can be read and watched, but not controlled
    /// </summary>
    public interface IClockSource
    {
        delegate void RunningChangedEventHandler(IClockSource sender, bool NewRunning);
        delegate void TimeChangedEventHandler(IClockSource sender, TimeSpan NewTime);
        delegate void LimitReachedEventHandler(IClockSource sender);

        /// <summary>
        /// Raised when the clock starts or stops
        /// </summary>
        event RunningChangedEventHandler RunningChanged;
        /// <summary>
        /// Raised when the time is set or changed, and while running on every tick
        /// </summary>
        event TimeChangedEventHandler TimeChanged;
        /// <summary>
        /// Raised when a running clock reaches its limit and stops (e.g. zero when counting down)
        /// </summary>
        event LimitReachedEventHandler LimitReached;

        bool Running { get; }
        TimeSpan Time { get; }
    }
}
