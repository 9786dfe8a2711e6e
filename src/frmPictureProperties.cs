using System;
using System.Drawing;
using System.Windows.Forms;

namespace Filters
{
    /// <summary>
    /// Kép tulajdonságai: the name, size, pixel format and resolution of the bitmap it gets.
    /// </summary>
    public partial class frmPictureProperties : Form
    {
        public frmPictureProperties(string fileName, Bitmap bitmap)
        {
            InitializeComponent();
            lblFileName.Text = "Fájlnév: " + fileName;
            lblSize.Text = "Méret: " + bitmap.Width + " × " + bitmap.Height + " képpont";
            lblPixelFormat.Text = "Képpont formátum: " + bitmap.PixelFormat;
            lblResolution.Text = "Felbontás: " + bitmap.HorizontalResolution + " × " + bitmap.VerticalResolution + " dpi";
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
