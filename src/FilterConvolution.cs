/*
 * Applies a user-entered 3x3 convolution kernel through a modal dialog. Render clones the picture
 * and shows the dialog. RenderImage always reads the clone, so reruns with new kernels do not
 * stack, and Restore copies the clone back when the dialog is not confirmed.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Filters
{
    /// <summary>
    /// A 3x3 kernel over a clone of the original: each channel becomes
    /// (sum of cell * neighbour) / Scale + Offset, clamped to 0..255.
    /// </summary>
    public class FilterConvolution : IFilter
    {
        /// <summary>
        /// C followed by a row digit and a column digit: C11 is the top-left cell and C33 the
        /// bottom-right one. Scale divides the weighted sum and Offset is then added.
        /// </summary>
        public struct ConvolutionMatrix
        {
            public int C11, C12, C13, C21, C22, C23, C31, C32, C33;
            public int Scale, Offset;
        }

        Bitmap srcBitmap;
        Bitmap destBitmap;

        ProgressEventHandler pEvent;
        FinishedEventHandler fEvent;

        frmFilterConvolution form = new frmFilterConvolution();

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

        /// <summary>
        /// A neighbour outside the picture takes the nearest edge pixel. A Scale of 0 throws before
        /// any bitmap is locked, so the dialog's error box leaves the picture usable.
        /// </summary>
        public unsafe void RenderImage(ConvolutionMatrix cm)
        {
            if (cm.Scale == 0) throw new DivideByZeroException();
            // kernel[i, j] weighs the neighbour at row offset i - 1 and column offset j - 1, so
            // [1, 1] is the centre pixel.
            int[,] kernel = { { cm.C11, cm.C12, cm.C13 }, { cm.C21, cm.C22, cm.C23 }, { cm.C31, cm.C32, cm.C33 } };

            TimeMeasure tm = new TimeMeasure();
            pEvent(this, ProgressEventArgs.InProgress);

            BitmapData srcData = srcBitmap.LockBits(new Rectangle(0, 0, srcBitmap.Width, srcBitmap.Height),
                                                         ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            BitmapData destData = destBitmap.LockBits(new Rectangle(0, 0, srcBitmap.Width, srcBitmap.Height),
                                                         ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);

            byte* src = (byte*)srcData.Scan0;
            byte* dest = (byte*)destData.Scan0;

            int stride = destData.Stride;
            // This counts the padding bytes at the end of each row. The dest pointer walks the
            // buffer, so it must skip them, while src is indexed through the stride.
            int offset = stride - destData.Width * 3;
            int w = destData.Width, h = destData.Height;
            int progressStep = Math.Max(1, h / 10);

            for (int y = 0; y < h; y++)
            {
                if (y % progressStep == 0) pEvent(this, new ProgressEventArgs((float)y / (float)h));
                for (int x = 0; x < w; x++)
                {
                    for (int c = 0; c < 3; c++)
                    {
                        int sum = 0;
                        for (int i = 0; i < 3; i++)
                            for (int j = 0; j < 3; j++)
                            {
                                // Clamping repeats the edge pixel for neighbours outside the
                                // picture, so every sum uses all nine cells.
                                int y2 = Math.Min(h - 1, Math.Max(0, y + i - 1));
                                int x2 = Math.Min(w - 1, Math.Max(0, x + j - 1));
                                sum += kernel[i, j] * src[y2 * stride + x2 * 3 + c];
                            }
                        // The sum is divided by Scale, truncating toward zero, then Offset is
                        // added and the result clamped. For example, with all cells 1, Scale 9 and
                        // Offset 0, nine values of 100 give 900 / 9 = 100. A sum of -7 with Scale
                        // 2 gives -3, which clamps to 0.
                        dest[c] = (byte)Math.Min(255, Math.Max(0, sum / cm.Scale + cm.Offset));
                    }
                    // Steps to the next pixel after all three channels are written.
                    dest += 3;
                }

                // Skips the padding so dest starts the next row.
                dest += offset;
            }
            srcBitmap.UnlockBits(srcData);
            destBitmap.UnlockBits(destData);

            pEvent(this, new ProgressEventArgs(1.0f, tm.getTimeSpan()));
            fEvent(this, new EventArgs());
        }
    }
}
