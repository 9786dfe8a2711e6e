/*
 * Smooths a bitmap in one pass with a 3x3 box average and no dialog. It reads a clone and writes
 * the original bitmap.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Filters
{
    /// <summary>
    /// Each pixel becomes the mean of its 3x3 neighbourhood in a clone of the original; at the
    /// edges, of the neighbours that lie inside the picture.
    /// </summary>
    public class FilterAverage : IFilter
    {
        public unsafe void Render(Bitmap bitmap, ProgressEventHandler progressEvent, FinishedEventHandler finishedEvent)
        {
            TimeMeasure tm = new TimeMeasure();
            progressEvent(this, ProgressEventArgs.InProgress);

            // Averages come from the clone, so pixels that are already averaged never feed their
            // neighbours. In place, each result would depend on scan order.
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
                    // These int sums hold at most 9 * 255 per channel, so they cannot overflow.
                    int b = 0, g = 0, r = 0, n = 0;
                    // The clamped bounds drop neighbours outside the picture, and n counts the
                    // ones used: 4 at a corner, 6 on an edge, 9 inside. A 1x1 picture gets n = 1
                    // and keeps its value.
                    for (int y2 = Math.Max(0, y - 1); y2 <= Math.Min(h - 1, y + 1); y2++)
                        for (int x2 = Math.Max(0, x - 1); x2 <= Math.Min(w - 1, x + 1); x2++)
                        {
                            byte* s = src + y2 * stride + x2 * 3;
                            b += s[0];
                            g += s[1];
                            r += s[2];
                            n++;
                        }
                    byte* d = dest + y * stride + x * 3;
                    // Integer division truncates. For example, corner blues of 10, 20, 30 and 41
                    // give 101 / 4 = 25.
                    d[0] = (byte)(b / n);
                    d[1] = (byte)(g / n);
                    d[2] = (byte)(r / n);
                }
            }
            srcBitmap.UnlockBits(srcData);
            bitmap.UnlockBits(destData);
            // The clone is only scratch input, so it is disposed here.
            srcBitmap.Dispose();

            progressEvent(this, new ProgressEventArgs(1.0f, tm.getTimeSpan()));
            finishedEvent(this, new EventArgs());
        }
    }
}
