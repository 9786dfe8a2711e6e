/*
 * Twirls a circular region. Pixels within radius r of the centre (x, y) are read from the source
 * rotated about that centre, turned by the full angle at the centre and less toward the edge.
 * Pixels outside the circle are copied unchanged. Render and Restore work as in FilterDiffusion: a
 * clone is the source, the caller's bitmap is the target, and any dialog result other than OK
 * copies the clone back.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Filters
{
    public class FilterTwirl : IFilter
    {
        Bitmap srcBitmap;
        Bitmap destBitmap;

        ProgressEventHandler pEvent;
        FinishedEventHandler fEvent;

        frmFilterTwirl form = new frmFilterTwirl();
        
        public void Render(Bitmap bitmap, ProgressEventHandler progressEvent, FinishedEventHandler finishedEvent)
        {
            srcBitmap = (Bitmap)bitmap.Clone();
            destBitmap = bitmap;
            pEvent = progressEvent;
            fEvent = finishedEvent;

            form.OwnFilter = this;
            // The dialog gets the untouched clone, not the bitmap being rendered into.
            form.PreviewImage = srcBitmap;

            DialogResult dres = form.ShowDialog();
            if (dres != DialogResult.OK) Restore();
        }

        public void Restore()
        {
            BitmapOperations.CopyBitmapToBitmap(srcBitmap, destBitmap);
            fEvent(this, new EventArgs());
        }
        

       public unsafe void RenderImage(int x, int y, int r, int rotate)
        {
            TimeMeasure tm = new TimeMeasure();
            pEvent(this, ProgressEventArgs.InProgress);

            BitmapData srcData = srcBitmap.LockBits(new Rectangle(0, 0, srcBitmap.Width, srcBitmap.Height),
                                                         ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            BitmapData destData = destBitmap.LockBits(new Rectangle(0, 0, srcBitmap.Width, srcBitmap.Height),
                                                         ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);

            byte* src = (byte*)srcData.Scan0;
            // src moves forward in step with dest and serves the unchanged copy outside the
            // circle. srcs stays at the first row for random-access reads of rotated positions.
            // Both src and dest must advance together, or the outside copy shifts.
            byte* srcs = src;
            byte* dest = (byte*)destData.Scan0;

            int stride = destData.Stride;
            int offset = stride - destData.Width * 3;
            int progressStep = Math.Max(1, destData.Height / 10);

            double angle = rotate * Math.PI / 180;

            for (int dy = 0; dy < destData.Height; dy++)
            {
                if (dy % progressStep == 0) pEvent(this, new ProgressEventArgs((float)dy / (float)destData.Height));
                for (int dx = 0; dx < destData.Width; dx++)
                {
                    int x2, y2;
                    int distSquared = (x - dx) * (x - dx) + (y - dy) * (y - dy);

                    double dist = Math.Sqrt(distSquared);
                    // Rotation falls off linearly with distance. With r = 100 and rotate = 90, a
                    // pixel 50 away turns by 45 degrees, one at the centre by 90, and one on the
                    // edge by 0.
                    double rangle = angle * (r - dist) / r;

                    // With r = 0 this is never true, so every pixel is copied unchanged.
                    if (distSquared < r * r)
                    {
                        x2 = x + (int)((dx - x) * Math.Cos(rangle) - (dy - y) * Math.Sin(rangle));
                        y2 = y + (int)((dx - x) * Math.Sin(rangle) + (dy - y) * Math.Cos(rangle));
                        // Rotated positions that fall outside the image become black.
                        if (x2 >= 0 && x2 < destData.Width && y2 >= 0 && y2 < destData.Height)
                        {
                            dest[0] = srcs[y2 * stride + x2 * 3];
                            dest[1] = srcs[y2 * stride + x2 * 3 + 1];
                            dest[2] = srcs[y2 * stride + x2 * 3 + 2];
                        }
                        else dest[0]=dest[1]=dest[2] = 0;
                    }
                    else
                    {
                        dest[0] = src[0];
                        dest[1] = src[1];
                        dest[2] = src[2];
                    }
                    dest += 3;
                    src += 3;
                }

                dest += offset;
                src += offset;                
            }
            srcBitmap.UnlockBits(srcData);
            destBitmap.UnlockBits(destData);

            pEvent(this, new ProgressEventArgs(1.0f, tm.getTimeSpan()));
            fEvent(this, new EventArgs());

        }

    }
}
