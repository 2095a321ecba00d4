/*
 * Saves a whole number with invariant culture and no group separators, e.g. 1500 and not "1,500",
 * and parses it back the same way; text beyond int range throws.
 */
using System.Globalization;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// A whole-number option.
    /// </summary>
    public class IntegerOption : BaseOptionValue<int>
    {
        public IntegerOption(int TheDefaultValue) : base(TheDefaultValue)
        {
        }

        protected override string ValueToText(int TheValue)
        {
            return TheValue.ToString(CultureInfo.InvariantCulture);
        }

        protected override int TextToValue(string TheText)
        {
            return int.Parse(TheText, CultureInfo.InvariantCulture);
        }
    }
}
