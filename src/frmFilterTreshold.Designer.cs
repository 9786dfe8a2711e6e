namespace Filters
{
    partial class frmFilterTreshold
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
            this.textLevel = new System.Windows.Forms.TextBox();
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
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Küszöb:";
            // 
            // textLevel
            // 
            this.textLevel.Location = new System.Drawing.Point(80, 12);
            this.textLevel.Name = "textLevel";
            this.textLevel.Size = new System.Drawing.Size(60, 20);
            this.textLevel.TabIndex = 4;
            this.textLevel.Text = "128";
            // 
            // frmFilterTreshold
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(253, 102);
            this.Controls.Add(this.textLevel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bPreview);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFilterTreshold";
            this.ShowInTaskbar = false;
            this.Text = "Küszöbérték";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bPreview;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textLevel;
    }
}
