using System.Drawing;

namespace Basketball_Scoreboard_Premier.My.Resources
{
    /// <summary>
    /// The program's images. The art of the two team file buttons is missing: each is a blank
    /// (transparent) 16x16 placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Image file_export { get { return new Bitmap(16, 16); } }
        internal static Image file_import { get { return new Bitmap(16, 16); } }
    }
}
