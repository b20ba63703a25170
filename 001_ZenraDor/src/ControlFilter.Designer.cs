using ZenraDor.View.Controls.Filter;

namespace ZenraDor {
    partial class ControlFilter {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlFilter));
            this.boxPlaats = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.boxObjectCode = new System.Windows.Forms.TextBox();
            this.boxBuurt = new System.Windows.Forms.ComboBox();
            this.boxWijk = new System.Windows.Forms.ComboBox();
            this.labelPlaats = new System.Windows.Forms.Label();
            this.labelBuurt = new System.Windows.Forms.Label();
            this.labelWijk = new System.Windows.Forms.Label();
            this.labelBouwjaar = new System.Windows.Forms.Label();
            this.labelStreep = new System.Windows.Forms.Label();
            this.buttonFilter = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.chkOphalen = new System.Windows.Forms.CheckBox();
            this.lblVoorvoegsel = new System.Windows.Forms.Label();
            this.boxVoorvoegsel = new System.Windows.Forms.TextBox();
            this.groupBoxFilter = new System.Windows.Forms.GroupBox();
            this.boxBouwjaarTot = new System.Windows.Forms.TextBox();
            this.boxBouwjaarVan = new System.Windows.Forms.TextBox();
            this.boxPostcode = new System.Windows.Forms.TextBox();
            this.lblPostcode = new System.Windows.Forms.Label();
            this.ctrlUitgebreidFilter = new System.Windows.Forms.PictureBox();
            this.btnWoningenActief = new System.Windows.Forms.PictureBox();
            this.lblActief = new System.Windows.Forms.Label();
            this.lblWoningenActief = new System.Windows.Forms.Label();
            this.btnContractenAanwezig = new System.Windows.Forms.PictureBox();
            this.lblContractenAanwezig = new System.Windows.Forms.Label();
            this.tooltipButtons = new System.Windows.Forms.ToolTip(this.components);
            this.labelContractenAanwezig = new System.Windows.Forms.Label();
            this.checkboxActiefAlleen = new System.Windows.Forms.CheckBox();
            this.groupBoxFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlUitgebreidFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnWoningenActief)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnContractenAanwezig)).BeginInit();
            this.SuspendLayout();
            // 
            // boxPlaats
            // 
            this.boxPlaats.FormattingEnabled = true;
            this.boxPlaats.Location = new System.Drawing.Point(248, 13);
            this.boxPlaats.Name = "boxPlaats";
            this.boxPlaats.Size = new System.Drawing.Size(121, 21);
            this.boxPlaats.TabIndex = 4;
            this.boxPlaats.Click += new System.EventHandler(this.boxPlaats_Click);
            this.boxPlaats.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlFilter_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 38;
            this.label1.Text = "Code";
            // 
            // boxObjectCode
            // 
            this.boxObjectCode.Location = new System.Drawing.Point(74, 13);
            this.boxObjectCode.Name = "boxObjectCode";
            this.boxObjectCode.Size = new System.Drawing.Size(100, 22);
            this.boxObjectCode.TabIndex = 1;
            this.boxObjectCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlFilter_KeyDown);
            // 
            // boxBuurt
            // 
            this.boxBuurt.FormattingEnabled = true;
            this.boxBuurt.Location = new System.Drawing.Point(248, 37);
            this.boxBuurt.Name = "boxBuurt";
            this.boxBuurt.Size = new System.Drawing.Size(121, 21);
            this.boxBuurt.TabIndex = 5;
            this.boxBuurt.Click += new System.EventHandler(this.boxPlaats_Click);
            this.boxBuurt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlFilter_KeyDown);
            // 
            // boxWijk
            // 
            this.boxWijk.FormattingEnabled = true;
            this.boxWijk.Location = new System.Drawing.Point(248, 61);
            this.boxWijk.Name = "boxWijk";
            this.boxWijk.Size = new System.Drawing.Size(121, 21);
            this.boxWijk.TabIndex = 6;
            this.boxWijk.Click += new System.EventHandler(this.boxPlaats_Click);
            this.boxWijk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlFilter_KeyDown);
            // 
            // labelPlaats
            // 
            this.labelPlaats.AutoSize = true;
            this.labelPlaats.Location = new System.Drawing.Point(200, 16);
            this.labelPlaats.Name = "labelPlaats";
            this.labelPlaats.Size = new System.Drawing.Size(38, 13);
            this.labelPlaats.TabIndex = 63;
            this.labelPlaats.Text = "Plaats";
            // 
            // labelBuurt
            // 
            this.labelBuurt.AutoSize = true;
            this.labelBuurt.Location = new System.Drawing.Point(200, 40);
            this.labelBuurt.Name = "labelBuurt";
            this.labelBuurt.Size = new System.Drawing.Size(36, 13);
            this.labelBuurt.TabIndex = 66;
            this.labelBuurt.Text = "Buurt";
            // 
            // labelWijk
            // 
            this.labelWijk.AutoSize = true;
            this.labelWijk.Location = new System.Drawing.Point(200, 64);
            this.labelWijk.Name = "labelWijk";
            this.labelWijk.Size = new System.Drawing.Size(28, 13);
            this.labelWijk.TabIndex = 67;
            this.labelWijk.Text = "Wijk";
            // 
            // labelBouwjaar
            // 
            this.labelBouwjaar.Location = new System.Drawing.Point(200, 88);
            this.labelBouwjaar.Name = "labelBouwjaar";
            this.labelBouwjaar.Size = new System.Drawing.Size(77, 13);
            this.labelBouwjaar.TabIndex = 68;
            this.labelBouwjaar.Text = "Bouwjaar";
            // 
            // labelStreep
            // 
            this.labelStreep.AutoSize = true;
            this.labelStreep.Location = new System.Drawing.Point(312, 88);
            this.labelStreep.Name = "labelStreep";
            this.labelStreep.Size = new System.Drawing.Size(24, 13);
            this.labelStreep.TabIndex = 69;
            this.labelStreep.Text = "-";
            // 
            // buttonFilter
            // 
            this.buttonFilter.Location = new System.Drawing.Point(9, 87);
            this.buttonFilter.Name = "buttonFilter";
            this.buttonFilter.Size = new System.Drawing.Size(75, 23);
            this.buttonFilter.TabIndex = 11;
            this.buttonFilter.Text = "Filter";
            this.tooltipButtons.SetToolTip(this.buttonFilter, "Maak een filter op basis van de in dit scherm gemaakte selectie");
            this.buttonFilter.UseVisualStyleBackColor = true;
            this.buttonFilter.Click += new System.EventHandler(this.buttonFilter_Click);
            this.buttonFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlFilter_KeyDown);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(90, 87);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 12;
            this.buttonClear.Text = "Wissen";
            this.tooltipButtons.SetToolTip(this.buttonClear, "Wis alle velden");
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            this.buttonClear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlFilter_KeyDown);
            // 
            // chkOphalen
            // 
            this.chkOphalen.AutoSize = true;
            this.chkOphalen.Location = new System.Drawing.Point(375, 64);
            this.chkOphalen.Name = "chkOphalen";
            this.chkOphalen.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOphalen.Size = new System.Drawing.Size(71, 17);
            this.chkOphalen.TabIndex = 10;
            this.chkOphalen.Text = "Ophalen";
            this.tooltipButtons.SetToolTip(this.chkOphalen, "Haal de lijst met woningen opnieuw uit het beheerssysteem");
            this.chkOphalen.UseVisualStyleBackColor = true;
            this.chkOphalen.CheckedChanged += new System.EventHandler(this.chkOphalen_CheckedChanged);
            this.chkOphalen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlFilter_KeyDown);
            // 
            // lblVoorvoegsel
            // 
            this.lblVoorvoegsel.AutoSize = true;
            this.lblVoorvoegsel.Enabled = false;
            this.lblVoorvoegsel.Location = new System.Drawing.Point(7, 64);
            this.lblVoorvoegsel.Name = "lblVoorvoegsel";
            this.lblVoorvoegsel.Size = new System.Drawing.Size(58, 13);
            this.lblVoorvoegsel.TabIndex = 77;
            this.lblVoorvoegsel.Text = "Voorvoegsel";
            this.lblVoorvoegsel.Visible = false;
            // 
            // boxVoorvoegsel
            // 
            this.boxVoorvoegsel.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.boxVoorvoegsel.Enabled = false;
            this.boxVoorvoegsel.Location = new System.Drawing.Point(71, 60);
            this.boxVoorvoegsel.MaxLength = 6;
            this.boxVoorvoegsel.Name = "boxVoorvoegsel";
            this.boxVoorvoegsel.Size = new System.Drawing.Size(100, 22);
            this.boxVoorvoegsel.TabIndex = 2;
            this.boxVoorvoegsel.Visible = false;
            this.boxVoorvoegsel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlFilter_KeyDown);
            // 
            // groupBoxFilter
            // 
            this.groupBoxFilter.BackColor = System.Drawing.Color.White;
            this.groupBoxFilter.Controls.Add(this.checkboxActiefAlleen);
            this.groupBoxFilter.Controls.Add(this.boxBouwjaarTot);
            this.groupBoxFilter.Controls.Add(this.boxBouwjaarVan);
            this.groupBoxFilter.Controls.Add(this.boxPostcode);
            this.groupBoxFilter.Controls.Add(this.lblPostcode);
            this.groupBoxFilter.Controls.Add(this.boxVoorvoegsel);
            this.groupBoxFilter.Controls.Add(this.lblVoorvoegsel);
            this.groupBoxFilter.Controls.Add(this.chkOphalen);
            this.groupBoxFilter.Controls.Add(this.ctrlUitgebreidFilter);
            this.groupBoxFilter.Controls.Add(this.buttonClear);
            this.groupBoxFilter.Controls.Add(this.buttonFilter);
            this.groupBoxFilter.Controls.Add(this.labelStreep);
            this.groupBoxFilter.Controls.Add(this.labelBouwjaar);
            this.groupBoxFilter.Controls.Add(this.labelWijk);
            this.groupBoxFilter.Controls.Add(this.labelBuurt);
            this.groupBoxFilter.Controls.Add(this.labelPlaats);
            this.groupBoxFilter.Controls.Add(this.boxWijk);
            this.groupBoxFilter.Controls.Add(this.boxBuurt);
            this.groupBoxFilter.Controls.Add(this.boxObjectCode);
            this.groupBoxFilter.Controls.Add(this.label1);
            this.groupBoxFilter.Controls.Add(this.boxPlaats);
            this.groupBoxFilter.Controls.Add(this.btnWoningenActief);
            this.groupBoxFilter.Controls.Add(this.lblActief);
            this.groupBoxFilter.Controls.Add(this.lblWoningenActief);
            this.groupBoxFilter.Controls.Add(this.btnContractenAanwezig);
            this.groupBoxFilter.Controls.Add(this.lblContractenAanwezig);
            this.groupBoxFilter.Controls.Add(this.labelContractenAanwezig);
            this.groupBoxFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxFilter.Location = new System.Drawing.Point(0, 0);
            this.groupBoxFilter.Name = "groupBoxFilter";
            this.groupBoxFilter.Size = new System.Drawing.Size(452, 113);
            this.groupBoxFilter.TabIndex = 67;
            this.groupBoxFilter.TabStop = false;
            this.groupBoxFilter.Text = "Filter adressen";
            // 
            // boxBouwjaarTot
            // 
            this.boxBouwjaarTot.Location = new System.Drawing.Point(338, 85);
            this.boxBouwjaarTot.MaxLength = 4;
            this.boxBouwjaarTot.Name = "boxBouwjaarTot";
            this.boxBouwjaarTot.Size = new System.Drawing.Size(31, 22);
            this.boxBouwjaarTot.TabIndex = 8;
            this.boxBouwjaarTot.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlFilter_KeyDown);
            this.boxBouwjaarTot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.filterBouwjaar_KeyPress);
            // 
            // boxBouwjaarVan
            // 
            this.boxBouwjaarVan.Location = new System.Drawing.Point(276, 85);
            this.boxBouwjaarVan.MaxLength = 4;
            this.boxBouwjaarVan.Name = "boxBouwjaarVan";
            this.boxBouwjaarVan.Size = new System.Drawing.Size(31, 22);
            this.boxBouwjaarVan.TabIndex = 7;
            this.boxBouwjaarVan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlFilter_KeyDown);
            this.boxBouwjaarVan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.filterBouwjaar_KeyPress);
            // 
            // boxPostcode
            // 
            this.boxPostcode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.boxPostcode.Location = new System.Drawing.Point(74, 37);
            this.boxPostcode.MaxLength = 6;
            this.boxPostcode.Name = "boxPostcode";
            this.boxPostcode.Size = new System.Drawing.Size(61, 22);
            this.boxPostcode.TabIndex = 3;
            this.boxPostcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlFilter_KeyDown);
            // 
            // lblPostcode
            // 
            this.lblPostcode.AutoSize = true;
            this.lblPostcode.Location = new System.Drawing.Point(7, 40);
            this.lblPostcode.Name = "lblPostcode";
            this.lblPostcode.Size = new System.Drawing.Size(55, 13);
            this.lblPostcode.TabIndex = 79;
            this.lblPostcode.Text = "Postcode";
            // 
            // ctrlUitgebreidFilter
            // 
            this.ctrlUitgebreidFilter.Image = ((System.Drawing.Image)(resources.GetObject("ctrlUitgebreidFilter.Image")));
            this.ctrlUitgebreidFilter.Location = new System.Drawing.Point(422, 87);
            this.ctrlUitgebreidFilter.Name = "ctrlUitgebreidFilter";
            this.ctrlUitgebreidFilter.Size = new System.Drawing.Size(18, 18);
            this.ctrlUitgebreidFilter.TabIndex = 74;
            this.ctrlUitgebreidFilter.TabStop = false;
            this.tooltipButtons.SetToolTip(this.ctrlUitgebreidFilter, "Maak een filter voor de relaties uit het beheerssysteem");
            this.ctrlUitgebreidFilter.Click += new System.EventHandler(this.ctrlUitgebreidFilter_Click);
            // 
            // btnWoningenActief
            // 
            this.btnWoningenActief.Image = global::ZenraDor.ResourceIcons.IconBitmap05;
            this.btnWoningenActief.Location = new System.Drawing.Point(430, 16);
            this.btnWoningenActief.Name = "btnWoningenActief";
            this.btnWoningenActief.Size = new System.Drawing.Size(16, 16);
            this.btnWoningenActief.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnWoningenActief.TabIndex = 81;
            this.btnWoningenActief.TabStop = false;
            this.tooltipButtons.SetToolTip(this.btnWoningenActief, "Toon alle woningen");
            this.btnWoningenActief.Click += new System.EventHandler(this.btnWoningenActief_Click);
            // 
            // lblActief
            // 
            this.lblActief.Location = new System.Drawing.Point(386, 16);
            this.lblActief.Name = "lblActief";
            this.lblActief.Size = new System.Drawing.Size(39, 13);
            this.lblActief.TabIndex = 83;
            this.lblActief.Text = "Alles";
            this.tooltipButtons.SetToolTip(this.lblActief, "Toon alle woningen");
            this.lblActief.Click += new System.EventHandler(this.btnWoningenActief_Click);
            // 
            // lblWoningenActief
            // 
            this.lblWoningenActief.Location = new System.Drawing.Point(416, 16);
            this.lblWoningenActief.Name = "lblWoningenActief";
            this.lblWoningenActief.Size = new System.Drawing.Size(31, 14);
            this.lblWoningenActief.TabIndex = 86;
            this.lblWoningenActief.Text = "Alles";
            this.lblWoningenActief.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblWoningenActief.Visible = false;
            this.lblWoningenActief.Click += new System.EventHandler(this.btnWoningenActief_Click);
            // 
            // btnContractenAanwezig
            // 
            this.btnContractenAanwezig.Image = global::ZenraDor.ResourceIcons.IconBitmap16;
            this.btnContractenAanwezig.Location = new System.Drawing.Point(430, 40);
            this.btnContractenAanwezig.Name = "btnContractenAanwezig";
            this.btnContractenAanwezig.Size = new System.Drawing.Size(16, 16);
            this.btnContractenAanwezig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnContractenAanwezig.TabIndex = 84;
            this.btnContractenAanwezig.TabStop = false;
            this.tooltipButtons.SetToolTip(this.btnContractenAanwezig, "Klik hier om alle woningen met en zonder contracten te tonen");
            this.btnContractenAanwezig.Click += new System.EventHandler(this.btnContractenAanwezig_Click);
            // 
            // lblContractenAanwezig
            // 
            this.lblContractenAanwezig.Location = new System.Drawing.Point(416, 40);
            this.lblContractenAanwezig.Name = "lblContractenAanwezig";
            this.lblContractenAanwezig.Size = new System.Drawing.Size(31, 14);
            this.lblContractenAanwezig.TabIndex = 87;
            this.lblContractenAanwezig.Text = "Met";
            this.lblContractenAanwezig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblContractenAanwezig.Visible = false;
            this.lblContractenAanwezig.Click += new System.EventHandler(this.btnContractenAanwezig_Click);
            // 
            // labelContractenAanwezig
            // 
            this.labelContractenAanwezig.Location = new System.Drawing.Point(374, 40);
            this.labelContractenAanwezig.Name = "labelContractenAanwezig";
            this.labelContractenAanwezig.Size = new System.Drawing.Size(51, 13);
            this.labelContractenAanwezig.TabIndex = 85;
            this.labelContractenAanwezig.Text = "Contracten";
            this.tooltipButtons.SetToolTip(this.labelContractenAanwezig, "Toon alle woningen met contracten");
            this.labelContractenAanwezig.Click += new System.EventHandler(this.btnContractenAanwezig_Click);
            // 
            // tooltipButtons
            // 
            this.tooltipButtons.AutoPopDelay = 7000;
            this.tooltipButtons.InitialDelay = 250;
            this.tooltipButtons.ReshowDelay = 100;
            // 
            // checkboxActiefAlleen
            // 
            this.checkboxActiefAlleen.AutoSize = true;
            this.checkboxActiefAlleen.Checked = true;
            this.checkboxActiefAlleen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxActiefAlleen.Location = new System.Drawing.Point(375, 15);
            this.checkboxActiefAlleen.Name = "checkboxActiefAlleen";
            this.checkboxActiefAlleen.Size = new System.Drawing.Size(15, 14);
            this.checkboxActiefAlleen.TabIndex = 88;
            this.checkboxActiefAlleen.UseVisualStyleBackColor = true;
            this.checkboxActiefAlleen.CheckedChanged += new System.EventHandler(this.checkboxActiefAlleen_CheckedChanged);
            // 
            // ControlFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxFilter);
            this.Name = "ControlFilter";
            this.Size = new System.Drawing.Size(452, 113);
            this.groupBoxFilter.ResumeLayout(false);
            this.groupBoxFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlUitgebreidFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnWoningenActief)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnContractenAanwezig)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox boxPlaats;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox boxObjectCode;
        private System.Windows.Forms.ComboBox boxBuurt;
        private System.Windows.Forms.ComboBox boxWijk;
        private System.Windows.Forms.Label labelPlaats;
        private System.Windows.Forms.Label labelBuurt;
        private System.Windows.Forms.Label labelWijk;
        private System.Windows.Forms.Label labelBouwjaar;
        private System.Windows.Forms.Label labelStreep;
        private System.Windows.Forms.Button buttonFilter;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.PictureBox ctrlUitgebreidFilter;
        private System.Windows.Forms.CheckBox chkOphalen;
        private System.Windows.Forms.Label lblVoorvoegsel;
        private System.Windows.Forms.TextBox boxVoorvoegsel;
        private System.Windows.Forms.GroupBox groupBoxFilter;
        private System.Windows.Forms.TextBox boxBouwjaarTot;
        private System.Windows.Forms.TextBox boxBouwjaarVan;
        private System.Windows.Forms.TextBox boxPostcode;
        private System.Windows.Forms.Label lblPostcode;
        private System.Windows.Forms.PictureBox btnWoningenActief;
        private System.Windows.Forms.Label labelContractenAanwezig;
        private System.Windows.Forms.ToolTip tooltipButtons;
        private System.Windows.Forms.Label lblActief;
        private System.Windows.Forms.Label lblWoningenActief;
        private System.Windows.Forms.PictureBox btnContractenAanwezig;
        private System.Windows.Forms.Label lblContractenAanwezig;
        private System.Windows.Forms.CheckBox checkboxActiefAlleen;
    }
}
