/*
 * Adds random noise to a bitmap through a modal dialog. Render clones the picture, keeps the
 * progress and finished handlers, hands this filter to the dialog and shows it. RenderImage always
 * reads the untouched clone and writes the shown bitmap, so it can run again and again with
 * different amounts without the noise adding up. If the dialog closes with anything but OK,
 * Restore copies the clone back and reports finished.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Filters
{
    /// <summary>
    /// Each channel gets a random offset in [-amount, amount], clamped to 0..255.
    /// </summary>
    public class FilterAddNoise : IFilter
    {
        Bitmap srcBitmap;
        Bitmap destBitmap;

        ProgressEventHandler pEvent;
        FinishedEventHandler fEvent;

        /// <summary>
        /// One dialog is created with the filter and reused on every Render call.
        /// </summary>
        frmFilterAddNoise form = new frmFilterAddNoise();

        public void Render(Bitmap bitmap, ProgressEventHandler progressEvent, FinishedEventHandler finishedEvent)
        {
            // The clone is both the input of every RenderImage run and the picture that Restore
            // puts back.
            srcBitmap = (Bitmap)bitmap.Clone();
            destBitmap = bitmap;
            pEvent = progressEvent;
            fEvent = finishedEvent;

            form.OwnFilter = this;

            DialogResult dres = form.ShowDialog();
            // Cancel or closing the dialog both restore the picture. On OK, no finished event is
            // raised here.
            if (dres != DialogResult.OK) Restore();
        }

        public void Restore()
        {
            // Relies on Render having run first, since that call sets srcBitmap, destBitmap and
            // fEvent.
            BitmapOperations.CopyBitmapToBitmap(srcBitmap, destBitmap);
            fEvent(this, new EventArgs());
        }

        public unsafe void RenderImage(int amount)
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
            // The event fires about ten times. For example, with h = 25 the step is 2 and it fires
            // on rows 0, 2, 4 and so on. A picture under 10 rows high gets a step of 1, which
            // avoids a modulo by zero.
            int progressStep = Math.Max(1, h / 10);

            // A fixed seed, as in FilterDiffusion, so the preview and the final render match.
            Random rnd = new Random(42);
            for (int dy = 0; dy < h; dy++)
            {
                if (dy % progressStep == 0) pEvent(this, new ProgressEventArgs((float)dy / (float)h));
                for (int dx = 0; dx < w; dx++)
                {
                    // Rows are addressed through the stride, not w * 3, because locked rows may
                    // end in padding bytes.
                    byte* s = src + dy * stride + dx * 3;
                    byte* d = dest + dy * stride + dx * 3;
                    // NextDouble lies in [0, 1), so the scaled value truncates to 0..2*amount and
                    // the offset is -amount..amount. With amount 32 that is -32..32. With amount 0
                    // the offset is always 0.
                    for (int c = 0; c < 3; c++)
                        d[c] = (byte)Math.Min(255, Math.Max(0, s[c] + (int)(rnd.NextDouble() * (2 * amount + 1)) - amount));
                }
            }
            srcBitmap.UnlockBits(srcData);
            destBitmap.UnlockBits(destData);

            // The last event reports full progress and the time measured since RenderImage began.
            pEvent(this, new ProgressEventArgs(1.0f, tm.getTimeSpan()));
            fEvent(this, new EventArgs());
        }
    }
}
