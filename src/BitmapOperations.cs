/*
 * Copies one bitmap's pixels into another of the same size through locked 24-bit buffers. The
 * dialog filters use it in Restore to put the untouched clone back onto the shown bitmap.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace Filters
{
    public static class BitmapOperations
    {
        /// <summary>
        /// Copies every pixel of src into dest, which has the same size.
        /// </summary>
        public static unsafe void CopyBitmapToBitmap(Bitmap src, Bitmap dest)
        {
            BitmapData srcData = src.LockBits(new Rectangle(0, 0, src.Width, src.Height),
                                              ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            BitmapData destData = dest.LockBits(new Rectangle(0, 0, src.Width, src.Height),
                                                ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);

            byte* s = (byte*)srcData.Scan0;
            byte* d = (byte*)destData.Scan0;
            // The byte count comes from dest's stride times height, so the row padding is copied
            // too. It matches src because both are locked as 24 bit over the same rectangle.
            for (int i = 0; i < destData.Stride * destData.Height; i++) d[i] = s[i];

            src.UnlockBits(srcData);
            dest.UnlockBits(destData);
        }
    }
}
