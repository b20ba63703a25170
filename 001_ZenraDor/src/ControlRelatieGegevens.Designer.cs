namespace ZenraDor
{
    partial class ControlRelatieGegevens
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlRelatieGegevens));
            this.labelAdres = new System.Windows.Forms.Label();
            this.labelPostcode = new System.Windows.Forms.Label();
            this.labelPlaats = new System.Windows.Forms.Label();
            this.lblWoonplaats = new System.Windows.Forms.Label();
            this.lblPostcode = new System.Windows.Forms.Label();
            this.lblAdres = new System.Windows.Forms.Label();
            this.lblNaam = new System.Windows.Forms.Label();
            this.labelNaam = new System.Windows.Forms.Label();
            this.lblMobiel = new System.Windows.Forms.Label();
            this.labelMobiel = new System.Windows.Forms.Label();
            this.lblArbeidsvoorwaarden = new System.Windows.Forms.Label();
            this.labelArbeidsvoorwaarden = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.labelEmail = new System.Windows.Forms.Label();
            this.linkKopieren = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuKopieren = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelAdres
            // 
            this.labelAdres.AutoSize = true;
            this.labelAdres.Location = new System.Drawing.Point(4, 24);
            this.labelAdres.Name = "labelAdres";
            this.labelAdres.Size = new System.Drawing.Size(39, 13);
            this.labelAdres.TabIndex = 0;
            this.labelAdres.Text = "Adres:";
            // 
            // labelPostcode
            // 
            this.labelPostcode.AutoSize = true;
            this.labelPostcode.Location = new System.Drawing.Point(4, 44);
            this.labelPostcode.Name = "labelPostcode";
            this.labelPostcode.Size = new System.Drawing.Size(39, 13);
            this.labelPostcode.TabIndex = 1;
            this.labelPostcode.Text = "Postcode:";
            // 
            // labelPlaats
            // 
            this.labelPlaats.AutoSize = true;
            this.labelPlaats.Location = new System.Drawing.Point(4, 64);
            this.labelPlaats.Name = "labelPlaats";
            this.labelPlaats.Size = new System.Drawing.Size(57, 13);
            this.labelPlaats.TabIndex = 2;
            this.labelPlaats.Text = "Plaats:";
            // 
            // lblWoonplaats
            // 
            this.lblWoonplaats.AutoSize = true;
            this.lblWoonplaats.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblWoonplaats.Location = new System.Drawing.Point(70, 64);
            this.lblWoonplaats.Name = "lblWoonplaats";
            this.lblWoonplaats.Size = new System.Drawing.Size(47, 13);
            this.lblWoonplaats.TabIndex = 6;
            this.lblWoonplaats.Text = "lblWoonplaats";
            // 
            // lblPostcode
            // 
            this.lblPostcode.AutoSize = true;
            this.lblPostcode.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblPostcode.Location = new System.Drawing.Point(70, 44);
            this.lblPostcode.Name = "lblPostcode";
            this.lblPostcode.Size = new System.Drawing.Size(65, 13);
            this.lblPostcode.TabIndex = 5;
            this.lblPostcode.Text = "lblPostcode";
            // 
            // lblAdres
            // 
            this.lblAdres.AutoSize = true;
            this.lblAdres.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblAdres.Location = new System.Drawing.Point(70, 24);
            this.lblAdres.Name = "lblAdres";
            this.lblAdres.Size = new System.Drawing.Size(65, 13);
            this.lblAdres.TabIndex = 4;
            this.lblAdres.Text = "lblAdres";
            // 
            // lblNaam
            // 
            this.lblNaam.AutoSize = true;
            this.lblNaam.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblNaam.Location = new System.Drawing.Point(70, 4);
            this.lblNaam.Name = "lblNaam";
            this.lblNaam.Size = new System.Drawing.Size(63, 13);
            this.lblNaam.TabIndex = 9;
            this.lblNaam.Text = "lblNaam";
            // 
            // labelNaam
            // 
            this.labelNaam.AutoSize = true;
            this.labelNaam.Location = new System.Drawing.Point(4, 4);
            this.labelNaam.Name = "labelNaam";
            this.labelNaam.Size = new System.Drawing.Size(70, 13);
            this.labelNaam.TabIndex = 8;
            this.labelNaam.Text = "Relatietype:";
            // 
            // lblMobiel
            // 
            this.lblMobiel.AutoSize = true;
            this.lblMobiel.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblMobiel.Location = new System.Drawing.Point(70, 84);
            this.lblMobiel.Name = "lblMobiel";
            this.lblMobiel.Size = new System.Drawing.Size(81, 13);
            this.lblMobiel.TabIndex = 11;
            this.lblMobiel.Text = "lblMobiel";
            // 
            // labelMobiel
            // 
            this.labelMobiel.AutoSize = true;
            this.labelMobiel.Location = new System.Drawing.Point(4, 84);
            this.labelMobiel.Name = "labelMobiel";
            this.labelMobiel.Size = new System.Drawing.Size(55, 13);
            this.labelMobiel.TabIndex = 10;
            this.labelMobiel.Text = "Mobiel:";
            // 
            // lblArbeidsvoorwaarden
            // 
            this.lblArbeidsvoorwaarden.AutoSize = true;
            this.lblArbeidsvoorwaarden.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblArbeidsvoorwaarden.Location = new System.Drawing.Point(70, 104);
            this.lblArbeidsvoorwaarden.Name = "lblArbeidsvoorwaarden";
            this.lblArbeidsvoorwaarden.Size = new System.Drawing.Size(59, 13);
            this.lblArbeidsvoorwaarden.TabIndex = 13;
            this.lblArbeidsvoorwaarden.Text = "lblArbeidsvoorwaarden";
            // 
            // labelArbeidsvoorwaarden
            // 
            this.labelArbeidsvoorwaarden.AutoSize = true;
            this.labelArbeidsvoorwaarden.Location = new System.Drawing.Point(4, 104);
            this.labelArbeidsvoorwaarden.Name = "labelArbeidsvoorwaarden";
            this.labelArbeidsvoorwaarden.Size = new System.Drawing.Size(33, 13);
            this.labelArbeidsvoorwaarden.TabIndex = 12;
            this.labelArbeidsvoorwaarden.Text = "Info:";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblEmail.Location = new System.Drawing.Point(157, 64);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(66, 13);
            this.lblEmail.TabIndex = 7;
            this.lblEmail.Text = "lblEmail";
            // 
            // labelEmail
            // 
            this.labelEmail.AutoSize = true;
            this.labelEmail.Location = new System.Drawing.Point(120, 64);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(40, 13);
            this.labelEmail.TabIndex = 3;
            this.labelEmail.Text = "Email:";
            // 
            // linkKopieren
            // 
            this.linkKopieren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkKopieren.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("linkKopieren.BackgroundImage")));
            this.linkKopieren.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.linkKopieren.Enabled = false;
            this.linkKopieren.Location = new System.Drawing.Point(197, 4);
            this.linkKopieren.Name = "linkKopieren";
            this.linkKopieren.Size = new System.Drawing.Size(21, 21);
            this.linkKopieren.TabIndex = 14;
            this.toolTip.SetToolTip(this.linkKopieren, "Kopieer naar klembord");
            this.linkKopieren.UseVisualStyleBackColor = true;
            this.linkKopieren.Click += new System.EventHandler(this.PopClipBoard);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 7000;
            this.toolTip.InitialDelay = 250;
            this.toolTip.ReshowDelay = 100;
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuKopieren});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(356, 26);
            // 
            // menuKopieren
            // 
            this.menuKopieren.Name = "menuKopieren";
            this.menuKopieren.Size = new System.Drawing.Size(355, 22);
            this.menuKopieren.Text = "Kopieer adresgegevens naar klembord";
            this.menuKopieren.Click += new System.EventHandler(this.PopClipBoard);
            // 
            // ControlRelatieGegevens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenu;
            this.Controls.Add(this.linkKopieren);
            this.Controls.Add(this.lblArbeidsvoorwaarden);
            this.Controls.Add(this.labelArbeidsvoorwaarden);
            this.Controls.Add(this.lblMobiel);
            this.Controls.Add(this.labelMobiel);
            this.Controls.Add(this.lblNaam);
            this.Controls.Add(this.labelNaam);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.lblWoonplaats);
            this.Controls.Add(this.lblPostcode);
            this.Controls.Add(this.lblAdres);
            this.Controls.Add(this.labelEmail);
            this.Controls.Add(this.labelPlaats);
            this.Controls.Add(this.labelPostcode);
            this.Controls.Add(this.labelAdres);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ControlRelatieGegevens";
            this.Size = new System.Drawing.Size(221, 124);
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelAdres;
        private System.Windows.Forms.Label labelPostcode;
        private System.Windows.Forms.Label labelPlaats;
        private System.Windows.Forms.Label lblWoonplaats;
        private System.Windows.Forms.Label lblPostcode;
        private System.Windows.Forms.Label lblAdres;
        private System.Windows.Forms.Label lblNaam;
        private System.Windows.Forms.Label labelNaam;
        private System.Windows.Forms.Label lblMobiel;
        private System.Windows.Forms.Label labelMobiel;
        private System.Windows.Forms.Label lblArbeidsvoorwaarden;
        private System.Windows.Forms.Label labelArbeidsvoorwaarden;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.Button linkKopieren;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem menuKopieren;
    }
}
