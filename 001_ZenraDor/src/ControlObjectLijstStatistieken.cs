/*
 * Shows a small panel of counts for a list of VastgoedObject items: objects and their summed
 * iAantalVhe, each split into totals, active and inactive. UpdateLabels first recomputes the
 * public count fields from the list, then writes them and the derived inactive figures into the
 * labels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZenraDor {
    public class ControlObjectLijstStatistieken : ControlVGO {
        /// <summary>
        /// These counts hold the figures from the last list passed to UpdateLabels, or zero after
        /// ClearLabels; InactieveVgo and InactieveVhe subtract from them.
        /// </summary>
        public int iTotaal_vgo;
        public int iActieve_vgo;
		public int iTotaal_Contracten;
		public int iTotaal_vhe;
		public int iActieve_vhe;
		#region--- Windows-Form-Designer---

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBoxStats;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labelActieveVhe;
		private System.Windows.Forms.Label labelInactieveVhe;
		private System.Windows.Forms.Label labelTotaalVgo;
		private System.Windows.Forms.Label labelInactieveVgo;
		private System.Windows.Forms.Label labelActieveVgo;
		private System.Windows.Forms.Label labelTotaalVhe;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private PictureBox pbIconStat;

		protected override void Dispose(Boolean disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		private void InitializeComponent() {
            this.groupBoxStats = new System.Windows.Forms.GroupBox();
			this.pbIconStat = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelActieveVhe = new System.Windows.Forms.Label();
            this.labelInactieveVhe = new System.Windows.Forms.Label();
            this.labelTotaalVgo = new System.Windows.Forms.Label();
            this.labelInactieveVgo = new System.Windows.Forms.Label();
            this.labelActieveVgo = new System.Windows.Forms.Label();
            this.labelTotaalVhe = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBoxStats.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbIconStat)).BeginInit();
			this.SuspendLayout();
            // 
            // groupBoxStats
            // 
            this.groupBoxStats.Controls.Add(this.pbIconStat);
            this.groupBoxStats.Controls.Add(this.label12);
            this.groupBoxStats.Controls.Add(this.label1);
            this.groupBoxStats.Controls.Add(this.labelActieveVhe);
            this.groupBoxStats.Controls.Add(this.labelInactieveVhe);
            this.groupBoxStats.Controls.Add(this.labelTotaalVgo);
            this.groupBoxStats.Controls.Add(this.labelInactieveVgo);
            this.groupBoxStats.Controls.Add(this.labelActieveVgo);
            this.groupBoxStats.Controls.Add(this.labelTotaalVhe);
            this.groupBoxStats.Controls.Add(this.label8);
            this.groupBoxStats.Controls.Add(this.label11);
            this.groupBoxStats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxStats.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxStats.Location = new System.Drawing.Point(0, 0);
            this.groupBoxStats.Name = "groupBoxStats";
            this.groupBoxStats.Size = new System.Drawing.Size(179, 113);
            this.groupBoxStats.TabIndex = 68;
            this.groupBoxStats.TabStop = false;
            this.groupBoxStats.Text = "Statistieken vastgoed";
            // 
            // pbIconStat
            // 
            this.pbIconStat.Image = global::ZenraDor.ResourceIcons.IconBitmap22;
            this.pbIconStat.Location = new System.Drawing.Point(0, 0);
            this.pbIconStat.Name = "pbIconStat";
            this.pbIconStat.Size = new System.Drawing.Size(16, 16);
            this.pbIconStat.TabIndex = 69;
            this.pbIconStat.TabStop = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 64);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(66, 13);
            this.label12.TabIndex = 59;
            this.label12.Text = "Totaal vhe\'s:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(107, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 13);
            this.label1.TabIndex = 58;
            this.label1.Text = "Alle:";
            // 
            // labelActieveVhe
            // 
            this.labelActieveVhe.ForeColor = System.Drawing.Color.Blue;
            this.labelActieveVhe.Location = new System.Drawing.Point(132, 40);
            this.labelActieveVhe.Name = "labelActieveVhe";
            this.labelActieveVhe.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelActieveVhe.Size = new System.Drawing.Size(37, 13);
            this.labelActieveVhe.TabIndex = 56;
            this.labelActieveVhe.Text = "0";
            this.labelActieveVhe.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelInactieveVhe
            // 
            this.labelInactieveVhe.ForeColor = System.Drawing.Color.Red;
            this.labelInactieveVhe.Location = new System.Drawing.Point(132, 63);
            this.labelInactieveVhe.Name = "labelInactieveVhe";
            this.labelInactieveVhe.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelInactieveVhe.Size = new System.Drawing.Size(37, 13);
            this.labelInactieveVhe.TabIndex = 57;
            this.labelInactieveVhe.Text = "0";
            this.labelInactieveVhe.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelTotaalVgo
            // 
            this.labelTotaalVgo.Location = new System.Drawing.Point(70, 16);
            this.labelTotaalVgo.Name = "labelTotaalVgo";
            this.labelTotaalVgo.Size = new System.Drawing.Size(31, 13);
            this.labelTotaalVgo.TabIndex = 52;
            this.labelTotaalVgo.Text = "n/a";
            this.labelTotaalVgo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelInactieveVgo
            // 
            this.labelInactieveVgo.Location = new System.Drawing.Point(132, 16);
            this.labelInactieveVgo.Name = "labelInactieveVgo";
            this.labelInactieveVgo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelInactieveVgo.Size = new System.Drawing.Size(37, 13);
            this.labelInactieveVgo.TabIndex = 53;
            this.labelInactieveVgo.Text = "n/a";
            this.labelInactieveVgo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelActieveVgo
            // 
            this.labelActieveVgo.ForeColor = System.Drawing.Color.Blue;
            this.labelActieveVgo.Location = new System.Drawing.Point(70, 40);
            this.labelActieveVgo.Name = "labelActieveVgo";
            this.labelActieveVgo.Size = new System.Drawing.Size(31, 13);
            this.labelActieveVgo.TabIndex = 54;
            this.labelActieveVgo.Text = "n/a";
            this.labelActieveVgo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelTotaalVhe
            // 
            this.labelTotaalVhe.ForeColor = System.Drawing.Color.Red;
            this.labelTotaalVhe.Location = new System.Drawing.Point(70, 63);
            this.labelTotaalVhe.Name = "labelTotaalVhe";
            this.labelTotaalVhe.Size = new System.Drawing.Size(31, 13);
            this.labelTotaalVhe.TabIndex = 55;
            this.labelTotaalVhe.Text = "0";
            this.labelTotaalVhe.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 13);
            this.label8.TabIndex = 45;
            this.label8.Text = "Totaal vgo\'s:";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 40);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 13);
            this.label11.TabIndex = 47;
            this.label11.Text = "Actief vgo\'s:";
            // 
            // ControlObjectLijstStatistieken
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxStats);
            this.Name = "ControlObjectLijstStatistieken";
            this.Size = new System.Drawing.Size(179, 113);
            this.groupBoxStats.ResumeLayout(false);
			this.groupBoxStats.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbIconStat)).EndInit();
			this.ResumeLayout(false);

		}

		public ControlObjectLijstStatistieken() {
            InitializeComponent();
            // This zeroes only the count fields, so the labels keep their designer text "n/a" or
            // "0" until UpdateLabels runs.
            this.ClearLabels();
        }

		#endregion



		/// <summary>
		/// Three objects, two active with 4 and 2 vhe and one inactive with 5 vhe, give totals of 3
		/// and 11 and active counts of 2 and 6. An empty list gives all zeros.
		/// </summary>
		private void UpdateObjectStatistieken(List<VastgoedObject> tmpVgoLijst) {
            iTotaal_vgo = tmpVgoLijst.Count;
            iActieve_vgo = tmpVgoLijst.Where(X => X.IsActief == true).Count();

			iTotaal_vhe = tmpVgoLijst.Sum(X => X.iAantalVhe);

            iActieve_vhe =tmpVgoLijst.Where(X => X.IsActief == true).Sum(X => X.iAantalVhe);

        }

		public override void ClearLabels() {
            iTotaal_vgo = 0;
            iActieve_vgo = 0;
            iTotaal_vhe = 0;
            iActieve_vhe = 0;
        }

		public override void UpdateLabels(List<VastgoedObject> vgoLijst) {
            UpdateObjectStatistieken(vgoLijst);

            labelTotaalVgo.Text = iTotaal_vgo.ToString();
            labelActieveVgo.Text = iActieve_vgo.ToString();
            labelInactieveVgo.Text = this.InactieveVgo().ToString();
            labelTotaalVhe.Text = iTotaal_vhe.ToString();
            labelActieveVhe.Text = iActieve_vhe.ToString();
            labelInactieveVhe.Text = this.InactieveVhe().ToString();

        }

		/// <summary>
		/// The inactive count is derived rather than stored, so it always matches the totals; the
		/// example above gives 1 object and 5 vhe.
		/// </summary>
		public int InactieveVgo() {
            return iTotaal_vgo - iActieve_vgo;
        }
        public int InactieveVhe() {
            return iTotaal_vhe - iActieve_vhe;
        }

		/// <summary>
		/// Text mode hides the icon in the group box corner; the getter returns the inverse of the
		/// icon's visibility.
		/// </summary>
		public override Boolean TextModus {
			get { return !this.pbIconStat.Visible; }
			set { this.pbIconStat.Visible = !value; }
		}
	}
}
