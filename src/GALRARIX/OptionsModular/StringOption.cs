/*
 * Holds free text that passes through saving and loading unchanged; an empty element loads as "",
 * and the parameterless constructor also starts at "".
 */
namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// A text option.
    /// </summary>
    public class StringOption : BaseOptionValue<string>
    {
        public StringOption() : this("")
        {
        }

        public StringOption(string TheDefaultValue) : base(TheDefaultValue)
        {
        }

        protected override string ValueToText(string TheValue)
        {
            return TheValue;
        }

        protected override string TextToValue(string TheText)
        {
            return TheText;
        }
    }
}
