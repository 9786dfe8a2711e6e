/*
 * Runs each filter that needs no dialog through its menu item on a generated picture and compares
 * the result with a hand computation. Every run uses its own window, which is disposed once the
 * shown pixels are read. Coordinates pictures store x in red and y in green, so AssertMoves reads
 * back which source pixel landed where. The geometric filters are checked this way, and the colour
 * filters against sums and averages of the loaded pixels.
 */
using System;
using System.Drawing;
using System.Reflection;
using Xunit;

namespace Filters.Tests
{
    /// <summary>The filters that run without a dialog, each through its menu item.</summary>
    public class FilterTests
    {
        static Color[,] Run(Bitmap picture, string menuItem)
        {
            using (MainWindow w = new MainWindow())
            {
                w.Open(picture);
                w.Click(menuItem);
                return MainWindow.Pixels(w.Shown);
            }
        }

        /// <summary>Checks every pixel of a filtered Coordinates picture against (x, y) -> (red, green).</summary>
        static void AssertMoves(Color[,] result, Func<int, int, Point> from)
        {
            // Valid only while the picture's sides stay below 256, since red and green hold the
            // coordinates.
            for (int y = 0; y < result.GetLength(1); y++)
                for (int x = 0; x < result.GetLength(0); x++)
                    Assert.Equal(from(x, y), new Point(result[x, y].R, result[x, y].G));
        }

        [Fact]
        public void InvertTurnsEachChannelInto255LessIt()
        {
            Bitmap picture = MainWindow.Noise(6, 4);
            Color[,] loaded = MainWindow.Pixels(picture);

            Color[,] result = Run(picture, "miInvertFilter");

            foreach (Point p in new[] { new Point(0, 0), new Point(5, 3), new Point(2, 1) })
            {
                Color a = loaded[p.X, p.Y], b = result[p.X, p.Y];
                // The (int) cast makes both arrays int[], so they compare element by element.
                Assert.Equal(new[] { 255 - a.R, 255 - a.G, 255 - a.B }, new[] { (int)b.R, b.G, b.B });
            }
        }

        [Fact]
        public void BothGreyscaleItemsGiveTheSameEqualWeightAverage()
        {
            Bitmap picture = MainWindow.Noise(7, 5);
            Color c = picture.GetPixel(3, 2);
            // Integer division truncates the equal-weight mean.
            int average = (c.R + c.G + c.B) / 3;

            Color[,] fast = Run(picture, "miGreyscaleFilter");
            Color[,] safe = Run(picture, "miGreyscaleSafeCodeFilter");

            // Both greyscale items must give identical pixels, not just the same pixel at (3,2).
            Assert.Equal(safe, fast);
            Assert.Equal(Color.FromArgb(average, average, average), fast[3, 2]);
        }

        [Fact]
        public void HorizontalMirrorItemSwapsLeftAndRight()
        {
            // Width 6, so column x shows the pixel from column 5 − x.
            AssertMoves(Run(MainWindow.Coordinates(6, 4), "miHorizontalMirrorFilter"), (x, y) => new Point(5 - x, y));
        }

        [Fact]
        public void VerticalMirrorItemSwapsTopAndBottom()
        {
            AssertMoves(Run(MainWindow.Coordinates(6, 4), "miVerticalMirrorFilter"), (x, y) => new Point(x, 3 - y));
        }

        [Fact]
        public void Rotate180TakesTheOppositePixel()
        {
            AssertMoves(Run(MainWindow.Coordinates(6, 4), "miRotate180Filter"), (x, y) => new Point(5 - x, 3 - y));
        }

        [Fact]
        public void AverageTakesTheNeighboursInsideThePicture()
        {
            Bitmap picture = MainWindow.Noise(5, 4);
            Color[,] loaded = MainWindow.Pixels(picture);

            Color[,] result = Run(picture, "miAverageFilter");

            for (int y = 0; y < 4; y++)
                for (int x = 0; x < 5; x++)
                {
                    int sum = 0, n = 0;
                    // Neighbours are taken only inside the picture, so a corner averages 4 pixels,
                    // an edge 6 and an interior pixel 9. Only red is checked.
                    for (int y2 = Math.Max(0, y - 1); y2 <= Math.Min(3, y + 1); y2++)
                        for (int x2 = Math.Max(0, x - 1); x2 <= Math.Min(4, x + 1); x2++, n++) sum += loaded[x2, y2].R;
                    Assert.Equal(sum / n, result[x, y].R);
                }
        }

        [Fact]
        public void WavesSampleTheNearestEdgePixelOutsideThePicture()
        {
            // The private constants are read by reflection so the expected values follow them.
            const BindingFlags constant = BindingFlags.NonPublic | BindingFlags.Static;
            double a = (int)typeof(FilterWaves).GetField("Amplitude", constant).GetRawConstantValue();
            double l = (int)typeof(FilterWaves).GetField("WaveLength", constant).GetRawConstantValue();
            Func<int, int, int> clamp = (v, max) => Math.Min(max, Math.Max(0, v));

            Color[,] result = Run(MainWindow.Coordinates(60, 50), "miWaveFilter");

            // Each axis is shifted by the truncated sine of the other coordinate and then clamped
            // to the picture's edges.
            AssertMoves(result, (x, y) => new Point(clamp(x + (int)(a * Math.Sin(2 * Math.PI * y / l)), 59),
                                                    clamp(y + (int)(a * Math.Sin(2 * Math.PI * x / l)), 49)));
            // Checks one left-edge pixel directly: red 0 is what the clamp gives when the shift
            // there points outside.
            Assert.Equal(0, result[0, 40].R);
        }
    }
}
