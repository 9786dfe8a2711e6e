using System;
using System.Windows.Forms;

namespace Filters
{
    public partial class frmFilterTwirl : Form
    {
        FilterTwirl filter;

        public frmFilterTwirl()
        {
            InitializeComponent();
        }

        public FilterTwirl OwnFilter
        {
            set { filter = value; }
        }

        /// <summary>
        /// The unchanged clone, shown in the dialog.
        /// </summary>
        public System.Drawing.Bitmap PreviewImage
        {
            set { pictureBox.Image = value; }
        }

        /// <summary>
        /// Starts at the picture's centre, with half its shorter side and a quarter turn.
        /// </summary>
        private void frmFilterTwirl_Load(object sender, EventArgs e)
        {
            int w = pictureBox.Image.Width, h = pictureBox.Image.Height;
            textX.Text = (w / 2).ToString();
            textY.Text = (h / 2).ToString();
            textRadius.Text = (Math.Min(w, h) / 2).ToString();
            textAngle.Text = "90";
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The dialog closes with OK only if rendering returned without throwing. A field that is
        /// no number keeps the dialog open.
        /// </summary>
        private void bOK_Click(object sender, EventArgs e)
        {
            try
            {
                filter.RenderImage(Convert.ToInt32(textX.Text), Convert.ToInt32(textY.Text),
                                   Convert.ToInt32(textRadius.Text), Convert.ToInt32(textAngle.Text));
                this.DialogResult = DialogResult.OK;
            }
            catch { MessageBox.Show("Hibás mezőkitöltés!"); }
        }

        private void bPreview_Click(object sender, EventArgs e)
        {
            try
            {
                filter.RenderImage(Convert.ToInt32(textX.Text), Convert.ToInt32(textY.Text),
                                   Convert.ToInt32(textRadius.Text), Convert.ToInt32(textAngle.Text));
            }
            catch { MessageBox.Show("Hibás mezőkitöltés!"); }
        }
    }
}
