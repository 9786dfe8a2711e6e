using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Filters
{
    /// <summary>
    /// Within radius r of (x, y) each pixel takes the clone's pixel at
    /// (x + (dx - x) / factor, y + (dy - y) / factor); outside, it stays as it is.
    /// </summary>
    public class FilterMagnifier : IFilter
    {
        Bitmap srcBitmap;
        Bitmap destBitmap;

        ProgressEventHandler pEvent;
        FinishedEventHandler fEvent;

        frmFilterMagnifier form = new frmFilterMagnifier();

        public void Render(Bitmap bitmap, ProgressEventHandler progressEvent, FinishedEventHandler finishedEvent)
        {
            srcBitmap = (Bitmap)bitmap.Clone();
            destBitmap = bitmap;
            pEvent = progressEvent;
            fEvent = finishedEvent;

            form.OwnFilter = this;

            DialogResult dres = form.ShowDialog();
            if (dres != DialogResult.OK) Restore();
        }

        public void Restore()
        {
            BitmapOperations.CopyBitmapToBitmap(srcBitmap, destBitmap);
            fEvent(this, new EventArgs());
        }

        public unsafe void RenderImage(int x, int y, int r, int factor)
        {
            // A factor below 1 can't be used; it throws before any bitmap is locked.
            if (factor < 1) throw new ArgumentOutOfRangeException("factor");
            TimeMeasure tm = new TimeMeasure();
            pEvent(this, ProgressEventArgs.InProgress);

            BitmapData srcData = srcBitmap.LockBits(new Rectangle(0, 0, srcBitmap.Width, srcBitmap.Height),
                                                         ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            BitmapData destData = destBitmap.LockBits(new Rectangle(0, 0, srcBitmap.Width, srcBitmap.Height),
                                                         ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);

            byte* src = (byte*)srcData.Scan0;
            byte* dest = (byte*)destData.Scan0;

            int stride = destData.Stride;
            int w = destData.Width, h = destData.Height;
            int progressStep = Math.Max(1, h / 10);

            for (int dy = 0; dy < h; dy++)
            {
                if (dy % progressStep == 0) pEvent(this, new ProgressEventArgs((float)dy / (float)h));
                for (int dx = 0; dx < w; dx++)
                {
                    byte* s = src + dy * stride + dx * 3;
                    byte* d = dest + dy * stride + dx * 3;
                    int x2 = x + (dx - x) / factor;
                    int y2 = y + (dy - y) / factor;
                    // The centre may lie outside the picture, and so may the sample: then the pixel
                    // stays as it is, as it does outside the radius.
                    if ((x - dx) * (x - dx) + (y - dy) * (y - dy) < r * r
                        && x2 >= 0 && x2 < w && y2 >= 0 && y2 < h)
                        s = src + y2 * stride + x2 * 3;
                    d[0] = s[0];
                    d[1] = s[1];
                    d[2] = s[2];
                }
            }
            srcBitmap.UnlockBits(srcData);
            destBitmap.UnlockBits(destData);

            pEvent(this, new ProgressEventArgs(1.0f, tm.getTimeSpan()));
            fEvent(this, new EventArgs());
        }
    }
}
