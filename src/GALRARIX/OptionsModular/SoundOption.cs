namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// The path of a sound file ("" for the program's own sound).
    /// </summary>
    public class SoundOption : FileOption
    {
        public SoundOption() : base()
        {
        }
    }
}
