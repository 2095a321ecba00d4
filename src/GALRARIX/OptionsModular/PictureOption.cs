namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// The path of a picture file ("" for none): logos, banners, backgrounds.
    /// </summary>
    public class PictureOption : FileOption
    {
        public PictureOption() : base()
        {
        }
    }
}
