/*
 * Dialog that reads centre, radius and factor as text and calls FilterMagnifier.RenderImage on
 * preview or OK; FilterMagnifier.Render sets OwnFilter, shows it modally and restores the picture
 * on any result but OK.
 */
using System;
using System.Windows.Forms;

namespace Filters
{
    public partial class frmFilterMagnifier : Form
    {
        FilterMagnifier filter;

        public frmFilterMagnifier()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before any button is clicked, since both handlers call through filter.
        /// </summary>
        public FilterMagnifier OwnFilter
        {
            set { filter = value; }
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
                // A parse failure, or a factor below 1, throws before any pixel is written, so the
                // message shows and the dialog stays open.
                filter.RenderImage(Convert.ToInt32(textX.Text), Convert.ToInt32(textY.Text),
                                   Convert.ToInt32(textRadius.Text), Convert.ToInt32(textFactor.Text));
                this.DialogResult = DialogResult.OK;
            }
            catch { MessageBox.Show("Hibás mezőkitöltés!"); }
        }

        private void bPreview_Click(object sender, EventArgs e)
        {
            try
            {
                filter.RenderImage(Convert.ToInt32(textX.Text), Convert.ToInt32(textY.Text),
                                   Convert.ToInt32(textRadius.Text), Convert.ToInt32(textFactor.Text));
            }
            catch { MessageBox.Show("Hibás mezőkitöltés!"); }
        }
    }
}
