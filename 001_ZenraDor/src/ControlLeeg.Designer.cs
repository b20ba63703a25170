namespace ZenraDor
{
    partial class ControlLeeg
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
            this.lblLeeg = new System.Windows.Forms.Label();
            this.grb.SuspendLayout();
            this.SuspendLayout();
            // 
            // grb
            // 
            this.grb.Controls.Add(this.lblLeeg);
            this.grb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grb.Location = new System.Drawing.Point(0, 0);
            this.grb.Name = "grb";
            this.grb.Size = new System.Drawing.Size(150, 150);
            this.grb.TabIndex = 0;
            this.grb.TabStop = false;
            this.grb.Text = "Leeg";
            // 
            // lblLeeg
            // 
            this.lblLeeg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLeeg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeeg.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblLeeg.Location = new System.Drawing.Point(3, 18);
            this.lblLeeg.Name = "lblLeeg";
            this.lblLeeg.Size = new System.Drawing.Size(144, 129);
            this.lblLeeg.TabIndex = 0;
            this.lblLeeg.Text = "Geen gegevens beschikbaar.";
            // 
            // ControlLeeg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grb);
            this.Name = "ControlLeeg";
            this.grb.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grb;
        private System.Windows.Forms.Label lblLeeg;
    }
}
