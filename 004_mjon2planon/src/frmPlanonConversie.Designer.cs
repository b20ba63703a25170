namespace mjon2planon
{
    partial class frmPlanonConversie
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlanonConversie));
            this.blvCynefen = new ComponentOwl.BetterListView.BetterListView();
            this.clmCynefenI600 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.clmCynefenI500 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.clmCynefenM700 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.clmCynefenNaam = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.blvPln = new ComponentOwl.BetterListView.BetterListView();
            this.clmPlnPlanonCode = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.clmPlnI600 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.clmPlnI500 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.clmPlnNaam = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblTitel = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnExport = new System.Windows.Forms.Button();
            this.pnlCenter = new System.Windows.Forms.Panel();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.blvCynefen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blvPln)).BeginInit();
            this.pnlHeader.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // blvCynefen
            // 
            this.blvCynefen.Columns.AddRange(new ComponentOwl.BetterListView.BetterListViewColumnHeader[] {
            this.clmCynefenI600,
            this.clmCynefenI500,
            this.clmCynefenM700,
            this.clmCynefenNaam});
            this.blvCynefen.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.blvCynefen.HideSelectionMode = ComponentOwl.BetterListView.BetterListViewHideSelectionMode.KeepSelection;
            this.blvCynefen.Location = new System.Drawing.Point(13, 8);
            this.blvCynefen.MultiSelect = false;
            this.blvCynefen.Name = "blvCynefen";
            this.blvCynefen.Size = new System.Drawing.Size(619, 132);
            this.blvCynefen.TabIndex = 0;
            // 
            // clmCynefenI600
            // 
            this.clmCynefenI600.Name = "clmCynefenI600";
            this.clmCynefenI600.Text = "i600";
            this.clmCynefenI600.Width = 100;
            // 
            // clmCynefenI500
            // 
            this.clmCynefenI500.Name = "clmCynefenI500";
            this.clmCynefenI500.Text = "i500";
            this.clmCynefenI500.Width = 100;
            // 
            // clmCynefenM700
            // 
            this.clmCynefenM700.Name = "clmCynefenM700";
            this.clmCynefenM700.Text = "Meetkaart nr";
            this.clmCynefenM700.Width = 100;
            // 
            // clmCynefenNaam
            // 
            this.clmCynefenNaam.Name = "clmCynefenNaam";
            this.clmCynefenNaam.Text = "Omschrijving";
            this.clmCynefenNaam.Width = 250;
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Image = global::ralmebex2planon.Properties.Resources.ralmebex_24;
            this.button1.Location = new System.Drawing.Point(530, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(48, 42);
            this.button1.TabIndex = 1;
            this.toolTip1.SetToolTip(this.button1, "Overzicht meetkaarten");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Image = global::ralmebex2planon.Properties.Resources.match_24;
            this.button2.Location = new System.Drawing.Point(584, 7);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(48, 42);
            this.button2.TabIndex = 2;
            this.toolTip1.SetToolTip(this.button2, "Sync codelijst");
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // blvPln
            // 
            this.blvPln.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.blvPln.Columns.AddRange(new ComponentOwl.BetterListView.BetterListViewColumnHeader[] {
            this.clmPlnPlanonCode,
            this.clmPlnI600,
            this.clmPlnI500,
            this.clmPlnNaam});
            this.blvPln.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.blvPln.HideSelectionMode = ComponentOwl.BetterListView.BetterListViewHideSelectionMode.KeepSelection;
            this.blvPln.LabelEditModeItems = ComponentOwl.BetterListView.BetterListViewLabelEditMode.Slow;
            this.blvPln.Location = new System.Drawing.Point(13, 185);
            this.blvPln.MultiSelect = false;
            this.blvPln.Name = "blvPln";
            this.blvPln.Size = new System.Drawing.Size(619, 181);
            this.blvPln.TabIndex = 3;
            this.blvPln.AfterLabelEdit += new ComponentOwl.BetterListView.BetterListViewLabelEditEventHandler(this.blvPln_AfterLabelEdit);
            this.blvPln.BeforeLabelEdit += new ComponentOwl.BetterListView.BetterListViewLabelEditCancelEventHandler(this.blvPln_BeforeLabelEdit);
            // 
            // clmPlnPlanonCode
            // 
            this.clmPlnPlanonCode.Name = "clmPlnPlanonCode";
            this.clmPlnPlanonCode.Text = "planon object";
            this.clmPlnPlanonCode.Width = 100;
            // 
            // clmPlnI600
            // 
            this.clmPlnI600.Name = "clmPlnI600";
            this.clmPlnI600.Text = "i600";
            this.clmPlnI600.Width = 100;
            // 
            // clmPlnI500
            // 
            this.clmPlnI500.Name = "clmPlnI500";
            this.clmPlnI500.Text = "i500";
            this.clmPlnI500.Width = 100;
            // 
            // clmPlnNaam
            // 
            this.clmPlnNaam.Name = "clmPlnNaam";
            this.clmPlnNaam.Text = "Omschrijving";
            this.clmPlnNaam.Width = 250;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHeader.BackColor = System.Drawing.Color.White;
            this.pnlHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHeader.Controls.Add(this.lblTitel);
            this.pnlHeader.Location = new System.Drawing.Point(-1, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(646, 53);
            this.pnlHeader.TabIndex = 4;
            // 
            // lblTitel
            // 
            this.lblTitel.AutoSize = true;
            this.lblTitel.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitel.ForeColor = System.Drawing.Color.Blue;
            this.lblTitel.Location = new System.Drawing.Point(12, 12);
            this.lblTitel.Name = "lblTitel";
            this.lblTitel.Size = new System.Drawing.Size(243, 25);
            this.lblTitel.TabIndex = 0;
            this.lblTitel.Text = "Overzicht RALMEBEX meetkaarten";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlButtons.BackColor = System.Drawing.Color.AliceBlue;
            this.pnlButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlButtons.Controls.Add(this.btnExport);
            this.pnlButtons.Controls.Add(this.button1);
            this.pnlButtons.Controls.Add(this.button2);
            this.pnlButtons.Location = new System.Drawing.Point(-1, 538);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(647, 53);
            this.pnlButtons.TabIndex = 5;
            // 
            // btnExport
            // 
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport.Image = global::ralmebex2planon.Properties.Resources.excel_24;
            this.btnExport.Location = new System.Drawing.Point(12, 7);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(48, 42);
            this.btnExport.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnExport, "Opslaan als xlsx / txt");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.Controls.Add(this.blvCynefen);
            this.pnlCenter.Controls.Add(this.blvPln);
            this.pnlCenter.Location = new System.Drawing.Point(-1, 58);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(647, 474);
            this.pnlCenter.TabIndex = 6;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Tekst bestand|*.txt|Excel|*.xlsx";
            this.saveFileDialog1.FilterIndex = 2;
            this.saveFileDialog1.Title = "Opslaan voor Planon";
            // 
            // frmPlanonConversie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(644, 590);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlHeader);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPlanonConversie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RALMEBEX mjob meetkaart exporteren naar Planon";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.frmPlanonConversie_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.blvCynefen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blvPln)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentOwl.BetterListView.BetterListView blvCynefen;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader clmCynefenI600;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader clmCynefenI500;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader clmCynefenNaam;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader clmCynefenM700;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private ComponentOwl.BetterListView.BetterListView blvPln;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader clmPlnPlanonCode;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader clmPlnI600;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader clmPlnNaam;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader clmPlnI500;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Panel pnlCenter;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Label lblTitel;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
