namespace Filters
{
    partial class frmFilterMagnifier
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
            this.label1 = new System.Windows.Forms.Label();
            this.textX = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textY = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textRadius = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textFactor = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(160, 10);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(81, 23);
            this.bOK.TabIndex = 0;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bCancel
            // 
            this.bCancel.Location = new System.Drawing.Point(160, 39);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(81, 23);
            this.bCancel.TabIndex = 1;
            this.bCancel.Text = "Mégsem";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // bPreview
            // 
            this.bPreview.Location = new System.Drawing.Point(160, 68);
            this.bPreview.Name = "bPreview";
            this.bPreview.Size = new System.Drawing.Size(81, 23);
            this.bPreview.TabIndex = 2;
            this.bPreview.Text = "Előnézet";
            this.bPreview.UseVisualStyleBackColor = true;
            this.bPreview.Click += new System.EventHandler(this.bPreview_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "x:";
            // 
            // textX
            // 
            this.textX.Location = new System.Drawing.Point(80, 12);
            this.textX.Name = "textX";
            this.textX.Size = new System.Drawing.Size(60, 20);
            this.textX.TabIndex = 4;
            this.textX.Text = "100";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "y:";
            // 
            // textY
            // 
            this.textY.Location = new System.Drawing.Point(80, 38);
            this.textY.Name = "textY";
            this.textY.Size = new System.Drawing.Size(60, 20);
            this.textY.TabIndex = 6;
            this.textY.Text = "100";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Sugár:";
            // 
            // textRadius
            // 
            this.textRadius.Location = new System.Drawing.Point(80, 64);
            this.textRadius.Name = "textRadius";
            this.textRadius.Size = new System.Drawing.Size(60, 20);
            this.textRadius.TabIndex = 8;
            this.textRadius.Text = "50";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Nagyítás:";
            // 
            // textFactor
            // 
            this.textFactor.Location = new System.Drawing.Point(80, 90);
            this.textFactor.Name = "textFactor";
            this.textFactor.Size = new System.Drawing.Size(60, 20);
            this.textFactor.TabIndex = 10;
            this.textFactor.Text = "2";
            // 
            // frmFilterMagnifier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(253, 126);
            this.Controls.Add(this.textFactor);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textRadius);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textY);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textX);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bPreview);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFilterMagnifier";
            this.ShowInTaskbar = false;
            this.Text = "Nagyító";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bPreview;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textX;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textY;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textRadius;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textFactor;
    }
}
