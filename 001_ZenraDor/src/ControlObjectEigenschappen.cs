/*
 * Shows seven code-and-description rows for the first object of a selection, inside a group box
 * that fills the control. UpdateDBTables must run before any useful display: it caches eight
 * lookup tables from the connector, fills five headers from the first row of the general table and
 * then blanks the rows. UpdateLabels then takes the first object of a list, and one helper per row
 * writes that object's code and scans the matching cached table for its description. Before any
 * tables are loaded, and whenever the list is null or empty, every code and description label is
 * blank.
 */
namespace ZenraDor {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;

	public class ControlObjectEigenschappen : ControlVGO {
		#region (Database-) Variabelen definieren
		/// <summary>
		/// Each table is set only by UpdateDBTables and stays null until then; the row helpers
		/// treat a null table and an empty one alike and blank their row.
		/// </summary>
		private DataTable tabelAlgemeen;
		private DataTable tabelAankoop;
		private DataTable tabelOpleveren;
		private DataTable tabelOplever2;
		private DataTable tabelOplever3;
		private DataTable tabelBNW;
		private DataTable tabelEnergieAanwezig;
		private DataTable tabelEnergieLabels;
		#endregion

		#region Win-Form design
		private IContainer components = null;
		private GroupBox groupBox1;
		private PictureBox pictureBox1;
		private Label lblKop1;
		private Label lblKop2;
		private Label lblKop3;
		private Label lblKop4;
		private Label lblKop5;
		private Label lblKop6;
		private Label lblKop7;
		private Label lblCode1;
		private Label lblCode2;
		private Label lblCode3;
		private Label lblCode4;
		private Label lblOmschrijving7;
		private Label lblCode5;
		private Label lblOmschrijving6;
		private Label lblCode6;
		private Label lblOmschrijving5;
		private Label lblCode7;
		private Label lblOmschrijving4;
		private Label lblOmschrijving1;
		private Label lblOmschrijving3;
		private Label lblOmschrijving2;

		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out three columns, headers at x=6, codes at x=89 and descriptions at x=114, with
		/// rows 21 pixels apart: row 1 at y=21, row 7 at 21+6*21=147.
		/// </summary>
		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ControlObjectEigenschappen));
			this.groupBox1 = new GroupBox();
			this.pictureBox1 = new PictureBox();
			this.lblKop1 = new Label();
			this.lblKop2 = new Label();
			this.lblKop3 = new Label();
			this.lblKop4 = new Label();
			this.lblKop5 = new Label();
			this.lblKop6 = new Label();
			this.lblKop7 = new Label();
			this.lblCode1 = new Label();
			this.lblCode2 = new Label();
			this.lblCode3 = new Label();
			this.lblCode4 = new Label();
			this.lblOmschrijving7 = new Label();
			this.lblCode5 = new Label();
			this.lblOmschrijving6 = new Label();
			this.lblCode6 = new Label();
			this.lblOmschrijving5 = new Label();
			this.lblCode7 = new Label();
			this.lblOmschrijving4 = new Label();
			this.lblOmschrijving1 = new Label();
			this.lblOmschrijving3 = new Label();
			this.lblOmschrijving2 = new Label();
			this.groupBox1.SuspendLayout();
			((ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.pictureBox1);
			this.groupBox1.Controls.Add(this.lblKop1);
			this.groupBox1.Controls.Add(this.lblKop2);
			this.groupBox1.Controls.Add(this.lblKop3);
			this.groupBox1.Controls.Add(this.lblKop4);
			this.groupBox1.Controls.Add(this.lblKop5);
			this.groupBox1.Controls.Add(this.lblKop6);
			this.groupBox1.Controls.Add(this.lblKop7);
			this.groupBox1.Controls.Add(this.lblCode1);
			this.groupBox1.Controls.Add(this.lblCode2);
			this.groupBox1.Controls.Add(this.lblCode3);
			this.groupBox1.Controls.Add(this.lblCode4);
			this.groupBox1.Controls.Add(this.lblOmschrijving7);
			this.groupBox1.Controls.Add(this.lblCode5);
			this.groupBox1.Controls.Add(this.lblOmschrijving6);
			this.groupBox1.Controls.Add(this.lblCode6);
			this.groupBox1.Controls.Add(this.lblOmschrijving5);
			this.groupBox1.Controls.Add(this.lblCode7);
			this.groupBox1.Controls.Add(this.lblOmschrijving4);
			this.groupBox1.Controls.Add(this.lblOmschrijving1);
			this.groupBox1.Controls.Add(this.lblOmschrijving3);
			this.groupBox1.Controls.Add(this.lblOmschrijving2);
			this.groupBox1.Dock = DockStyle.Fill;
			this.groupBox1.Location = new Point(0, 0);
			this.groupBox1.Name = StringTable.aif(41807);
			this.groupBox1.Size = new Size(290, 182);
			this.groupBox1.TabIndex = 84;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = StringTable.aif(51036);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((Image)(resources.GetObject(StringTable.aif(43534))));
			this.pictureBox1.Location = new Point(0, 0);
			this.pictureBox1.Name = StringTable.aif(41974);
			this.pictureBox1.Size = new Size(16, 16);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 41;
			this.pictureBox1.TabStop = false;
			// 
			// lblKop1
			// 
			this.lblKop1.Location = new Point(6, 21);
			this.lblKop1.Name = StringTable.aif(51012);
			this.lblKop1.Size = new Size(85, 13);
			this.lblKop1.TabIndex = 8;
			this.lblKop1.Text = StringTable.aif(46259);
			// 
			// lblKop2
			// 
			this.lblKop2.Location = new Point(6, 42);
			this.lblKop2.Name = StringTable.aif(51130);
			this.lblKop2.Size = new Size(85, 13);
			this.lblKop2.TabIndex = 9;
			this.lblKop2.Text = StringTable.aif(48057);
			// 
			// lblKop3
			// 
			this.lblKop3.Location = new Point(6, 63);
			this.lblKop3.Name = StringTable.aif(51120);
			this.lblKop3.Size = new Size(85, 13);
			this.lblKop3.TabIndex = 10;
			this.lblKop3.Text = StringTable.aif(47966);
			// 
			// lblKop4
			// 
			this.lblKop4.Location = new Point(6, 84);
			this.lblKop4.Name = StringTable.aif(51110);
			this.lblKop4.Size = new Size(85, 13);
			this.lblKop4.TabIndex = 11;
			this.lblKop4.Text = StringTable.aif(47875);
			// 
			// lblKop5
			// 
			this.lblKop5.Location = new Point(6, 105);
			this.lblKop5.Name = StringTable.aif(51100);
			this.lblKop5.Size = new Size(85, 13);
			this.lblKop5.TabIndex = 12;
			this.lblKop5.Text = StringTable.aif(47912);
			// 
			// lblKop6
			// 
			this.lblKop6.Location = new Point(6, 126);
			this.lblKop6.Name = StringTable.aif(51090);
			this.lblKop6.Size = new Size(85, 13);
			this.lblKop6.TabIndex = 13;
			this.lblKop6.Text = StringTable.aif(46317);
			// 
			// lblKop7
			// 
			this.lblKop7.Location = new Point(6, 147);
			this.lblKop7.Name = StringTable.aif(51080);
			this.lblKop7.Size = new Size(85, 13);
			this.lblKop7.TabIndex = 14;
			this.lblKop7.Text = StringTable.aif(46217);
			// 
			// lblCode1
			// 
			this.lblCode1.AutoSize = true;
			this.lblCode1.Location = new Point(89, 21);
			this.lblCode1.Name = StringTable.aif(51198);
			this.lblCode1.Size = new Size(34, 13);
			this.lblCode1.TabIndex = 29;
			this.lblCode1.Text = "tbAankoop";
			// 
			// lblCode2
			// 
			this.lblCode2.AutoSize = true;
			this.lblCode2.Location = new Point(89, 42);
			this.lblCode2.Name = StringTable.aif(51189);
			this.lblCode2.Size = new Size(34, 13);
			this.lblCode2.TabIndex = 30;
			this.lblCode2.Text = "tbOpleveren";
			// 
			// lblCode3
			// 
			this.lblCode3.AutoSize = true;
			this.lblCode3.Location = new Point(89, 63);
			this.lblCode3.Name = StringTable.aif(51180);
			this.lblCode3.Size = new Size(34, 13);
			this.lblCode3.TabIndex = 31;
			this.lblCode3.Text = "tbOplever2";
			// 
			// lblCode4
			// 
			this.lblCode4.AutoSize = true;
			this.lblCode4.Location = new Point(89, 84);
			this.lblCode4.Name = StringTable.aif(51171);
			this.lblCode4.Size = new Size(34, 13);
			this.lblCode4.TabIndex = 32;
			this.lblCode4.Text = "tbOplever3";
			// 
			// lblOmschrijving7
			// 
			this.lblOmschrijving7.AutoSize = true;
			this.lblOmschrijving7.Location = new Point(114, 147);
			this.lblOmschrijving7.Name = StringTable.aif(51162);
			this.lblOmschrijving7.Size = new Size(32, 13);
			this.lblOmschrijving7.TabIndex = 44;
			this.lblOmschrijving7.Text = StringTable.aif(51152);
			// 
			// lblCode5
			// 
			this.lblCode5.AutoSize = true;
			this.lblCode5.Location = new Point(89, 105);
			this.lblCode5.Name = StringTable.aif(51146);
			this.lblCode5.Size = new Size(34, 13);
			this.lblCode5.TabIndex = 33;
			this.lblCode5.Text = "tbBNW";
			// 
			// lblOmschrijving6
			// 
			this.lblOmschrijving6.AutoSize = true;
			this.lblOmschrijving6.Location = new Point(114, 126);
			this.lblOmschrijving6.Name = StringTable.aif(51137);
			this.lblOmschrijving6.Size = new Size(32, 13);
			this.lblOmschrijving6.TabIndex = 43;
			this.lblOmschrijving6.Text = StringTable.aif(50743);
			// 
			// lblCode6
			// 
			this.lblCode6.AutoSize = true;
			this.lblCode6.Location = new Point(89, 126);
			this.lblCode6.Name = StringTable.aif(50737);
			this.lblCode6.Size = new Size(28, 13);
			this.lblCode6.TabIndex = 34;
			this.lblCode6.Text = "tbEnergieAanwezig";
			// 
			// lblOmschrijving5
			// 
			this.lblOmschrijving5.AutoSize = true;
			this.lblOmschrijving5.Location = new Point(114, 105);
			this.lblOmschrijving5.Name = StringTable.aif(50728);
			this.lblOmschrijving5.Size = new Size(38, 13);
			this.lblOmschrijving5.TabIndex = 42;
			this.lblOmschrijving5.Text = StringTable.aif(50718);
			// 
			// lblCode7
			// 
			this.lblCode7.AutoSize = true;
			this.lblCode7.Location = new Point(89, 147);
			this.lblCode7.Name = StringTable.aif(50712);
			this.lblCode7.Size = new Size(28, 13);
			this.lblCode7.TabIndex = 35;
			this.lblCode7.Text = "tbEnergieAanzienLabels";
			// 
			// lblOmschrijving4
			// 
			this.lblOmschrijving4.AutoSize = true;
			this.lblOmschrijving4.Location = new Point(114, 84);
			this.lblOmschrijving4.Name = StringTable.aif(50703);
			this.lblOmschrijving4.Size = new Size(38, 13);
			this.lblOmschrijving4.TabIndex = 41;
			this.lblOmschrijving4.Text = StringTable.aif(50693);
			// 
			// lblOmschrijving1
			// 
			this.lblOmschrijving1.AutoSize = true;
			this.lblOmschrijving1.Location = new Point(114, 21);
			this.lblOmschrijving1.Name = StringTable.aif(50815);
			this.lblOmschrijving1.Size = new Size(38, 13);
			this.lblOmschrijving1.TabIndex = 38;
			this.lblOmschrijving1.Text = StringTable.aif(50805);
			// 
			// lblOmschrijving3
			// 
			this.lblOmschrijving3.AutoSize = true;
			this.lblOmschrijving3.Location = new Point(114, 63);
			this.lblOmschrijving3.Name = StringTable.aif(50799);
			this.lblOmschrijving3.Size = new Size(38, 13);
			this.lblOmschrijving3.TabIndex = 40;
			this.lblOmschrijving3.Text = StringTable.aif(50789);
			// 
			// lblOmschrijving2
			// 
			this.lblOmschrijving2.AutoSize = true;
			this.lblOmschrijving2.Location = new Point(114, 42);
			this.lblOmschrijving2.Name = StringTable.aif(50783);
			this.lblOmschrijving2.Size = new Size(38, 13);
			this.lblOmschrijving2.TabIndex = 39;
			this.lblOmschrijving2.Text = StringTable.aif(50773);
			// 
			// ControlObjectEigenschappen
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.Font = new Font(StringTable.aif(35995), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Name = StringTable.aif(50767);
			this.Size = new Size(290, 182);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		
		#region Constructor
		public ControlObjectEigenschappen() {
			this.InitializeComponent();
			// UpdateLabels empties the code and description labels on null, so this call removes
			// the designer texts.
			ClearLabels();
		}
		#endregion
		
		#region Public methoden
		//Methoden voor algemene zaken
		public override void UpdateDBTables(DBConnector connector) {
			// Each call replaces the cached table; if the connector returns null for one, its row
			// stays blank because every helper checks for null before scanning.
			tabelAlgemeen = connector.HaalTabelOp("tbAlgemeenGegevens");
			tabelAankoop = connector.HaalTabelOp("tbAankoop");
			tabelOpleveren = connector.HaalTabelOp("tbOpleveren");
			tabelOplever2 = connector.HaalTabelOp("tbOplever2");
			tabelOplever3 = connector.HaalTabelOp("tbOplever3");
			tabelBNW = connector.HaalTabelOp("tbBNW");
			tabelEnergieAanwezig = connector.HaalTabelOp("tbEnergieAanwezig");
			tabelEnergieLabels = connector.HaalTabelOp("tbEnergieAanzienLabels");

			//Koppen uit de algemene gegevens halen
			UpdateKoppen();

			//Update Labels
			UpdateLabels(null);
		}
		
		/// <summary>
		/// Blanks all seven code and description rows but leaves the headers as they are.
		/// </summary>
		public override void ClearLabels() {
			UpdateLabels(null);
		}

		public override void UpdateLabels(List<VastgoedObject> vgoList) {
			// With a null or empty list the labels are emptied. ClearLabels and UpdateDBTables
			// both rely on this path.
			// Only the first selected object is shown; the rest of a multiple selection is
			// ignored.
			VastgoedObject vgo = (vgoList == null || vgoList.Count == 0) ? null : vgoList[0];

			//Alle stukjes tekst (Referenties)
			this.UpdateAankoop(vgo);
			// Each helper writes only its own code and description label pair, so the order of
			// these calls does not change the result.
			this.UpdateOpleveren(vgo);
			this.UpdateOplever2(vgo);
			this.UpdateOplever3(vgo);
			this.UpdateBNW(vgo);
			this.UpdateEnergieAanwezig(vgo);
			this.UpdateEnergieLabels(vgo);
		}
		#endregion
		
		#region Public prop 'get et set)
		/// <summary>
		/// True hides the picture box and false shows it. Control.Visible also reads false while
		/// the control itself is not shown, so the getter can report true then even after false was
		/// set.
		/// </summary>
		public override bool TextModus {
			get {return !pictureBox1.Visible;}
			set {pictureBox1.Visible = !value;}
		}
		#endregion
		
		//Methoden voor specifieke zaken
		private void UpdateKoppen() {
			//Alleen doorgaan, wanneer de database aanwezig is
			if (tabelAlgemeen != null && tabelAlgemeen.Rows.Count != 0) {
				// Only the first row is read and only five headers are set; lblKop6 and lblKop7
				// keep the texts given in InitializeComponent. A DBNull value gives an empty
				// string through ToString.
				lblKop1.Text = tabelAlgemeen.Rows[0][StringTable.aif(46509)].ToString();
				lblKop2.Text = tabelAlgemeen.Rows[0][StringTable.aif(46499)].ToString();
				lblKop3.Text = tabelAlgemeen.Rows[0][StringTable.aif(46489)].ToString();
				lblKop4.Text = tabelAlgemeen.Rows[0][StringTable.aif(46479)].ToString();
				lblKop5.Text = tabelAlgemeen.Rows[0][StringTable.aif(46469)].ToString();
			} else {
				// With no general table or an empty one, the five headers are blanked.
				lblKop1.Text = null;
				lblKop2.Text = null;
				lblKop3.Text = null;
				lblKop4.Text = null;
				lblKop5.Text = null;
			}
		}
		
		//Het beginlabel vult tevens het eindlabel
		private void UpdateAankoop(VastgoedObject vgo) {
			// Blanks both labels when there is no object or no row to search. Otherwise the
			// object's code is shown even when no row matches it.
			if (vgo == null || tabelAankoop == null || tabelAankoop.Rows.Count == 0) {
				lblCode1.Text = null;
				lblOmschrijving1.Text = null;
			} else {
				lblCode1.Text = vgo.m228code;
				// Cleared first so a description from an earlier object does not remain when this
				// code has no match. Only the table value is trimmed and the comparison is
				// case-sensitive, so a row holding "A1  " matches code "A1", while code "A1 "
				// matches no row. With duplicate codes the first row wins.
				lblOmschrijving1.Text = null;
				//Alle textelementen doorlopen
				foreach (DataRow r in tabelAankoop.Rows) {
					//Het meegegeven vastgoedobject staat gelijk met het tekstelement
					if (r[StringTable.aif(40255)].ToString().Trim() == vgo.m228code) {
						//Update het label
						lblOmschrijving1.Text = r[StringTable.aif(34273)].ToString();
						break; //De lus verlaten
					}
				}
			}
		}
		
		/// <summary>
		/// Same steps as UpdateAankoop, for row two, using m230code and the tbOpleveren table.
		/// </summary>
		private void UpdateOpleveren(VastgoedObject vgo) {
			if (vgo == null || tabelOpleveren == null || tabelOpleveren.Rows.Count == 0) {
				lblCode2.Text = null;
				lblOmschrijving2.Text = null;
			} else {
				lblCode2.Text = vgo.m230code;
				lblOmschrijving2.Text = null;
				//Alle textelementen doorlopen
				foreach (DataRow r in tabelOpleveren.Rows) {
					//Het meegegeven vastgoedobject staat gelijk met het tekstelement
					if (r[StringTable.aif(40255)].ToString().Trim() == vgo.m230code) {
						//Update het label
						lblOmschrijving2.Text = r[StringTable.aif(34273)].ToString();
						break; //De lus verlaten
					}
				}
			}
		}
		
		/// <summary>
		/// Same steps as UpdateAankoop, for row three, using m232code and the tbOplever2 table.
		/// </summary>
		private void UpdateOplever2(VastgoedObject vgo) {
			if (vgo == null || tabelOplever2 == null || tabelOplever2.Rows.Count == 0) {
				lblCode3.Text = null;
				lblOmschrijving3.Text = null;
			} else {
				lblCode3.Text = vgo.m232code;
				lblOmschrijving3.Text = null;
				//Alle textelementen doorlopen
				foreach (DataRow r in tabelOplever2.Rows) {
					//Het meegegeven vastgoedobject staat gelijk met het tekstelement
					if (r[StringTable.aif(40255)].ToString().Trim() == vgo.m232code) {
						//Update het label
						lblOmschrijving3.Text = r[StringTable.aif(34273)].ToString();
						break; //De lus verlaten
					}
				}
			}
		}
		
		/// <summary>
		/// Same steps as UpdateAankoop, for row four, using m234code and the tbOplever3 table.
		/// </summary>
		private void UpdateOplever3(VastgoedObject vgo) {
			if (vgo == null || tabelOplever3 == null || tabelOplever3.Rows.Count == 0) {
				lblCode4.Text = null;
				lblOmschrijving4.Text = null;
			} else {
				lblCode4.Text = vgo.m234code;
				lblOmschrijving4.Text = null;
				//Alle textelementen doorlopen
				foreach (DataRow r in tabelOplever3.Rows) {
					//Het meegegeven vastgoedobject staat gelijk met het tekstelement
					if (r[StringTable.aif(40255)].ToString().Trim() == vgo.m234code) {
						//Update het label
						lblOmschrijving4.Text = r[StringTable.aif(34273)].ToString();
						break; //De lus verlaten
					}
				}
			}
		}
		
		/// <summary>
		/// Same steps as UpdateAankoop, for row five, using m236code and the tbBNW table.
		/// </summary>
		private void UpdateBNW(VastgoedObject vgo) {
			if (vgo == null || tabelBNW == null || tabelBNW.Rows.Count == 0) {
				lblCode5.Text = null;
				lblOmschrijving5.Text = null;
			} else {
				lblCode5.Text = vgo.m236code;
				lblOmschrijving5.Text = null;
				//Alle textelementen doorlopen
				foreach (DataRow r in tabelBNW.Rows) {
					//Het meegegeven vastgoedobject staat gelijk met het tekstelement
					if (r[StringTable.aif(40255)].ToString().Trim() == vgo.m236code) {
						//Update het label
						lblOmschrijving5.Text = r[StringTable.aif(34273)].ToString();
						break; //De lus verlaten
					}
				}
			}
		}
		
		/// <summary>
		/// Same steps as UpdateAankoop, for row six, using i250code and the tbEnergieAanwezig
		/// table.
		/// </summary>
		private void UpdateEnergieAanwezig(VastgoedObject vgo) {
			if (vgo == null || tabelEnergieAanwezig == null || tabelEnergieAanwezig.Rows.Count == 0) {
				lblCode6.Text = null;
				lblOmschrijving6.Text = null;
			} else {
				lblCode6.Text = vgo.i250code;
				lblOmschrijving6.Text = null;
				//Alle textelementen doorlopen
				foreach (DataRow r in tabelEnergieAanwezig.Rows) {
					//Het meegegeven vastgoedobject staat gelijk met het tekstelement
					if (r[StringTable.aif(40255)].ToString().Trim() == vgo.i250code) {
						//Update het label
						lblOmschrijving6.Text = r[StringTable.aif(34273)].ToString();
						break; //De lus verlaten
					}
				}
			}
		}

		/// <summary>
		/// Same steps as UpdateAankoop, for row seven, using i252code and the
		/// tbEnergieAanzienLabels table.
		/// </summary>
		private void UpdateEnergieLabels(VastgoedObject vgo) {
			if (vgo == null || tabelEnergieLabels == null || tabelEnergieLabels.Rows.Count == 0) {
				lblCode7.Text = null;
				lblOmschrijving7.Text = null;
			} else {
				lblCode7.Text = vgo.i252code;
				lblOmschrijving7.Text = null;
				//Alle textelementen doorlopen
				foreach (DataRow r in tabelEnergieLabels.Rows) {
					//Het meegegeven vastgoedobject staat gelijk met het tekstelement
					if (r[StringTable.aif(40255)].ToString().Trim() == vgo.i252code) {
						//Update het label
						lblOmschrijving7.Text = r[StringTable.aif(34273)].ToString();
						break; //De lus verlaten
					}
				}
			}
		}
	}
}
