/*
 * Inverts every colour channel of a bitmap in place in one pass with no dialog. Running it twice
 * returns the original picture.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Filters
{
    /// <summary>
    /// Each channel becomes 255 - value, in place.
    /// </summary>
    public class FilterInvert : IFilter
    {
        public unsafe void Render(Bitmap bitmap, ProgressEventHandler progressEvent, FinishedEventHandler finishedEvent)
        {
            TimeMeasure tm = new TimeMeasure();
            progressEvent(this, ProgressEventArgs.InProgress);

            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height),
                                              ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            byte* p = (byte*)data.Scan0;
            // This is the padding at each row end, which the pointer skips after every row.
            int offset = data.Stride - data.Width * 3;
            int progressStep = Math.Max(1, data.Height / 10);

            for (int y = 0; y < data.Height; y++)
            {
                if (y % progressStep == 0) progressEvent(this, new ProgressEventArgs((float)y / (float)data.Height));
                for (int x = 0; x < data.Width; x++)
                {
                    // 255 - p always lies in 0..255, so no clamping is needed. For example, 0
                    // becomes 255 and 200 becomes 55.
                    p[0] = (byte)(255 - p[0]);
                    p[1] = (byte)(255 - p[1]);
                    p[2] = (byte)(255 - p[2]);
                    p += 3;
                }
                // Skips the padding so p starts the next row.
                p += offset;
            }
            bitmap.UnlockBits(data);

            progressEvent(this, new ProgressEventArgs(1.0f, tm.getTimeSpan()));
            finishedEvent(this, new EventArgs());
        }
    }
}
