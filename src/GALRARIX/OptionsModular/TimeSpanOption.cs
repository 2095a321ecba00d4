using System;
using System.Globalization;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// A length of time (period, timeout, shot clock ...), saved as [d.]hh:mm:ss[.fffffff].
    /// </summary>
    public class TimeSpanOption : BaseOptionValue<TimeSpan>
    {
        public TimeSpanOption(TimeSpan TheDefaultValue) : base(TheDefaultValue)
        {
        }

        protected override string ValueToText(TimeSpan TheValue)
        {
            return TheValue.ToString("c", CultureInfo.InvariantCulture);
        }

        protected override TimeSpan TextToValue(string TheText)
        {
            return TimeSpan.Parse(TheText, CultureInfo.InvariantCulture);
        }
    }
}
