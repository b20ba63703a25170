namespace ZenraDor
{
    partial class ControlAflopendeContracten
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grb = new System.Windows.Forms.GroupBox();
            this.picDocument = new System.Windows.Forms.PictureBox();
            this.grb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDocument)).BeginInit();
            this.SuspendLayout();
            // 
            // grb
            // 
            this.grb.Controls.Add(this.picDocument);
            this.grb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grb.Location = new System.Drawing.Point(0, 0);
            this.grb.Name = "grb";
            this.grb.Size = new System.Drawing.Size(290, 182);
            this.grb.TabIndex = 86;
            this.grb.TabStop = false;
            this.grb.Text = "Aflopende contracten";
            // 
            // picDocument
            // 
            this.picDocument.Image = ResourceIcons.IconBitmap01;
            this.picDocument.Location = new System.Drawing.Point(0, 0);
            this.picDocument.Name = "picDocument";
            this.picDocument.Size = new System.Drawing.Size(16, 16);
            this.picDocument.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picDocument.TabIndex = 56;
            this.picDocument.TabStop = false;
            // 
            // ControlAflopendeContracten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grb);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ControlAflopendeContracten";
            this.Size = new System.Drawing.Size(290, 182);
            this.grb.ResumeLayout(false);
            this.grb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDocument)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grb;
        private System.Windows.Forms.PictureBox picDocument;
    }
}
