using System.Drawing;

namespace zigbee3._0_setting.Properties
{
    /// <summary>
    /// The switch pictures. Blank placeholders: one flat colour each. The code tells on from off
    /// by Image.Size, so each on image is larger than its off image. Each read gives a new Bitmap.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap on3 { get { return Flat(Color.LimeGreen, 48, 24); } }

        internal static Bitmap off3 { get { return Flat(Color.Gray, 46, 24); } }

        internal static Bitmap on5 { get { return Flat(Color.Gold, 24, 24); } }

        internal static Bitmap off5 { get { return Flat(Color.DimGray, 22, 22); } }

        private static Bitmap Flat(Color color, int width, int height)
        {
            Bitmap image = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(color);
            }
            return image;
        }
    }
}
