/*
 * Bends a bitmap into sine waves in one pass with no dialog. Each output pixel copies a displaced
 * pixel from a clone, so pixels never read already-moved output.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Filters
{
    /// <summary>
    /// Each pixel samples a clone of the original at (x + A sin(2 pi y / L), y + A sin(2 pi x / L)).
    /// A sample outside the picture takes the nearest edge pixel.
    /// </summary>
    public class FilterWaves : IFilter
    {
        /// <summary>
        /// Both values are in pixels: the largest displacement, and how many rows or columns one
        /// full wave spans.
        /// </summary>
        const int Amplitude = 6;
        const int WaveLength = 48;

        public unsafe void Render(Bitmap bitmap, ProgressEventHandler progressEvent, FinishedEventHandler finishedEvent)
        {
            TimeMeasure tm = new TimeMeasure();
            progressEvent(this, ProgressEventArgs.InProgress);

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
                    // The horizontal shift depends on the row. For example, at y = 12 the angle is
                    // pi / 2 and the shift is 6, while at y = 36 it is -6. The cast truncates
                    // toward zero, so shifts run from -6 to 6 and repeat every 48 rows. Clamping
                    // keeps the sample inside the picture.
                    int x2 = Math.Min(w - 1, Math.Max(0, x + (int)(Amplitude * Math.Sin(2 * Math.PI * y / WaveLength))));
                    // The vertical shift works the same way but depends on the column, so a pixel
                    // moves along both axes at once.
                    int y2 = Math.Min(h - 1, Math.Max(0, y + (int)(Amplitude * Math.Sin(2 * Math.PI * x / WaveLength))));
                    byte* s = src + y2 * stride + x2 * 3;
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
