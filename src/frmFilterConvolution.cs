/*
 * Dialog for a 3x3 convolution. It offers preset kernels, shows the chosen one in nine coefficient
 * boxes plus divisor and offset boxes, and parses them into a FilterConvolution.ConvolutionMatrix.
 * Preview renders with the current values and leaves the dialog open. OK renders and closes with
 * OK, and Cancel closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Filters
{
    public partial class frmFilterConvolution : Form
    {
        /// <summary>
        /// Each preset holds 11 values: the nine coefficients row by row, then the divisor at index
        /// 9 and the offset at index 10, matching the keys in controls.
        /// </summary>
        SortedList<string, int[]> kernels = new SortedList<string, int[]>();
        /// <summary>
        /// Maps each value index to its text box so that one loop can fill all eleven boxes.
        /// </summary>
        SortedList<int, TextBox> controls = new SortedList<int, TextBox>();
        FilterConvolution filter;

        public frmFilterConvolution()
        {
            InitializeComponent();
        }

        public FilterConvolution OwnFilter
        {
            set { filter = value; }
        }

        private void frmFilterConvolution_Load(object sender, EventArgs e)
        {
            controls.Add(0, text11);
            controls.Add(1, text12);
            controls.Add(2, text13);
            controls.Add(3, text21);
            controls.Add(4, text22);
            controls.Add(5, text23);
            controls.Add(6, text31);
            controls.Add(7, text32);
            controls.Add(8, text33);
            controls.Add(9, textScale);
            controls.Add(10, textOffset);



            kernels.Add("Elmosás (Box blur)", new int[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 9, 0 });
            kernels.Add("Elmosás (Gaussian blur)", new int[] { 1, 2, 1, 2, 4, 2, 1, 2, 1, 16, 0 });
            kernels.Add("Élesítés (Sharpen)", new int[] { 0, -1, 0, -1, 5, -1, 0, -1, 0, 1, 0 });
            kernels.Add("Élkeresés (Find edges)", new int[] { 0, -1, 0, -1, 4, -1, 0, -1, 0, 1, 0 });
            kernels.Add("Domborítás (Emboss)", new int[] { -2, -1, 0, -1, 1, 1, 0, 1, 2, 1, 0 });
            kernels.Add("Több kontraszt (More contrast)", new int[] { 0, 0, 0, 0, 5, 0, 0, 0, 0, 1, -640 });
            kernels.Add("Identikus (Identical)", new int[] { 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0 });


            // SortedList keeps its keys sorted, so the combo lists the presets by name, not in the
            // order they were added.
            foreach (string key in kernels.Keys) comboConvKernels.Items.Add(key);
            // Setting the index raises SelectedIndexChanged, which fills the boxes with the first
            // preset.
            comboConvKernels.SelectedIndex = 0;
        }

        private void comboConvKernels_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < 11; i++)
                controls[i].Text = kernels[(string)comboConvKernels.SelectedItem][i].ToString();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception, from parsing or from the render, is caught below. The dialog then
                // stays open and shows an error message.
                filter.RenderImage(getConvMatrix());
                this.DialogResult = DialogResult.OK;
            }
            catch { MessageBox.Show("Hibás mezőkitöltés!"); }
        }

        private void bPreview_Click(object sender, EventArgs e)
        {
            try
            {
                filter.RenderImage(getConvMatrix());
            }
            catch { MessageBox.Show("Hibás mezőkitöltés!"); }
        }

        /// <summary>
        /// Convert.ToInt32 throws on empty, non-numeric or out-of-range text, and the callers catch
        /// that. Every field is assigned, so the struct local can be returned.
        /// </summary>
        private FilterConvolution.ConvolutionMatrix getConvMatrix()
        {
            FilterConvolution.ConvolutionMatrix cm;

            cm.C11 = Convert.ToInt32(text11.Text);
            cm.C12 = Convert.ToInt32(text12.Text);
            cm.C13 = Convert.ToInt32(text13.Text);
            cm.C21 = Convert.ToInt32(text21.Text);
            cm.C22 = Convert.ToInt32(text22.Text);
            cm.C23 = Convert.ToInt32(text23.Text);
            cm.C31 = Convert.ToInt32(text31.Text);
            cm.C32 = Convert.ToInt32(text32.Text);
            cm.C33 = Convert.ToInt32(text33.Text);
            cm.Offset = Convert.ToInt32(textOffset.Text);
            cm.Scale = Convert.ToInt32(textScale.Text);
        
            return cm;
        }
    }
}
