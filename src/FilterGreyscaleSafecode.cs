/*
 * Turns the bitmap grey in place through GetPixel and SetPixel, setting each channel to the
 * truncated mean of R, G and B. Alpha becomes 255, because FromArgb with three values makes the
 * colour opaque. Progress is reported only at the start and the end.
 */
using System;
using System.Drawing;

namespace Filters
{
    class FilterGreyscaleSafecode : IFilter
    {
        public void Render(Bitmap bitmap, ProgressEventHandler progressEvent, FinishedEventHandler finishedEvent)
        {
            TimeMeasure tm = new TimeMeasure();
            progressEvent(this, ProgressEventArgs.InProgress);

            for (int y = 0; y < bitmap.Height; y++)
                for (int x = 0; x < bitmap.Width; x++)
                {
                    Color pix = bitmap.GetPixel(x, y);
                    // Integer division truncates: (10, 20, 31) gives 61 / 3 = 20.
                    int avg = (pix.R + pix.G + pix.B) / 3;
                    bitmap.SetPixel(x, y, Color.FromArgb(avg, avg, avg));
                }
            progressEvent(this, new ProgressEventArgs(1.0f, tm.getTimeSpan()));
            finishedEvent(this, new EventArgs());
        }

    }
}
