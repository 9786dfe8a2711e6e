/*
 * Pixelates a bitmap through a modal dialog that supplies the tile size. Render clones the picture
 * and shows the dialog. RenderImage reads the clone and writes the shown bitmap, so reruns with
 * other sizes start from the original. Restore copies the clone back when the dialog is not
 * confirmed.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Filters
{
    /// <summary>
    /// The picture is cut into n x n tiles from the top left, cut short at the right and bottom
    /// edges, and each tile takes its mean colour in the clone.
    /// </summary>
    public class FilterMosaic : IFilter
    {
        Bitmap srcBitmap;
        Bitmap destBitmap;

        ProgressEventHandler pEvent;
        FinishedEventHandler fEvent;

        frmFilterMosaic form = new frmFilterMosaic();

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

        public unsafe void RenderImage(int n)
        {
            // A tile smaller than one pixel can't be used; it throws before any bitmap is locked.
            if (n < 1) throw new ArgumentOutOfRangeException("n");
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
            // This is the ceiling of h / n. For example, h = 100 and n = 30 give 4 tile rows
            // starting at 0, 30, 60 and 90.
            int tileRows = (h + n - 1) / n;
            // The progress step counts tile rows, not pixel rows, so the event still fires about
            // ten times.
            int progressStep = Math.Max(1, tileRows / 10);

            for (int ty = 0; ty < h; ty += n)
            {
                // ty / n is the index of the tile row. Progress is still reported as a fraction of
                // the picture's height.
                if (ty / n % progressStep == 0) pEvent(this, new ProgressEventArgs((float)ty / (float)h));
                // The last tile row is cut short. In the example above the row at 90 is 10 pixels
                // tall.
                int th = Math.Min(n, h - ty);
                for (int tx = 0; tx < w; tx += n)
                {
                    int tw = Math.Min(n, w - tx);
                    // A fresh sum per tile holds each channel's total over the tile's pixels in
                    // the clone.
                    int[] sum = new int[3];
                    for (int y = ty; y < ty + th; y++)
                        for (int x = tx; x < tx + tw; x++)
                            for (int c = 0; c < 3; c++) sum[c] += src[y * stride + x * 3 + c];
                    // Each channel's mean is divided by the actual clipped area tw * th, so edge
                    // tiles average only their own pixels. If n is at least the picture's width
                    // and height, the whole picture takes one mean colour.
                    for (int y = ty; y < ty + th; y++)
                        for (int x = tx; x < tx + tw; x++)
                            for (int c = 0; c < 3; c++) dest[y * stride + x * 3 + c] = (byte)(sum[c] / (tw * th));
                }
            }
            srcBitmap.UnlockBits(srcData);
            destBitmap.UnlockBits(destData);

            pEvent(this, new ProgressEventArgs(1.0f, tm.getTimeSpan()));
            fEvent(this, new EventArgs());
        }
    }
}
