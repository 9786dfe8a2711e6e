/*
 * Turns a bitmap into pure black and white through a modal dialog that supplies the level. Render
 * clones the picture and shows the dialog. RenderImage reads the clone, so the level can be
 * changed and rerun without losing the original. Restore copies the clone back when the dialog is
 * not confirmed.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Filters
{
    /// <summary>
    /// A pixel whose equal-weight average (as in FilterGreyscaleSafecode) is at least the level
    /// becomes white, the others black.
    /// </summary>
    public class FilterTreshold : IFilter
    {
        Bitmap srcBitmap;
        Bitmap destBitmap;

        ProgressEventHandler pEvent;
        FinishedEventHandler fEvent;

        frmFilterTreshold form = new frmFilterTreshold();

        public void Render(Bitmap bitmap, ProgressEventHandler progressEvent, FinishedEventHandler finishedEvent)
        {
            // The clone is the input of every RenderImage run and the picture Restore puts back.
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

        public unsafe void RenderImage(int level)
        {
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
            // The event fires about ten times. A picture under 10 rows high gets a step of 1,
            // which avoids a modulo by zero.
            int progressStep = Math.Max(1, h / 10);

            for (int dy = 0; dy < h; dy++)
            {
                if (dy % progressStep == 0) pEvent(this, new ProgressEventArgs((float)dy / (float)h));
                for (int dx = 0; dx < w; dx++)
                {
                    byte* s = src + dy * stride + dx * 3;
                    byte* d = dest + dy * stride + dx * 3;
                    // The truncated mean is compared with the level. For example, 100, 120 and 140
                    // give 120, which is black at level 128 and white at level 120. A level of 0
                    // or below makes everything white, and a level above 255 makes everything
                    // black.
                    d[0] = d[1] = d[2] = (byte)((s[0] + s[1] + s[2]) / 3 >= level ? 255 : 0);
                }
            }
            srcBitmap.UnlockBits(srcData);
            destBitmap.UnlockBits(destData);

            pEvent(this, new ProgressEventArgs(1.0f, tm.getTimeSpan()));
            fEvent(this, new EventArgs());
        }
    }
}
