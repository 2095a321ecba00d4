/*
 * Saves a font through the Font type converter with invariant culture, so the text is the same on
 * every machine, and parses it back into a new Font on load.
 */
using System.ComponentModel;
using System.Drawing;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// A font, saved as "family, size, style=..." text.
    /// </summary>
    public class FontOption : BaseOptionValue<Font>
    {
        public FontOption(Font TheDefaultValue) : base(TheDefaultValue)
        {
        }

        protected override string ValueToText(Font TheValue)
        {
            return TypeDescriptor.GetConverter(typeof(Font)).ConvertToInvariantString(TheValue);
        }

        protected override Font TextToValue(string TheText)
        {
            // A loaded font equal in family, size and style to the current one raises no
            // ValueChanged, because Font.Equals compares those values.
            return (Font)TypeDescriptor.GetConverter(typeof(Font)).ConvertFromInvariantString(TheText);
        }
    }
}
