/*
 * A settings dialog with no settings yet: its OK button sets an OK dialog result, which closes the
 * form when it is shown modally.
 */
using System;
using System.Windows.Forms;

namespace Filters
{
    /// <summary>
    /// Beállítások: holds no setting yet.
    /// </summary>
    public partial class frmSettings : Form
    {
        public frmSettings()
        {
            InitializeComponent();
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
