using System.ComponentModel;
using System.Drawing;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// A colour, saved as its name or as "R, G, B" / "A, R, G, B".
    /// </summary>
    public class ColorOption : BaseOptionValue<Color>
    {
        public ColorOption(Color TheDefaultValue) : base(TheDefaultValue)
        {
        }

        protected override string ValueToText(Color TheValue)
        {
            return TypeDescriptor.GetConverter(typeof(Color)).ConvertToInvariantString(TheValue);
        }

        protected override Color TextToValue(string TheText)
        {
            return (Color)TypeDescriptor.GetConverter(typeof(Color)).ConvertFromInvariantString(TheText);
        }
    }
}
