namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// The path of a sound file ("" for no sound).
    /// </summary>
    public class SoundOption : FileOption
    {
        public SoundOption() : base()
        {
        }
    }
}
