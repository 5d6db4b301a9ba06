using System.Drawing;
using System.IO;
using System.Windows.Media.Imaging;

namespace ObbeTec.Utilities
{
    public static class ImageUtils
    {
        /// <summary>
        /// A 16 by 16 pixel icon of the image, for code that needs a GDI icon.
        /// </summary>
        public static Icon ToIcon16(BitmapSource source)
        {
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(source));

            using (var stream = new MemoryStream())
            {
                encoder.Save(stream);
                stream.Position = 0;

                using (var image = new Bitmap(stream))
                using (var bitmap = new Bitmap(image, new Size(16, 16)))
                {
                    return Icon.FromHandle(bitmap.GetHicon());
                }
            }
        }
    }
}
