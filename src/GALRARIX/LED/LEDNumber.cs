using System.Collections.Generic;

namespace GALRARIX.LED
{
    /// <summary>
    /// Shows its Text as seven-segment digits, right-aligned in as many digits as MaxValue has
    /// (a leading 1 of MaxValue, as in 19 or 199, takes a narrow digit that shows only a 1).
    /// </summary>
    public class LEDNumber : LEDDisplay
    {
        private long m_lMaxValue = 99;

        public long MaxValue
        {
            get { return m_lMaxValue; }
            set { m_lMaxValue = value; Invalidate(); }
        }

        internal override SlotKindEnum[] SlotKinds()
        {
            var oKinds = new List<SlotKindEnum>();
            AddDigitSlots(oKinds, m_lMaxValue);
            return oKinds.ToArray();
        }

        internal override char[] SlotCharacters(SlotKindEnum[] Kinds)
        {
            return RightAlign(Text, Kinds.Length).ToCharArray();
        }
    }
}
