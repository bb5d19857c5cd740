using System.Drawing;

namespace HeliosEditor.Properties
{
    /// <summary>
    /// The toolbar images that MainForm's designer reads. Their art is missing: each is a blank
    /// placeholder.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap add { get { return Blank(); } }
        internal static Bitmap delete { get { return Blank(); } }
        internal static Bitmap save { get { return Blank(); } }
        internal static Bitmap up { get { return Blank(); } }
        internal static Bitmap down { get { return Blank(); } }
    }
}
