using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Filters;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Filters.Tests
{
    /// <summary>
    /// Drives frmFilters as its menus do: the designer's private fields and handlers are reached
    /// by name.
    /// </summary>
    public class MainWindow : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        public readonly frmFilters Form = new frmFilters();
        static readonly string folder = Path.Combine(Path.GetTempPath(), "FiltersTests");

        public T Get<T>(string field)
        {
            return (T)typeof(frmFilters).GetField(field, Private).GetValue(Form);
        }

        public void Click(string menuItem)
        {
            Get<ToolStripMenuItem>(menuItem).PerformClick();
        }

        public void Invoke(string method, params object[] args)
        {
            typeof(frmFilters).GetMethod(method, Private).Invoke(Form, args);
        }

        /// <summary>The picture that the window shows.</summary>
        public Bitmap Shown
        {
            get { return (Bitmap)Get<PictureBox>("pictureBox").Image; }
        }

        /// <summary>Saves the picture into a file and opens it as Kép > Megnyitás... does.</summary>
        public string Open(Bitmap picture, string name = "picture.bmp", ImageFormat format = null)
        {
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, name);
            picture.Save(file, format ?? ImageFormat.Bmp);
            Invoke("loadPicture", file);
            return file;
        }

        public void Dispose()
        {
            Form.Dispose();
        }

        /// <summary>Each pixel's red is its x and its green its y.</summary>
        public static Bitmap Coordinates(int w, int h)
        {
            Bitmap b = new Bitmap(w, h, PixelFormat.Format24bppRgb);
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++) b.SetPixel(x, y, Color.FromArgb(x, y, 100));
            return b;
        }

        public static Bitmap Noise(int w, int h)
        {
            Random rnd = new Random(7);
            Bitmap b = new Bitmap(w, h, PixelFormat.Format24bppRgb);
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++) b.SetPixel(x, y, Color.FromArgb(rnd.Next(256), rnd.Next(256), rnd.Next(256)));
            return b;
        }

        public static Bitmap Plain(int w, int h, Color c)
        {
            Bitmap b = new Bitmap(w, h, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(b)) g.Clear(c);
            return b;
        }

        public static Color[,] Pixels(Bitmap b)
        {
            Color[,] p = new Color[b.Width, b.Height];
            for (int y = 0; y < b.Height; y++)
                for (int x = 0; x < b.Width; x++) p[x, y] = Color.FromArgb(255, b.GetPixel(x, y));
            return p;
        }

        /// <summary>
        /// Runs the action and answers the modal windows that it opens: each tick hands the newest
        /// visible one to the next step, through BeginInvoke, so that a step may open a modal
        /// window of its own. Returns, for each answered window, a message box's text or the form's
        /// name; a step that throws is recorded and its window closed.
        /// </summary>
        public static List<string> Answer(Action action, params Action<Form>[] steps)
        {
            List<string> seen = new List<string>();
            Queue<Action<Form>> left = new Queue<Action<Form>>(steps);
            bool busy = false;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                    if (busy || left.Count == 0 || top == null) return;
                    busy = true;
                    Action<Form> step = left.Dequeue();
                    top.BeginInvoke((Action)delegate
                    {
                        busy = false;
                        FieldInfo text = top.GetType().GetField("msgbox_text", Private);
                        seen.Add(text != null ? (string)text.GetValue(top) : top.Name);
                        try { step(top); }
                        catch (Exception e) { seen.Add(e.Message); top.Close(); }
                    });
                };
                timer.Start();
                action();
            }
            return seen;
        }

        /// <summary>Fills the dialog's text boxes (name, text, ...) and presses a button.</summary>
        public static Action<Form> Press(string button, params string[] fields)
        {
            return f =>
            {
                for (int i = 0; i < fields.Length; i += 2) f.Controls.Find(fields[i], true)[0].Text = fields[i + 1];
                ((Button)f.Controls.Find(button, true)[0]).PerformClick();
            };
        }

        /// <summary>Closes a message box.</summary>
        public static void Close(Form f)
        {
            f.Close();
        }
    }
}
