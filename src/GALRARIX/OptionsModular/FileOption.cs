/*
 * Holds a file path as plain text that passes through saving and loading unchanged; the
 * parameterless constructor starts at the empty string, which means no file.
 */
namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// The path of a file ("" for none).
    /// </summary>
    public class FileOption : BaseOptionValue<string>
    {
        public FileOption() : this("")
        {
        }

        public FileOption(string TheDefaultValue) : base(TheDefaultValue)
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
