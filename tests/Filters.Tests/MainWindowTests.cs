/*
 * Checks the main window through the MainWindow helper, which builds a window, clicks menu items
 * by name, invokes its methods by name and fetches controls by name. The tests cover the menu
 * state before and after a load, which files load or are refused, saving, the properties dialog,
 * undo, zoom and the status bar. Dialogs and message boxes are answered in order through Answer,
 * and their texts are checked.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Filters.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartsWithEditAndFiltersDisabledUntilAPictureLoads()
        {
            using (MainWindow w = new MainWindow())
            {
                // The window title is checked literally.
                Assert.Equal("Filters - Grafikus szűrők v1.0 alpha", w.Form.Text);
                Assert.False(w.Get<ToolStripMenuItem>("miEdit").Enabled);
                Assert.False(w.Get<ToolStripMenuItem>("miFilters").Enabled);
                Assert.False(w.Get<ToolStripMenuItem>("miSave").Enabled);
            }
        }

        [Theory]
        [InlineData(PixelFormat.Format24bppRgb, "bmp")]
        [InlineData(PixelFormat.Format24bppRgb, "jpeg")]
        [InlineData(PixelFormat.Format32bppRgb, "bmp")]
        public void OpensRgbPictures(PixelFormat format, string type)
        {
            using (MainWindow w = new MainWindow())
            {
                // Open writes the bitmap to a file of the given name and format, loads it and
                // returns the path, which the status bar must show.
                string file = w.Open(new Bitmap(20, 10, format), "open." + type, type == "bmp" ? ImageFormat.Bmp : ImageFormat.Jpeg);

                // The pixel format is kept as loaded, so 32bppRgb is not turned into 24-bit.
                Assert.Equal(format, w.Shown.PixelFormat);
                Assert.Equal(new Size(20, 10), w.Shown.Size);
                Assert.Equal(file, w.Get<ToolStripStatusLabel>("lblFileName").Text);
                Assert.True(w.Get<ToolStripMenuItem>("miEdit").Enabled);
                Assert.True(w.Get<ToolStripMenuItem>("miFilters").Enabled);
                Assert.True(w.Get<ToolStripMenuItem>("miSave").Enabled);
            }
        }

        [Fact]
        public void RefusesOtherFilesAndKeepsTheFormerPicture()
        {
            using (MainWindow w = new MainWindow())
            {
                string file = w.Open(MainWindow.Coordinates(20, 10));
                Bitmap shown = w.Shown;
                string noPicture = Path.Combine(Path.GetDirectoryName(file), "nopicture.bmp");
                File.WriteAllText(noPicture, "no picture");
                Bitmap indexed = new Bitmap(8, 8, PixelFormat.Format8bppIndexed);
                Bitmap argb = new Bitmap(8, 8, PixelFormat.Format32bppArgb);

                // A text file, an 8-bit indexed BMP and a 32-bit ARGB PNG must each bring up one
                // "Hibás képfájl!" message, dismissed by Close.
                var seen = MainWindow.Answer(() =>
                {
                    w.Invoke("loadPicture", noPicture);
                    w.Open(indexed, "indexed.bmp");
                    w.Open(argb, "argb.png", ImageFormat.Png);
                }, MainWindow.Close, MainWindow.Close, MainWindow.Close);

                Assert.Equal(3, seen.Count);
                Assert.All(seen, text => Assert.StartsWith("Hibás képfájl!", text));
                // Assert.Same: the refused loads leave the very same Bitmap object in place.
                Assert.Same(shown, w.Shown);
                Assert.Equal(file, w.Get<ToolStripStatusLabel>("lblFileName").Text);
                // Undo must go back to the 20×10 picture, not to anything from a refused file.
                w.Click("miPictureUndo");
                Assert.Equal(new Size(20, 10), w.Shown.Size);
            }
        }

        [Fact]
        public void SavesJpegAndBmp()
        {
            using (MainWindow w = new MainWindow())
            {
                string file = w.Open(MainWindow.Noise(20, 10));
                w.Click("miInvertFilter");
                string jpeg = file + ".jpg", bmp = file + ".saved.bmp";

                // The number picks the format: 1 gives JPEG and 2 gives BMP, as the checks below
                // show.
                w.Invoke("savePicture", jpeg, 1);
                w.Invoke("savePicture", bmp, 2);

                using (Image j = Image.FromFile(jpeg)) Assert.Equal(ImageFormat.Jpeg.Guid, j.RawFormat.Guid);
                // JPEG is lossy, so only its size is compared; the BMP must match pixel for pixel.
                using (Image j = Image.FromFile(jpeg)) Assert.Equal(w.Shown.Size, j.Size);
                using (Bitmap b = new Bitmap(bmp)) Assert.Equal(MainWindow.Pixels(w.Shown), MainWindow.Pixels(b));
            }
        }

        [Fact]
        public void ShowsThePictureProperties()
        {
            using (MainWindow w = new MainWindow())
            {
                string file = w.Open(MainWindow.Coordinates(20, 10));
                string shown = null;

                MainWindow.Answer(() => w.Click("miPictureProperties"), f =>
                {
                    // The four label texts are joined with ";" so one equality checks them all.
                    foreach (string label in new[] { "lblFileName", "lblSize", "lblPixelFormat", "lblResolution" })
                        shown += f.Controls.Find(label, true)[0].Text + ";";
                    MainWindow.Press("bOK")(f);
                });

                Assert.Equal("Fájlnév: " + file + ";Méret: 20 × 10 képpont;Képpont formátum: Format24bppRgb;Felbontás: " + w.Shown.HorizontalResolution
                    + " × " + w.Shown.VerticalResolution + " dpi;", shown);
            }
        }

        [Fact]
        public void RestoresTheLoadedPixels()
        {
            using (MainWindow w = new MainWindow())
            {
                Bitmap picture = MainWindow.Noise(20, 10);
                w.Open(picture);
                w.Click("miInvertFilter");
                Assert.NotEqual(MainWindow.Pixels(picture), MainWindow.Pixels(w.Shown));

                w.Click("miPictureUndo");

                Assert.Equal(MainWindow.Pixels(picture), MainWindow.Pixels(w.Shown));
                // Undo also clears the render time shown in the status bar.
                Assert.Equal("", w.Get<ToolStripStatusLabel>("lblRenderTime").Text);
            }
        }

        [Fact]
        public void ZoomResizesThePictureAndAppliesAtTheNextLoad()
        {
            using (MainWindow w = new MainWindow())
            {
                PictureBox box = w.Get<PictureBox>("pictureBox");
                // A zoom chosen before any picture is loaded applies at the load: 40×20 at 50 %
                // gives a box of 20×10.
                w.Click("mi50Percent");
                w.Open(MainWindow.Coordinates(40, 20));
                Assert.Equal(new Size(20, 10), box.Size);

                // A zoom change with a picture loaded resizes the box at once: 40×20 at 500 % is
                // 200×100.
                w.Click("mi500Percent");

                Assert.Equal(new Size(200, 100), box.Size);
                Assert.Equal("500 %", w.Get<ToolStripDropDownButton>("scaleStrip").Text);
            }
        }

        [Fact]
        public void SettingsOpensAndCloses()
        {
            using (MainWindow w = new MainWindow())
            {
                // Answer reports the settings form by its name.
                var seen = MainWindow.Answer(() => w.Click("miSettings"), MainWindow.Press("bOK"));

                Assert.Equal(new[] { "frmSettings" }, seen);
            }
        }

        [Fact]
        public void AnEmptyClipboardSaysSo()
        {
            using (MainWindow w = new MainWindow())
            {
                // Cleared so the clipboard surely holds no image.
                Clipboard.Clear();

                var seen = MainWindow.Answer(() => w.Click("miPictureFromClipboard"), MainWindow.Close);

                Assert.Equal(new[] { "Nincs kép a vágólapon!" }, seen);
            }
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            using (MainWindow w = new MainWindow())
            {
                // The form is shown first, so Exit has an open window to close and dispose.
                w.Form.Show();

                w.Click("miExit");

                Assert.True(w.Form.IsDisposed);
            }
        }

        [Fact]
        public void ShowsProgressAndThenTheRenderTime()
        {
            using (MainWindow w = new MainWindow())
            {
                w.Open(MainWindow.Coordinates(20, 30));
                ToolStripProgressBar bar = w.Get<ToolStripProgressBar>("progressBar");
                ToolStripStatusLabel label = w.Get<ToolStripStatusLabel>("lblRenderTime");
                var seen = new System.Collections.Generic.List<string>();
                // Records the progress bar's value at each text change of the label.
                label.TextChanged += delegate { seen.Add(bar.Value + " " + label.Text); };

                w.Click("miGreyscaleFilter");

                // The label changes exactly twice: at 0 % with the in-progress text, then at 100 %
                // with the elapsed time.
                Assert.Equal(2, seen.Count);
                Assert.Equal("0 Szűrés folyamatban...", seen[0]);
                Assert.Matches(@"^100 Szűrési idő: \d+ ms$", seen[1]);
            }
        }
    }
}
