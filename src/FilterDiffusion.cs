/*
 * Scatters pixels: each output pixel copies a randomly chosen source pixel near it. Render keeps a
 * clone as the source, uses the caller's bitmap as the target and shows the settings dialog
 * modally. RenderImage relies on the fields that Render sets. Unless the dialog returns OK,
 * Restore copies the clone back and signals completion.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Filters
{
    public class FilterDiffusion : IFilter
    {
        /// <summary>
        /// Clone taken in Render. Because RenderImage samples only from it, pixels already written
        /// to the target are never picked again.
        /// </summary>
        Bitmap srcBitmap;
        Bitmap destBitmap;

        ProgressEventHandler pEvent;
        FinishedEventHandler fEvent;

        frmFilterDiffusion form = new frmFilterDiffusion();
        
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
        

       public unsafe void RenderImage(int radius)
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
            int offset = stride - destData.Width * 3;
            // Gives about ten progress reports per image. Math.Max keeps the step at least 1, so
            // the modulo below never divides by zero on images under ten rows high.
            int progressStep = Math.Max(1, destData.Height / 10);

            // The seed is fixed, so the same radius on the same image gives the same scatter every
            // time.
            Random rnd = new Random(42);
            for (int y = 0; y < destData.Height; y++)
            {
                if (y % progressStep == 0) pEvent(this, new ProgressEventArgs((float)y / (float)destData.Height));
                for (int x = 0; x < destData.Width; x++)
                {
                    int x2,y2;
                    do
                    {
                        // The cast truncates toward zero. With radius 5, radius/2 is 2 and the
                        // value lies in [-2, 3), so offsets run from -1 to 2, with -2 only if
                        // NextDouble returns exactly 0. Picks outside the image are redrawn, and
                        // radius 0 always gives offset 0.
                        x2 = (int)(rnd.NextDouble() * radius - (radius/2)) + x;
                        y2 = (int)(rnd.NextDouble() * radius - (radius/2)) + y;
                    }
                    while (x2 < 0 || x2 >= destData.Width || y2 < 0 || y2 >= destData.Height);

                    dest[0] = src[y2 * stride + x2 * 3];
                    dest[1] = src[y2 * stride + x2 * 3 + 1];
                    dest[2] = src[y2 * stride + x2 * 3 + 2];

                    dest += 3;
                }

                // Skips the row padding so that dest starts at the next row.
                dest += offset;
                
            }
            srcBitmap.UnlockBits(srcData);
            destBitmap.UnlockBits(destData);

            pEvent(this, new ProgressEventArgs(1.0f, tm.getTimeSpan()));
            fEvent(this, new EventArgs());

        }

    }
}
