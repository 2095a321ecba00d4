using System;
using System.Windows.Forms;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// A keyboard key with its modifiers (e.g. "F1" or "A, Control").
    /// </summary>
    public class KeyOption : BaseOptionValue<Keys>
    {
        public KeyOption() : this(Keys.None)
        {
        }

        public KeyOption(Keys TheDefaultValue) : base(TheDefaultValue)
        {
        }

        protected override string ValueToText(Keys TheValue)
        {
            return TheValue.ToString();
        }

        protected override Keys TextToValue(string TheText)
        {
            return (Keys)Enum.Parse(typeof(Keys), TheText);
        }
    }
}
