/*
 * Saves an on/off value as "True" or "False" and reads it back with bool.Parse, which throws on
 * any other text, so loading such a file fails.
 */
namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// An on/off option.
    /// </summary>
    public class BooleanOption : BaseOptionValue<bool>
    {
        public BooleanOption(bool TheDefaultValue) : base(TheDefaultValue)
        {
        }

        protected override string ValueToText(bool TheValue)
        {
            return TheValue.ToString();
        }

        protected override bool TextToValue(string TheText)
        {
            return bool.Parse(TheText);
        }
    }
}
