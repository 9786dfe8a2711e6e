/*
 * Drives each filter whose menu item opens a dialog, through the MainWindow helper. Every test
 * opens a generated picture, clicks a menu item and hands Answer one handler per window that pops
 * up, in the order they appear. Handlers fill named fields and press named buttons, or close a
 * message box. Answer gives back what each window showed, so the tests check error texts and
 * window counts. The shown picture is then read with Pixels as an [x, y] colour grid and compared
 * with values worked out by hand. Coordinates pictures keep x in red, y in green and 100 in blue.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static Filters.Tests.MainWindow;

namespace Filters.Tests
{
    /// <summary>The filters whose menu item opens a dialog with OK, Mégsem and Előnézet.</summary>
    public class DialogFilterTests
    {
        /// <summary>Opens the picture, runs the filter with the fields given and presses OK.</summary>
        static Color[,] Run(Bitmap picture, string menuItem, params string[] fields)
        {
            // A fresh window for each run; the pixels are read before it is disposed.
            using (MainWindow w = new MainWindow())
            {
                w.Open(picture);
                // Exactly one window must appear, the filter dialog itself, so a valid input
                // raises no error message.
                Assert.Single(Answer(() => w.Click(menuItem), Press("bOK", fields)));
                return Pixels(w.Shown);
            }
        }

        [Theory]
        [InlineData("miConvolutionFilter", "text22", "1")]
        [InlineData("miDiffusionFilter", "textRadius", "10")]
        [InlineData("miTwirlFilter", "textAngle", "90")]
        [InlineData("miMosaicFilter", "textSize", "8")]
        [InlineData("miMagnifierFilter", "textFactor", "2")]
        [InlineData("miTresholdFilter", "textLevel", "128")]
        [InlineData("miAddNoiseFilter", "textAmount", "32")]
        public void PreviewCancelAndOkWithAFieldThatIsNoNumber(string menuItem, string field, string value)
        {
            using (MainWindow w = new MainWindow())
            {
                Bitmap picture = Noise(160, 120);
                w.Open(picture);
                Color[,] loaded = Pixels(picture), previewed = null;

                // The shown pixels are captured while the dialog is still open after Preview, and
                // only then is Cancel pressed.
                Answer(() => w.Click(menuItem), Press("bPreview"), f => { previewed = Pixels(w.Shown); Press("bCancel")(f); });

                // Preview must change the shown picture, and Cancel must put back the loaded
                // pixels.
                Assert.NotEqual(loaded, previewed);
                Assert.Equal(loaded, Pixels(w.Shown));

                // OK with "x" brings up the error message (seen[1]). Close dismisses it, and the
                // dialog, seen a third time, gets OK with a valid value.
                var seen = Answer(() => w.Click(menuItem), Press("bOK", field, "x"), Close, Press("bOK", field, value));

                Assert.Equal("Hibás mezőkitöltés!", seen[1]);
                Assert.Equal(3, seen.Count);
                // The InlineData value must give the same picture that Preview gave with the
                // dialog's starting values.
                Assert.Equal(previewed, Pixels(w.Shown));
            }
        }

        [Fact]
        public void IdenticalConvolutionLeavesThePicture()
        {
            Bitmap picture = Noise(8, 6);
            Color[,] result;
            using (MainWindow w = new MainWindow())
            {
                w.Open(picture);
                // The kernel is chosen by its display text in the combo box, not by typing the
                // nine fields.
                Answer(() => w.Click("miConvolutionFilter"), f =>
                {
                    ((ComboBox)f.Controls.Find("comboConvKernels", true)[0]).SelectedItem = "Identikus (Identical)";
                    Press("bOK")(f);
                });
                result = Pixels(w.Shown);
            }

            Assert.Equal(Pixels(picture), result);
        }

        [Fact]
        public void ConvolutionClampsTo0And255()
        {
            // A flat picture, so every 3×3 neighbourhood holds the same colour.
            Bitmap picture = Plain(3, 1, Color.FromArgb(128, 130, 200));

            Color[,] result = Run(picture, "miConvolutionFilter", "text11", "0", "text12", "0", "text13", "0", "text21", "0",
                "text22", "5", "text23", "0", "text31", "0", "text32", "0", "text33", "0", "textScale", "1", "textOffset", "-640");

            // Centre weight 5 with offset -640: red 5·128−640 = 0, green 5·130−640 = 10, blue
            // 5·200−640 = 360, clamped to 255.
            Assert.Equal(Color.FromArgb(0, 10, 255), result[1, 0]);
        }

        [Fact]
        public void ConvolutionTakesTheNearestEdgePixelOutsideThePicture()
        {
            // Weights 1 on two opposite corners with scale 2 average the pixels at (x−1, y−1) and
            // (x+1, y+1).
            Color[,] result = Run(Coordinates(6, 4), "miConvolutionFilter", "text11", "1", "text12", "0", "text13", "0",
                "text21", "0", "text22", "0", "text23", "0", "text31", "0", "text32", "0", "text33", "1", "textScale", "2", "textOffset", "0");

            // At (0,0) the corner outside the picture falls back to (0,0) itself, and (1,1) is the
            // other corner: (0+1)/2 = 0 in both red and green.
            Assert.Equal(Color.FromArgb(0, 0, 100), result[0, 0]);
            Assert.Equal(Color.FromArgb(2, 1, 100), result[2, 1]);
            // At (5,3) the outside corner becomes (5,3) and the other corner is (4,2): red (4+5)/2
            // = 4, green (2+3)/2 = 2.
            Assert.Equal(Color.FromArgb(4, 2, 100), result[5, 3]);
        }

        [Fact]
        public void ConvolutionWithScale0ShowsTheErrorAndLeavesThePictureUsable()
        {
            using (MainWindow w = new MainWindow())
            {
                Bitmap picture = Noise(8, 6);
                w.Open(picture);

                // Scale 0 is refused with the error message, then Cancel closes the dialog.
                var seen = Answer(() => w.Click("miConvolutionFilter"), Press("bOK", "textScale", "0"), Close, Press("bCancel"));
                // Inverting twice must give back the loaded pixels, which shows the picture is
                // unchanged and filters still run.
                w.Click("miInvertFilter");
                w.Click("miInvertFilter");

                Assert.Equal("Hibás mezőkitöltés!", seen[1]);
                Assert.Equal(Pixels(picture), Pixels(w.Shown));
            }
        }

        [Fact]
        public void DiffusionWithRadius1LeavesThePicture()
        {
            Bitmap picture = Noise(8, 6);

            Assert.Equal(Pixels(picture), Run(picture, "miDiffusionFilter", "textRadius", "1"));
        }

        [Fact]
        public void TwirlLeavesThePixelsOutsideTheRadius()
        {
            Bitmap picture = Noise(40, 30);
            Color[,] loaded = Pixels(picture);

            // Centre (20,15), radius 10: a pixel is left as it was when its squared distance from
            // the centre is at least 100.
            Color[,] result = Run(picture, "miTwirlFilter", "textX", "20", "textY", "15", "textRadius", "10", "textAngle", "90");

            for (int y = 0; y < 30; y++)
                for (int x = 0; x < 40; x++)
                    if ((x - 20) * (x - 20) + (y - 15) * (y - 15) >= 100) Assert.Equal(loaded[x, y], result[x, y]);
            // (22,15) lies 2 pixels from the centre, so the twirl must move it.
            Assert.NotEqual(loaded[22, 15], result[22, 15]);
        }

        [Fact]
        public void MosaicTilesTakeTheirMeanAlsoWhereTheEdgeCutsThem()
        {
            Color[,] result = Run(Coordinates(10, 7), "miMosaicFilter", "textSize", "4");

            for (int y = 0; y < 7; y++)
                for (int x = 0; x < 10; x++)
                {
                    // Tiles start at multiples of 4, so the 10×7 picture ends in cut tiles
                    // covering x 8..9 and y 4..6.
                    int x0 = x / 4 * 4, y0 = y / 4 * 4;
                    // The mean of a run of consecutive values is (first + last) / 2, truncated. At
                    // x = 9 the tile spans 8..9: (8+9)/2 = 8. At y = 5 it spans 4..6: (4+6)/2 = 5.
                    Assert.Equal(Color.FromArgb((x0 + Math.Min(x0 + 3, 9)) / 2, (y0 + Math.Min(y0 + 3, 6)) / 2, 100), result[x, y]);
                }
        }

        [Fact]
        public void MagnifierLeavesThePixelsOutsideTheRadius()
        {
            Color[,] result = Run(Coordinates(40, 30), "miMagnifierFilter", "textX", "20", "textY", "15", "textRadius", "8", "textFactor", "2");

            for (int y = 0; y < 30; y++)
                for (int x = 0; x < 40; x++)
                {
                    // Radius 8 means a pixel is inside when its squared distance is below 64.
                    bool inside = (x - 20) * (x - 20) + (y - 15) * (y - 15) < 64;
                    // Inside the circle a pixel shows the source pixel at half its offset from the
                    // centre, with integer division truncating toward zero: x = 17 gives 20 +
                    // (−3)/2 = 19.
                    Assert.Equal(inside ? Color.FromArgb(20 + (x - 20) / 2, 15 + (y - 15) / 2, 100) : Color.FromArgb(x, y, 100), result[x, y]);
                }
        }

        [Theory]
        [InlineData("miMosaicFilter", "textSize")]
        [InlineData("miMagnifierFilter", "textFactor")]
        public void TileSizeOrFactorBelow1ShowsTheError(string menuItem, string field)
        {
            using (MainWindow w = new MainWindow())
            {
                Bitmap picture = Noise(8, 6);
                w.Open(picture);

                // The invalid value is given to Preview, not OK; after the error, Cancel must
                // leave the loaded pixels.
                var seen = Answer(() => w.Click(menuItem), Press("bPreview", field, "0"), Close, Press("bCancel"));

                Assert.Equal("Hibás mezőkitöltés!", seen[1]);
                Assert.Equal(Pixels(picture), Pixels(w.Shown));
            }
        }

        [Fact]
        public void TresholdMakesTheLevelWhiteAndOneBelowBlack()
        {
            // The two pixels differ by one only in red, putting one at level 100 and the other
            // just below it.
            Bitmap picture = Plain(2, 1, Color.FromArgb(99, 100, 101));
            picture.SetPixel(1, 0, Color.FromArgb(98, 100, 101));

            Color[,] result = Run(picture, "miTresholdFilter", "textLevel", "100");

            Assert.Equal(Color.FromArgb(255, 255, 255), result[0, 0]);
            Assert.Equal(Color.FromArgb(0, 0, 0), result[1, 0]);
        }

        [Fact]
        public void NoiseIsClampedAt0And255()
        {
            Bitmap picture = Plain(20, 10, Color.Black);
            // The left half stays black and the right half is painted white.
            using (Graphics g = Graphics.FromImage(picture)) g.FillRectangle(Brushes.White, 10, 0, 10, 10);

            Color[,] result = Run(picture, "miAddNoiseFilter", "textAmount", "100");

            int changed = 0;
            for (int y = 0; y < 10; y++)
                for (int x = 0; x < 20; x++)
                {
                    int v = result[x, y].G;
                    // Noise of amount 100 keeps black pixels within 0..100 and white ones within
                    // 155..255, with the rest clamped at 0 or 255.
                    Assert.InRange(v, x < 10 ? 0 : 155, x < 10 ? 100 : 255);
                    // A pixel still at 0 or 255 got no noise or was pushed past the edge and
                    // clamped. The rest were moved inward.
                    if (v != 0 && v != 255) changed++;
                }
            // Of the 200 pixels, about half are expected to move inward; the range allows for
            // chance.
            Assert.InRange(changed, 50, 150);
        }
    }
}
