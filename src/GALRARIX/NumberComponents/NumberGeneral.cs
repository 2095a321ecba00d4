namespace GALRARIX.NumberComponents
{
    /// <summary>
    /// Rules shared by the numbers: keeping values and changes within limits
    /// </summary>
    public class NumberGeneral
    {
        /// <summary>
        /// A value or change amount after it was brought within limits
        /// </summary>
        public class PushIntoLimitsResult
        {
            private readonly long m_lValue;
            private readonly bool m_bPushed;

            public PushIntoLimitsResult(long Value, bool Pushed)
            {
                m_lValue = Value;
                m_bPushed = Pushed;
            }

            /// <summary>
            /// The value, or the change amount, that stays within the limits
            /// </summary>
            public long Value
            {
                get
                {
                    return m_lValue;
                }
            }

            /// <summary>
            /// True when the value asked for was outside the limits and had to be moved
            /// </summary>
            public bool Pushed
            {
                get
                {
                    return m_bPushed;
                }
            }
        }

        /// <summary>
        /// Moves Value to the nearest limit when it lies outside MinValue..MaxValue.
        /// </summary>
        public static PushIntoLimitsResult PushIntoLimits(long Value, long MinValue, long MaxValue)
        {
            if (Value < MinValue) return new PushIntoLimitsResult(MinValue, true);
            if (Value > MaxValue) return new PushIntoLimitsResult(MaxValue, true);
            return new PushIntoLimitsResult(Value, false);
        }

        /// <summary>
        /// The part of ChangeAmount that keeps CurrentValue within MinValue..MaxValue, e.g. a change
        /// of -3 on a value of 2 with a minimum of 0 gives -2.
        /// </summary>
        public static PushIntoLimitsResult PushChangeAmountIntoLimits(long CurrentValue, long ChangeAmount, long MinValue, long MaxValue)
        {
            PushIntoLimitsResult oNew = PushIntoLimits(CurrentValue + ChangeAmount, MinValue, MaxValue);
            return new PushIntoLimitsResult(oNew.Value - CurrentValue, oNew.Pushed);
        }
    }
}
