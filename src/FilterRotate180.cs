/*
 * Turns a bitmap upside down in one pass with no dialog. It reads a clone and writes the original.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Filters
{
    /// <summary>
    /// The pixel at (x, y) takes the one at (w-1-x, h-1-y), read from a clone of the original.
    /// </summary>
    public class FilterRotate180 : IFilter
    {
        public unsafe void Render(Bitmap bitmap, ProgressEventHandler progressEvent, FinishedEventHandler finishedEvent)
        {
            TimeMeasure tm = new TimeMeasure();
            progressEvent(this, ProgressEventArgs.InProgress);

            // A clone is needed because each destination pixel's source is a pixel that is written
            // elsewhere in the same pass.
            Bitmap srcBitmap = (Bitmap)bitmap.Clone();
            BitmapData srcData = srcBitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height),
                                                    ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            BitmapData destData = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height),
                                                  ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            byte* src = (byte*)srcData.Scan0;
            byte* dest = (byte*)destData.Scan0;

            int stride = destData.Stride;
            int w = destData.Width, h = destData.Height;
            int progressStep = Math.Max(1, h / 10);

            for (int y = 0; y < h; y++)
            {
                if (y % progressStep == 0) progressEvent(this, new ProgressEventArgs((float)y / (float)h));
                for (int x = 0; x < w; x++)
                {
                    // For example, with w = 4 and h = 3, (0, 0) reads (3, 2) and (1, 1) reads (2,
                    // 1). With odd sizes, the centre pixel reads itself.
                    byte* s = src + (h - 1 - y) * stride + (w - 1 - x) * 3;
                    // Both pointers use the same stride, since the clone and the original share
                    // size and 24-bit format.
                    byte* d = dest + y * stride + x * 3;
                    d[0] = s[0];
                    d[1] = s[1];
                    d[2] = s[2];
                }
            }
            srcBitmap.UnlockBits(srcData);
            bitmap.UnlockBits(destData);
            // The clone only served as input, so it is disposed once both locks are released.
            srcBitmap.Dispose();

            progressEvent(this, new ProgressEventArgs(1.0f, tm.getTimeSpan()));
            finishedEvent(this, new EventArgs());
        }
    }
}
