using System;
using System.Windows.Forms;

namespace Filters
{
    public partial class frmFilterMosaic : Form
    {
        FilterMosaic filter;

        public frmFilterMosaic()
        {
            InitializeComponent();
        }

        public FilterMosaic OwnFilter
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
                filter.RenderImage(Convert.ToInt32(textSize.Text));
                this.DialogResult = DialogResult.OK;
            }
            catch { MessageBox.Show("Hibás mezőkitöltés!"); }
        }

        private void bPreview_Click(object sender, EventArgs e)
        {
            try
            {
                filter.RenderImage(Convert.ToInt32(textSize.Text));
            }
            catch { MessageBox.Show("Hibás mezőkitöltés!"); }
        }
    }
}
