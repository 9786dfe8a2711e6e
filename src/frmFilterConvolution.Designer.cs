namespace Filters
{
    partial class frmFilterConvolution
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.bOK = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.bPreview = new System.Windows.Forms.Button();
            this.comboConvKernels = new System.Windows.Forms.ComboBox();
            this.text11 = new System.Windows.Forms.TextBox();
            this.text12 = new System.Windows.Forms.TextBox();
            this.text13 = new System.Windows.Forms.TextBox();
            this.text21 = new System.Windows.Forms.TextBox();
            this.text22 = new System.Windows.Forms.TextBox();
            this.text23 = new System.Windows.Forms.TextBox();
            this.text31 = new System.Windows.Forms.TextBox();
            this.text32 = new System.Windows.Forms.TextBox();
            this.text33 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textScale = new System.Windows.Forms.TextBox();
            this.textOffset = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(227, 10);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(81, 23);
            this.bOK.TabIndex = 0;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bCancel
            // 
            this.bCancel.Location = new System.Drawing.Point(227, 39);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(81, 23);
            this.bCancel.TabIndex = 1;
            this.bCancel.Text = "Mégsem";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // bPreview
            // 
            this.bPreview.Location = new System.Drawing.Point(227, 68);
            this.bPreview.Name = "bPreview";
            this.bPreview.Size = new System.Drawing.Size(81, 23);
            this.bPreview.TabIndex = 2;
            this.bPreview.Text = "Előnézet";
            this.bPreview.UseVisualStyleBackColor = true;
            this.bPreview.Click += new System.EventHandler(this.bPreview_Click);
            // 
            // comboConvKernels
            // 
            this.comboConvKernels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboConvKernels.FormattingEnabled = true;
            this.comboConvKernels.Location = new System.Drawing.Point(12, 12);
            this.comboConvKernels.Name = "comboConvKernels";
            this.comboConvKernels.Size = new System.Drawing.Size(144, 21);
            this.comboConvKernels.TabIndex = 3;
            this.comboConvKernels.SelectedIndexChanged += new System.EventHandler(this.comboConvKernels_SelectedIndexChanged);
            // 
            // text11
            // 
            this.text11.Location = new System.Drawing.Point(12, 39);
            this.text11.Name = "text11";
            this.text11.Size = new System.Drawing.Size(44, 20);
            this.text11.TabIndex = 4;
            // 
            // text12
            // 
            this.text12.Location = new System.Drawing.Point(62, 39);
            this.text12.Name = "text12";
            this.text12.Size = new System.Drawing.Size(44, 20);
            this.text12.TabIndex = 5;
            // 
            // text13
            // 
            this.text13.Location = new System.Drawing.Point(112, 39);
            this.text13.Name = "text13";
            this.text13.Size = new System.Drawing.Size(44, 20);
            this.text13.TabIndex = 6;
            // 
            // text21
            // 
            this.text21.Location = new System.Drawing.Point(12, 65);
            this.text21.Name = "text21";
            this.text21.Size = new System.Drawing.Size(44, 20);
            this.text21.TabIndex = 7;
            // 
            // text22
            // 
            this.text22.Location = new System.Drawing.Point(62, 65);
            this.text22.Name = "text22";
            this.text22.Size = new System.Drawing.Size(44, 20);
            this.text22.TabIndex = 8;
            // 
            // text23
            // 
            this.text23.Location = new System.Drawing.Point(112, 65);
            this.text23.Name = "text23";
            this.text23.Size = new System.Drawing.Size(44, 20);
            this.text23.TabIndex = 9;
            // 
            // text31
            // 
            this.text31.Location = new System.Drawing.Point(12, 91);
            this.text31.Name = "text31";
            this.text31.Size = new System.Drawing.Size(44, 20);
            this.text31.TabIndex = 10;
            // 
            // text32
            // 
            this.text32.Location = new System.Drawing.Point(62, 91);
            this.text32.Name = "text32";
            this.text32.Size = new System.Drawing.Size(44, 20);
            this.text32.TabIndex = 11;
            // 
            // text33
            // 
            this.text33.Location = new System.Drawing.Point(112, 91);
            this.text33.Name = "text33";
            this.text33.Size = new System.Drawing.Size(44, 20);
            this.text33.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(69, 132);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Osztó:";
            // 
            // textScale
            // 
            this.textScale.Location = new System.Drawing.Point(112, 129);
            this.textScale.Name = "textScale";
            this.textScale.Size = new System.Drawing.Size(44, 20);
            this.textScale.TabIndex = 14;
            // 
            // textOffset
            // 
            this.textOffset.Location = new System.Drawing.Point(112, 155);
            this.textOffset.Name = "textOffset";
            this.textOffset.Size = new System.Drawing.Size(44, 20);
            this.textOffset.TabIndex = 16;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(65, 158);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Eltolás:";
            // 
            // frmFilterConvolution
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 188);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textOffset);
            this.Controls.Add(this.textScale);
            this.Controls.Add(this.text33);
            this.Controls.Add(this.text32);
            this.Controls.Add(this.text31);
            this.Controls.Add(this.text23);
            this.Controls.Add(this.text22);
            this.Controls.Add(this.text21);
            this.Controls.Add(this.text13);
            this.Controls.Add(this.text12);
            this.Controls.Add(this.text11);
            this.Controls.Add(this.comboConvKernels);
            this.Controls.Add(this.bPreview);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFilterConvolution";
            this.ShowInTaskbar = false;
            this.Text = "Konvolúciós szűrők";
            this.Load += new System.EventHandler(this.frmFilterConvolution_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bPreview;
        private System.Windows.Forms.ComboBox comboConvKernels;
        private System.Windows.Forms.TextBox text11;
        private System.Windows.Forms.TextBox text12;
        private System.Windows.Forms.TextBox text13;
        private System.Windows.Forms.TextBox text21;
        private System.Windows.Forms.TextBox text22;
        private System.Windows.Forms.TextBox text23;
        private System.Windows.Forms.TextBox text31;
        private System.Windows.Forms.TextBox text32;
        private System.Windows.Forms.TextBox text33;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textScale;
        private System.Windows.Forms.TextBox textOffset;
        private System.Windows.Forms.Label label2;
    }
}
