using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace ixrotia
{
    public class CYNEFENPrintDialog : Form
	{
		public bool bOK;
		public classes.PrintoutOptions cynefenSettings { get; set; }
		public int MaxYears = 20;
		public int iAantal = 1;

		public CYNEFENPrintDialog()
		{
			InitializeComponent();
		}
		void Form1Load(object sender, System.EventArgs e)
		{
			cbDieptestaatsel.Visible = true;
			np1Eerstehalfjaar.Value = cynefenSettings.iStartjaar;
			np1Eerstehalfjaar.Minimum = DateTime.Now.Year - 5;
			cbDieptestaatsel.Checked = cynefenSettings.bSeperated;
			cbSeperatedPages.Checked = cynefenSettings.bOpslagen;
			tOpslaanOnderlegger.Text = cynefenSettings.sOnderlegger;
			if (!System.IO.File.Exists(Application.StartupPath + "\\plattegrond.pdf"))
				pictureBoxPDF.Visible = false;
		}
		void BCancelClick(object sender, EventArgs e)
		{
			this.Close();
		}
		void BOKClick(object sender, EventArgs e)
		{
			bOK = true;
			cynefenSettings.bOpslagen = cbSeperatedPages.Checked;
			cynefenSettings.bSeperated = cbDieptestaatsel.Checked;
			cynefenSettings.iStartjaar = Convert.ToInt32(np1Eerstehalfjaar.Value);
			switch(cynefenSettings.iReport)
			{
			    case 0:
					cynefenSettings.iJaar20 = cynefenSettings.iAantaljr;;
					break;
			    case 1:
					cynefenSettings.iJaar50 = cynefenSettings.iAantaljr;
					break;
                case 2:
                    cynefenSettings.SecondaryYears = cynefenSettings.iAantaljr;
                    break;
            }
			this.Close();
		}
		void ButtonErfafBestandenClick(object sender, System.EventArgs e)
		{
			if (!string.IsNullOrEmpty(tOpslaanOnderlegger.Text) && System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(tOpslaanOnderlegger.Text)))
			    openFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(tOpslaanOnderlegger.Text);
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				tOpslaanOnderlegger.Text = openFileDialog1.FileName;
				cynefenSettings.sOnderlegger = tOpslaanOnderlegger.Text;
			}
			
		}
		
		void PictureBoxPDFClick(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start(Application.StartupPath + "\\plattegrond.pdf");
		}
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ixrotia.CYNEFENPrintDialog));
            this.lCYNEFENZv1 = new System.Windows.Forms.Label();
            this.np1Eerstehalfjaar = new System.Windows.Forms.NumericUpDown();
            this.cbSeperatedPages = new System.Windows.Forms.CheckBox();
            this.lUitdraaienOpslaan = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupboxAantal = new System.Windows.Forms.GroupBox();
            this.cbDieptestaatsel = new System.Windows.Forms.CheckBox();
            this.groupboxOpslaanOnderlegger = new System.Windows.Forms.GroupBox();
            this.tOpslaanOnderlegger = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.pictureBoxPDF = new System.Windows.Forms.PictureBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.bErfaf = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.np1Eerstehalfjaar)).BeginInit();
            this.groupboxAantal.SuspendLayout();
            this.groupboxOpslaanOnderlegger.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPDF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bErfaf)).BeginInit();
            this.SuspendLayout();
            // 
            // lCYNEFENZv1
            // 
            this.lCYNEFENZv1.AutoSize = true;
            this.lCYNEFENZv1.Location = new System.Drawing.Point(10, 20);
            this.lCYNEFENZv1.Name = "lCYNEFENZv1";
            this.lCYNEFENZv1.Size = new System.Drawing.Size(50, 13);
            this.lCYNEFENZv1.TabIndex = 0;
            this.lCYNEFENZv1.Text = "Jaar-20";
            // 
            // np1Eerstehalfjaar
            // 
            this.np1Eerstehalfjaar.Location = new System.Drawing.Point(91, 17);
            this.np1Eerstehalfjaar.Maximum = new decimal(new int[] {
            2099,
            0,
            0,
            0});
            this.np1Eerstehalfjaar.Minimum = new decimal(new int[] {
            2010,
            0,
            0,
            0});
            this.np1Eerstehalfjaar.Name = "np1Eerstehalfjaar";
            this.np1Eerstehalfjaar.Size = new System.Drawing.Size(50, 22);
            this.np1Eerstehalfjaar.TabIndex = 0;
            this.toolTip1.SetToolTip(this.np1Eerstehalfjaar, "Jaartal voor de index eerstehalfjaar");
            this.np1Eerstehalfjaar.Value = new decimal(new int[] {
            2010,
            0,
            0,
            0});
            // 
            // cbSeperatedPages
            // 
            this.cbSeperatedPages.AutoSize = true;
            this.cbSeperatedPages.Location = new System.Drawing.Point(126, 62);
            this.cbSeperatedPages.Name = "cbSeperatedPages";
            this.cbSeperatedPages.Size = new System.Drawing.Size(15, 14);
            this.cbSeperatedPages.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cbSeperatedPages, "Uitdraaien in aparte bestanden opslaan");
            this.cbSeperatedPages.UseVisualStyleBackColor = true;
            // 
            // lUitdraaienOpslaan
            // 
            this.lUitdraaienOpslaan.AutoSize = true;
            this.lUitdraaienOpslaan.Location = new System.Drawing.Point(10, 62);
            this.lUitdraaienOpslaan.Name = "lUitdraaienOpslaan";
            this.lUitdraaienOpslaan.Size = new System.Drawing.Size(101, 13);
            this.lUitdraaienOpslaan.TabIndex = 9;
            this.lUitdraaienOpslaan.Text = "Uitdraaien opslaan?";
            // 
            // groupboxAantal
            // 
            this.groupboxAantal.Controls.Add(this.cbSeperatedPages);
            this.groupboxAantal.Controls.Add(this.lUitdraaienOpslaan);
            this.groupboxAantal.Controls.Add(this.cbDieptestaatsel);
            this.groupboxAantal.Controls.Add(this.np1Eerstehalfjaar);
            this.groupboxAantal.Controls.Add(this.lCYNEFENZv1);
            this.groupboxAantal.Location = new System.Drawing.Point(12, 12);
            this.groupboxAantal.Name = "groupboxAantal";
            this.groupboxAantal.Size = new System.Drawing.Size(389, 94);
            this.groupboxAantal.TabIndex = 19;
            this.groupboxAantal.TabStop = false;
            this.groupboxAantal.Text = "Gewenst aantal indexen";
            // 
            // cbDieptestaatsel
            // 
            this.cbDieptestaatsel.AutoSize = true;
            this.cbDieptestaatsel.Location = new System.Drawing.Point(267, 19);
            this.cbDieptestaatsel.Name = "cbDieptestaatsel";
            this.cbDieptestaatsel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbDieptestaatsel.Size = new System.Drawing.Size(106, 17);
            this.cbDieptestaatsel.TabIndex = 29;
            this.cbDieptestaatsel.Text = "Diepte staatsel";
            this.cbDieptestaatsel.UseVisualStyleBackColor = true;
            // 
            // groupboxOpslaanOnderlegger
            // 
            this.groupboxOpslaanOnderlegger.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupboxOpslaanOnderlegger.Controls.Add(this.bErfaf);
            this.groupboxOpslaanOnderlegger.Controls.Add(this.tOpslaanOnderlegger);
            this.groupboxOpslaanOnderlegger.Location = new System.Drawing.Point(12, 110);
            this.groupboxOpslaanOnderlegger.Name = "groupboxOpslaanOnderlegger";
            this.groupboxOpslaanOnderlegger.Size = new System.Drawing.Size(389, 56);
            this.groupboxOpslaanOnderlegger.TabIndex = 20;
            this.groupboxOpslaanOnderlegger.TabStop = false;
            this.groupboxOpslaanOnderlegger.Text = "Bestand om op te slaan";
            // 
            // tOpslaanOnderlegger
            // 
            this.tOpslaanOnderlegger.Location = new System.Drawing.Point(10, 25);
            this.tOpslaanOnderlegger.Name = "tOpslaanOnderlegger";
            this.tOpslaanOnderlegger.Size = new System.Drawing.Size(341, 28);
            this.tOpslaanOnderlegger.TabIndex = 21;
            this.tOpslaanOnderlegger.Text = "tOpslaanOnderlegger";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.AliceBlue;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBoxPDF);
            this.panel1.Controls.Add(this.buttonOK);
            this.panel1.Controls.Add(this.bCancel);
            this.panel1.Location = new System.Drawing.Point(-1, 177);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(416, 55);
            this.panel1.TabIndex = 20;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "PDF bestanden (*.pdf)|*.pdf";
            this.openFileDialog1.Title = "Kies een pdf bestand om als voorbeeld mee op te starten";
            // 
            // pictureBoxPDF
            // 
            this.pictureBoxPDF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxPDF.Image = global::ixrotia.Properties.Resources.OpenFolderImage;
            this.pictureBoxPDF.Location = new System.Drawing.Point(12, 9);
            this.pictureBoxPDF.Name = "pictureBoxPDF";
            this.pictureBoxPDF.Size = new System.Drawing.Size(26, 26);
            this.pictureBoxPDF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxPDF.TabIndex = 22;
            this.pictureBoxPDF.TabStop = false;
            this.pictureBoxPDF.Click += new System.EventHandler(this.PictureBoxPDFClick);
            // 
            // bOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Image = global::ixrotia.Properties.Resources.SaveImage;
            this.buttonOK.Location = new System.Drawing.Point(323, 12);
            this.buttonOK.Name = "bOK";
            this.buttonOK.Size = new System.Drawing.Size(31, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.BOKClick);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.Image = global::ixrotia.Properties.Resources.CloseImage;
            this.bCancel.Location = new System.Drawing.Point(360, 12);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(31, 23);
            this.bCancel.TabIndex = 1;
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.BCancelClick);
            // 
            // bErfaf
            // 
            this.bErfaf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bErfaf.Image = global::ixrotia.Properties.Resources.BrowseImage;
            this.bErfaf.Location = new System.Drawing.Point(357, 21);
            this.bErfaf.Name = "bErfaf";
            this.bErfaf.Size = new System.Drawing.Size(26, 26);
            this.bErfaf.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.bErfaf.TabIndex = 21;
            this.bErfaf.TabStop = false;
            this.bErfaf.Click += new System.EventHandler(this.ButtonErfafBestandenClick);
            // 
            // CYNEFENPrintDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(411, 231);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupboxAantal);
            this.Controls.Add(this.groupboxOpslaanOnderlegger);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(427, 399);
            this.Name = "CYNEFENPrintDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gewenst aantal indexen";
            this.Load += new System.EventHandler(this.Form1Load);
            ((System.ComponentModel.ISupportInitialize)(this.np1Eerstehalfjaar)).EndInit();
            this.groupboxAantal.ResumeLayout(false);
            this.groupboxAantal.PerformLayout();
            this.groupboxOpslaanOnderlegger.ResumeLayout(false);
            this.groupboxOpslaanOnderlegger.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPDF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bErfaf)).EndInit();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lCYNEFENZv1;
        private System.Windows.Forms.NumericUpDown np1Eerstehalfjaar;
        private System.Windows.Forms.CheckBox cbSeperatedPages;
        private System.Windows.Forms.Label lUitdraaienOpslaan;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupboxAantal;
        private System.Windows.Forms.GroupBox groupboxOpslaanOnderlegger;
        private System.Windows.Forms.CheckBox cbDieptestaatsel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Label tOpslaanOnderlegger;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.PictureBox bErfaf;
        private System.Windows.Forms.PictureBox pictureBoxPDF;
    }
}
