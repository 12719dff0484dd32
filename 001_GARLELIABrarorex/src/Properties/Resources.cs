using System.Drawing;

namespace GARLELIA.Brarorex.Properties
{
    /// <summary>
    /// The program's images. The art is not in the repository, so every image is a blank
    /// (transparent) placeholder of icon size, but List, drawn as three bars so that the report
    /// screens' centre icon (picCentre) shows; each get returns a new image, as a resource
    /// manager does.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap add_icon3 { get { return Blank(); } }

        internal static Bitmap exit_icon { get { return Blank(); } }

        internal static Bitmap Button_Refresh_icon { get { return Blank(); } }

        internal static Bitmap List
        {
            get
            {
                Bitmap image = Blank();
                using (Graphics g = Graphics.FromImage(image))
                    for (int y = 3; y < 15; y += 4)
                        g.FillRectangle(Brushes.SteelBlue, 2, y, 12, 2);
                return image;
            }
        }

        internal static Bitmap report_check { get { return Blank(); } }

        internal static Bitmap Exit { get { return Blank(); } }
    }
}
