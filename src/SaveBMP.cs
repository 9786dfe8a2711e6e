/*
 * Writes the bitmap to the named file through Bitmap.Save in BMP format.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace Filters
{
    public class SaveBMP : ISaveImage
    {
        public void SaveImage(string fileName, Bitmap bitmap)
        {
            bitmap.Save(fileName, ImageFormat.Bmp);
        }
    }
}
