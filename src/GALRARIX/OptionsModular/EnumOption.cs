using System;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// A choice among the values of an enum, saved by the value's name.
    /// </summary>
    public class EnumOption<T> : BaseOptionValue<T> where T : struct
    {
        public EnumOption(T TheDefaultValue) : base(TheDefaultValue)
        {
        }

        protected override string ValueToText(T TheValue)
        {
            return TheValue.ToString();
        }

        protected override T TextToValue(string TheText)
        {
            return (T)Enum.Parse(typeof(T), TheText);
        }
    }
}
