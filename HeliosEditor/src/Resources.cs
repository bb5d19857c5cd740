using System.Drawing;

namespace HeliosEditor.Properties
{
    /// <summary>
    /// The toolbar images that MainForm's designer reads. Their art is missing: each is a plain
    /// grey placeholder with a dark border, so the buttons can be seen.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Blank()
        {
            Bitmap bitmap = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.LightGray);
                g.DrawRectangle(Pens.DimGray, 0, 0, 15, 15);
            }
            return bitmap;
        }

        internal static Bitmap add { get { return Blank(); } }
        internal static Bitmap delete { get { return Blank(); } }
        internal static Bitmap save { get { return Blank(); } }
        internal static Bitmap up { get { return Blank(); } }
        internal static Bitmap down { get { return Blank(); } }
    }
}
