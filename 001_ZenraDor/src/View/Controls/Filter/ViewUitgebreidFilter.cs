/*
 * A modal WinForms dialog for an extended property filter: nine dropdowns, each paired with a
 * digits-only code box. Lookup tables come from the connector once, at construction, each with a
 * blank row placed first to mean "no filter". OK copies the dropdown positions into public index
 * fields and Cancel puts the dropdowns back to those fields. ApplyFilter later reads those indices
 * against the same tables and narrows a list one criterion at a time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;

namespace ZenraDor.View.Controls.Filter
{
	/// <summary>
	/// Summary description for ViewUitgebreidFilter.
	/// </summary>
	public class ViewUitgebreidFilter : Form
	{
		/// <summary>
		/// Connector kept for Fill_Dropdowns, which runs from SetBindings after the constructor has
		/// stored it.
		/// </summary>
		private ZenraDorConnector sp;

		private System.ComponentModel.Container components = null;
		private Button buttonOK;
		private Button buttonReset;
		private Button buttonCancel;
		private GroupBox groupBox1;
		private ComboBox cmbM228;
		private TextBox txtM228Code;
		private Label lblM228Code;
		private ComboBox cmbI252;
		private TextBox txtI252;
		private Label lblI252;
		private ComboBox cmbI250;
		private TextBox txtI250;
		private Label lblI250;
		private ComboBox cmbHuurder;
		private TextBox txtHuurder;
		private Label lblHuurder;
		private TextBox txtVerhuurder;
		private Label lbltxtHuurder;
		private ComboBox cmbM236;
		private TextBox txtM236;
		private Label lblM236;
		private ComboBox cmbM234;
		private TextBox txtM234;
		private Label lblM234;
		private ComboBox cmbM232;
		private TextBox txtM232Code;
		private Label lblM232Code;
		private ComboBox cmbM230;
		private TextBox txtM230Code;
		private Label lblM230;
		private ComboBox cmbVerhuurder;
		private Panel panel1;
		/// <summary>
		/// Lookup tables filled by Fill_Dropdowns; row 0 of each is the blank row that means "no
		/// filter", and the other rows are data. Huurder and Verhuurder both use dtRelaties.
		/// </summary>
		public DataTable dtM228;
		public DataTable dtM230;
		public DataTable dtM232;
		public DataTable dtM234;
		public DataTable dtM236;
		public DataTable dtI250;
		public DataTable dtI252;
		public DataTable dtRelaties;

		/// <summary>
		/// Accepted selections, written only by FillSelection when OK is pressed. Each is a row
		/// index into the matching table above, so 0 or -1 means no filter for that criterion.
		/// </summary>
		public int iM228;
		public int iM230;
		public int iM232;
		public int iI250;
		public int iM234;
		public int iM236;
		public int iI252;
		public int iHuurder;
		public int iVerhuurder;

		/// <summary>
		/// The label captions are set before SetBindings, so they come from the first row of the
		/// unit query and not from the lookup tables.
		/// </summary>
		public ViewUitgebreidFilter(ZenraDorConnector connector)
		{
			InitializeComponent();
			sp = connector;
			Fill_labelsImmo(connector.HaalTabelOp("SP_ImmoEenheidSelect"));
			SetBindings();
		}
		/// <summary>
		/// Each chosen criterion replaces vgoList with a narrower list, so they combine as AND. For
		/// example, iM230 = 3 and iHuurder = 5 first filter by the code in row 3 of dtM230, then by
		/// the int code in row 5 of dtRelaties. Relation codes are cast to int, while the other
		/// codes are passed as strings.
		/// </summary>
		public List<VastgoedObject> ApplyFilter(List<VastgoedObject> vgoList)
		{
			//Applying ***THE*** Filter
			if (iM228 > 0)
				vgoList = ListFilterLibrary.FiltM228Code(vgoList, dtM228.Rows[iM228]["code"].ToString());
			if (iM230 > 0)
				vgoList = ListFilterLibrary.FiltM230Code(vgoList, dtM230.Rows[iM230]["code"].ToString());
			if (iM232 > 0)
				vgoList = ListFilterLibrary.FiltM232Code(vgoList, dtM232.Rows[iM232]["code"].ToString());
			if (iM234 > 0)
				vgoList = ListFilterLibrary.FiltM234Code(vgoList, dtM234.Rows[iM234]["code"].ToString());
			if (iM236 > 0)
				vgoList = ListFilterLibrary.FiltM236Code(vgoList, dtM236.Rows[iM236]["code"].ToString());
			if (iI250 > 0)
				vgoList = ListFilterLibrary.FiltI250Code(vgoList, dtI250.Rows[iI250]["code"].ToString());
			if (iI252 > 0)
				vgoList = ListFilterLibrary.FiltI252Code(vgoList, dtI252.Rows[iI252]["code"].ToString());
			if (iHuurder > 0)
				vgoList = ListFilterLibrary.FiltHuurderOpCode(vgoList, (int)dtRelaties.Rows[iHuurder]["code"]);
			if (iVerhuurder > 0)
				vgoList = ListFilterLibrary.FiltVerhuurderOpCode(vgoList, (int)dtRelaties.Rows[iVerhuurder]["code"]);
			return vgoList;
		}
		/// <summary>
		/// The blank row goes in after each query, so every real row sits one index higher than in
		/// the query result. Index 0 can then stand for "no selection" everywhere else in the
		/// class.
		/// </summary>
		private void Fill_Dropdowns()
		{
			this.dtM228 = sp.HaalTabelOp("SP_M228Select");
			this.dtM230 = sp.HaalTabelOp("SP_M230Select");
			this.dtM232 = sp.HaalTabelOp("SP_M232Select");
			this.dtM234 = sp.HaalTabelOp("SP_M234Select");
			this.dtM236 = sp.HaalTabelOp("SP_M236Select");
			this.dtI250 = sp.HaalTabelOp("SP_I250ZoekKort");
			this.dtI252 = sp.HaalTabelOp("SP_NietVerhuurbareRedenSelect");
			string strqry = "SELECT code, naam " + "FROM " + sp.sKlantCode + "_DBview_relatieSelect";
			this.dtRelaties = sp.SelectQuery(strqry);

			this.dtM228.Rows.InsertAt(dtM228.NewRow(), 0);
			this.dtM230.Rows.InsertAt(dtM230.NewRow(), 0);
			this.dtM232.Rows.InsertAt(dtM232.NewRow(), 0);
			this.dtM234.Rows.InsertAt(dtM234.NewRow(), 0);
			this.dtM236.Rows.InsertAt(dtM236.NewRow(), 0);
			this.dtI250.Rows.InsertAt(dtI250.NewRow(), 0);
			this.dtI252.Rows.InsertAt(dtI252.NewRow(), 0);
			this.dtRelaties.Rows.InsertAt(dtRelaties.NewRow(), 0);
		}

		/// <summary>
		/// Each table combo and its code box bind to the same DataTable in the form's binding
		/// context, so they share one position and the box shows the code of the selected row.
		/// </summary>
		private void SetBindings()
		{
			Fill_Dropdowns();
			cmbM228.DataSource = dtM228;
			cmbM228.DisplayMember = "naam";
			cmbM228.ValueMember = "code";
			txtM228Code.DataBindings.Add(new Binding("Text", dtM228, "code"));

			cmbM230.DataSource = dtM230;
			cmbM230.DisplayMember = "naam";
			cmbM230.ValueMember = "code";
			txtM230Code.DataBindings.Add(new Binding("Text", dtM230, "code"));

			cmbM232.DataSource = dtM232;
			cmbM232.DisplayMember = "naam";
			cmbM232.ValueMember = "code";
			txtM232Code.DataBindings.Add(new Binding("Text", dtM232, "code"));

			cmbM234.DataSource = dtM234;
			cmbM234.DisplayMember = "naam";
			cmbM234.ValueMember = "code";
			txtM234.DataBindings.Add(new Binding("Text", dtM234, "code"));

			cmbM236.DataSource = dtM236;
			cmbM236.DisplayMember = "naam";
			cmbM236.ValueMember = "code";
			txtM236.DataBindings.Add(new Binding("Text", dtM236, "code"));

			cmbI250.DataSource = dtI250;
			cmbI250.DisplayMember = "naam";
			cmbI250.ValueMember = "code";
			txtI250.DataBindings.Add(new Binding("Text", dtI250, "code"));

			cmbI252.DataSource = dtI252;
			cmbI252.DisplayMember = "naam";
			cmbI252.ValueMember = "code";
			txtI252.DataBindings.Add(new Binding("Text", dtI252, "code"));

			// Huurder and Verhuurder each get their own BindingSource over dtRelaties, so they
			// keep separate positions. Bound straight to the one table, they would share a
			// position and move together.
			cmbHuurder.DataSource = new BindingSource(dtRelaties, "");
			cmbHuurder.DisplayMember = "naam";
			cmbHuurder.ValueMember = "code";
			// DataSourceUpdateMode.Never keeps typed text from being written back into the code
			// column of the relation row.
			txtHuurder.DataBindings.Add(new Binding("Text", cmbHuurder.DataSource, "code", true, DataSourceUpdateMode.Never));

			cmbVerhuurder.DataSource = new BindingSource(dtRelaties, "");
			cmbVerhuurder.DisplayMember = "naam";
			cmbVerhuurder.ValueMember = "code";
			txtVerhuurder.DataBindings.Add(new Binding("Text", cmbVerhuurder.DataSource, "code", true, DataSourceUpdateMode.Never));
		}
		/// <summary>
		/// Reads the live dropdowns and not the stored indices, so it reflects changes not yet
		/// confirmed with OK. A SelectedIndex of -1 (empty list) counts as no selection, the same
		/// as the blank row 0.
		/// </summary>
		public bool HasNoSelection
		{
			get
			{
				return (cmbM228.SelectedIndex <= 0 && cmbM230.SelectedIndex <= 0 && cmbM232.SelectedIndex <= 0
					&& cmbM234.SelectedIndex <= 0 && cmbM236.SelectedIndex <= 0 && cmbI250.SelectedIndex <= 0
					&& cmbI252.SelectedIndex <= 0 && cmbHuurder.SelectedIndex <= 0 && cmbVerhuurder.SelectedIndex <= 0);
			}
		}
		/// <summary>
		/// Only moves the dropdowns to the blank row; the stored indices and ApplyFilter stay
		/// unchanged until OK is pressed.
		/// </summary>
		private void ResetSelection()
		{
			cmbM228.SelectedIndex = 0;
			cmbM230.SelectedIndex = 0;
			cmbM232.SelectedIndex = 0;
			cmbM234.SelectedIndex = 0;
			cmbM236.SelectedIndex = 0;
			cmbI250.SelectedIndex = 0;
			cmbI252.SelectedIndex = 0;
			cmbHuurder.SelectedIndex = 0;
			cmbVerhuurder.SelectedIndex = 0;
		}
		/// <summary>
		/// Puts the dropdowns back to the last accepted indices, which drops any edits made since
		/// the last OK.
		/// </summary>
		private void ApplySelection()
		{
			cmbM228.SelectedIndex = iM228;
			cmbM230.SelectedIndex = iM230;
			cmbM232.SelectedIndex = iM232;
			cmbM234.SelectedIndex = iM234;
			cmbM236.SelectedIndex = iM236;
			cmbI250.SelectedIndex = iI250;
			cmbI252.SelectedIndex = iI252;
			cmbHuurder.SelectedIndex = iHuurder;
			cmbVerhuurder.SelectedIndex = iVerhuurder;
		}
		private void FillSelection()
		{
			iM228 = cmbM228.SelectedIndex;
			iM230 = cmbM230.SelectedIndex;
			iM232 = cmbM232.SelectedIndex;
			iM234 = cmbM234.SelectedIndex;
			iM236 = cmbM236.SelectedIndex;
			iI250 = cmbI250.SelectedIndex;
			iI252 = cmbI252.SelectedIndex;
			iHuurder = cmbHuurder.SelectedIndex;
			iVerhuurder = cmbVerhuurder.SelectedIndex;
		}
		/// <summary>
		/// The indices are captured before Close, so ApplyFilter sees the new choices once the
		/// dialog returns.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			FillSelection();
			Close();
		}
		private void buttonReset_Click(object sender, EventArgs e)
		{
			ResetSelection();
		}
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			ApplySelection();
			Close();
		}
		/// <summary>
		/// Uses only the first row; columns M320 to M360 supply the captions for the five M-series
		/// labels. A null or empty table sets those labels to null and leaves the other labels as
		/// designed.
		/// </summary>
		private void Fill_labelsImmo(DataTable dt)
		{
			if (dt != null && dt.Rows.Count > 0)
			{
				this.lblM228Code.Text = dt.Rows[0]["M320"].ToString();
				this.lblM230.Text = dt.Rows[0]["M330"].ToString();
				this.lblM232Code.Text = dt.Rows[0]["M340"].ToString();
				this.lblM234.Text = dt.Rows[0]["M350"].ToString();
				this.lblM236.Text = dt.Rows[0]["M360"].ToString();
			}
			else
			{
				this.lblM228Code.Text = null;
				this.lblM230.Text = null;
				this.lblM232Code.Text = null;
				this.lblM234.Text = null;
				this.lblM236.Text = null;
			}
		}
		/// <summary>
		/// Typing a code selects the matching dropdown row by its value. Relation codes are parsed
		/// to int to match the column type. Any exception is swallowed, so an empty or partial
		/// entry leaves the dropdown where it was; for example, clearing txtHuurder makes
		/// int.Parse("") throw, and the handler ignores it.
		/// </summary>
		private void txtCode_TextChanged(object sender, System.EventArgs e)
		{
			TextBox label = (TextBox)sender;
			try
			{
				switch (label.Name)
				{
					case "txtM228Code":
						cmbM228.SelectedValue = txtM228Code.Text;
						break;
					case "txtM230Code":
						cmbM230.SelectedValue = txtM230Code.Text;
						break;
					case "txtM232Code":
						cmbM232.SelectedValue = txtM232Code.Text;
						break;
					case "txtM234":
						cmbM234.SelectedValue = txtM234.Text;
						break;
					case "txtM236":
						cmbM236.SelectedValue = txtM236.Text;
						break;
					case "txtI250":
						cmbI250.SelectedValue = txtI250.Text;
						break;
					case "txtI252":
						cmbI252.SelectedValue = txtI252.Text;
						break;
					case "txtHuurder":
						cmbHuurder.SelectedValue = int.Parse(txtHuurder.Text);
						break;
					case "txtVerhuurder":
						cmbVerhuurder.SelectedValue = int.Parse(txtVerhuurder.Text);
						break;
				}
			}
			catch (Exception)
			{ }
		}

		/// <summary>
		/// Marks every other character as handled, so the code boxes accept only digits and control
		/// keys such as Backspace.
		/// </summary>
		private void onKeyPress(object sender, KeyPressEventArgs e)
		{
			if (!(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar)))
				e.Handled = true;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only managed components are released, and only on an explicit Dispose; the base
			// class then frees the form itself.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewUitgebreidFilter));
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonReset = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cmbVerhuurder = new System.Windows.Forms.ComboBox();
			this.cmbM228 = new System.Windows.Forms.ComboBox();
			this.txtM228Code = new System.Windows.Forms.TextBox();
			this.lblM228Code = new System.Windows.Forms.Label();
			this.cmbI252 = new System.Windows.Forms.ComboBox();
			this.txtI252 = new System.Windows.Forms.TextBox();
			this.lblI252 = new System.Windows.Forms.Label();
			this.cmbI250 = new System.Windows.Forms.ComboBox();
			this.txtI250 = new System.Windows.Forms.TextBox();
			this.lblI250 = new System.Windows.Forms.Label();
			this.cmbHuurder = new System.Windows.Forms.ComboBox();
			this.txtHuurder = new System.Windows.Forms.TextBox();
			this.lblHuurder = new System.Windows.Forms.Label();
			this.txtVerhuurder = new System.Windows.Forms.TextBox();
			this.lbltxtHuurder = new System.Windows.Forms.Label();
			this.cmbM236 = new System.Windows.Forms.ComboBox();
			this.txtM236 = new System.Windows.Forms.TextBox();
			this.lblM236 = new System.Windows.Forms.Label();
			this.cmbM234 = new System.Windows.Forms.ComboBox();
			this.txtM234 = new System.Windows.Forms.TextBox();
			this.lblM234 = new System.Windows.Forms.Label();
			this.cmbM232 = new System.Windows.Forms.ComboBox();
			this.txtM232Code = new System.Windows.Forms.TextBox();
			this.lblM232Code = new System.Windows.Forms.Label();
			this.cmbM230 = new System.Windows.Forms.ComboBox();
			this.txtM230Code = new System.Windows.Forms.TextBox();
			this.lblM230 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.Location = new System.Drawing.Point(17, 12);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(85, 23);
			this.buttonOK.TabIndex = 20;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonReset
			// 
			this.buttonReset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.buttonReset.Image = global::ZenraDor.Properties.Resources.ans;
			this.buttonReset.Location = new System.Drawing.Point(622, 12);
			this.buttonReset.Name = "buttonReset";
			this.buttonReset.Size = new System.Drawing.Size(31, 23);
			this.buttonReset.TabIndex = 21;
			this.buttonReset.UseVisualStyleBackColor = true;
			this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.Image = global::ZenraDor.Properties.Resources.ant;
			this.buttonCancel.Location = new System.Drawing.Point(659, 12);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(31, 23);
			this.buttonCancel.TabIndex = 22;
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cmbVerhuurder);
			this.groupBox1.Controls.Add(this.cmbM228);
			this.groupBox1.Controls.Add(this.txtM228Code);
			this.groupBox1.Controls.Add(this.lblM228Code);
			this.groupBox1.Controls.Add(this.cmbI252);
			this.groupBox1.Controls.Add(this.txtI252);
			this.groupBox1.Controls.Add(this.lblI252);
			this.groupBox1.Controls.Add(this.cmbI250);
			this.groupBox1.Controls.Add(this.txtI250);
			this.groupBox1.Controls.Add(this.lblI250);
			this.groupBox1.Controls.Add(this.cmbHuurder);
			this.groupBox1.Controls.Add(this.txtHuurder);
			this.groupBox1.Controls.Add(this.lblHuurder);
			this.groupBox1.Controls.Add(this.txtVerhuurder);
			this.groupBox1.Controls.Add(this.lbltxtHuurder);
			this.groupBox1.Controls.Add(this.cmbM236);
			this.groupBox1.Controls.Add(this.txtM236);
			this.groupBox1.Controls.Add(this.lblM236);
			this.groupBox1.Controls.Add(this.cmbM234);
			this.groupBox1.Controls.Add(this.txtM234);
			this.groupBox1.Controls.Add(this.lblM234);
			this.groupBox1.Controls.Add(this.cmbM232);
			this.groupBox1.Controls.Add(this.txtM232Code);
			this.groupBox1.Controls.Add(this.lblM232Code);
			this.groupBox1.Controls.Add(this.cmbM230);
			this.groupBox1.Controls.Add(this.txtM230Code);
			this.groupBox1.Controls.Add(this.lblM230);
			this.groupBox1.Location = new System.Drawing.Point(3, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(708, 163);
			this.groupBox1.TabIndex = 31;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Immoselectie per";
			// 
			// cmbVerhuurder
			// 
			this.cmbVerhuurder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbVerhuurder.FormattingEnabled = true;
			this.cmbVerhuurder.Location = new System.Drawing.Point(496, 102);
			this.cmbVerhuurder.Name = "cmbVerhuurder";
			this.cmbVerhuurder.Size = new System.Drawing.Size(182, 21);
			this.cmbVerhuurder.TabIndex = 18;
			this.cmbVerhuurder.TabStop = false;
			// 
			// cmbM228
			// 
			this.cmbM228.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbM228.FormattingEnabled = true;
			this.cmbM228.Location = new System.Drawing.Point(142, 24);
			this.cmbM228.Name = "cmbM228";
			this.cmbM228.Size = new System.Drawing.Size(182, 21);
			this.cmbM228.TabIndex = 2;
			this.cmbM228.TabStop = false;
			// 
			// txtM228Code
			// 
			this.txtM228Code.Location = new System.Drawing.Point(81, 24);
			this.txtM228Code.MaxLength = 8;
			this.txtM228Code.Name = "txtM228Code";
			this.txtM228Code.Size = new System.Drawing.Size(55, 22);
			this.txtM228Code.TabIndex = 1;
			this.txtM228Code.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
			this.txtM228Code.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onKeyPress);
			// 
			// lblM228Code
			// 
			this.lblM228Code.AutoSize = true;
			this.lblM228Code.Location = new System.Drawing.Point(11, 28);
			this.lblM228Code.Name = "lblM228Code";
			this.lblM228Code.Size = new System.Drawing.Size(59, 13);
			this.lblM228Code.TabIndex = 26;
			this.lblM228Code.Text = "Gemeente";
			// 
			// cmbI252
			// 
			this.cmbI252.DisplayMember = "naam";
			this.cmbI252.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbI252.FormattingEnabled = true;
			this.cmbI252.Items.AddRange(new object[] {
            "Buitengebruik"});
			this.cmbI252.Location = new System.Drawing.Point(496, 50);
			this.cmbI252.Name = "cmbI252";
			this.cmbI252.Size = new System.Drawing.Size(182, 21);
			this.cmbI252.TabIndex = 14;
			this.cmbI252.TabStop = false;
			// 
			// txtI252
			// 
			this.txtI252.Location = new System.Drawing.Point(435, 50);
			this.txtI252.MaxLength = 8;
			this.txtI252.Name = "txtI252";
			this.txtI252.Size = new System.Drawing.Size(55, 22);
			this.txtI252.TabIndex = 13;
			this.txtI252.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
			this.txtI252.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onKeyPress);
			// 
			// lblI252
			// 
			this.lblI252.AutoSize = true;
			this.lblI252.Location = new System.Drawing.Point(357, 55);
			this.lblI252.Name = "lblI252";
			this.lblI252.Size = new System.Drawing.Size(55, 13);
			this.lblI252.TabIndex = 23;
			this.lblI252.Text = "Verhuurbx";
			// 
			// cmbI250
			// 
			this.cmbI250.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbI250.FormattingEnabled = true;
			this.cmbI250.Location = new System.Drawing.Point(496, 24);
			this.cmbI250.Name = "cmbI250";
			this.cmbI250.Size = new System.Drawing.Size(182, 21);
			this.cmbI250.TabIndex = 12;
			this.cmbI250.TabStop = false;
			// 
			// txtI250
			// 
			this.txtI250.Location = new System.Drawing.Point(435, 24);
			this.txtI250.MaxLength = 8;
			this.txtI250.Name = "txtI250";
			this.txtI250.Size = new System.Drawing.Size(55, 22);
			this.txtI250.TabIndex = 11;
			this.txtI250.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
			this.txtI250.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onKeyPress);
			// 
			// lblI250
			// 
			this.lblI250.AutoSize = true;
			this.lblI250.Location = new System.Drawing.Point(357, 28);
			this.lblI250.Name = "lblI250";
			this.lblI250.Size = new System.Drawing.Size(29, 13);
			this.lblI250.TabIndex = 20;
			this.lblI250.Text = "Type";
			// 
			// cmbHuurder
			// 
			this.cmbHuurder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbHuurder.FormattingEnabled = true;
			this.cmbHuurder.Location = new System.Drawing.Point(496, 76);
			this.cmbHuurder.Name = "cmbHuurder";
			this.cmbHuurder.Size = new System.Drawing.Size(182, 21);
			this.cmbHuurder.TabIndex = 16;
			this.cmbHuurder.TabStop = false;
			// 
			// txtHuurder
			// 
			this.txtHuurder.Location = new System.Drawing.Point(435, 76);
			this.txtHuurder.MaxLength = 8;
			this.txtHuurder.Name = "txtHuurder";
			this.txtHuurder.Size = new System.Drawing.Size(55, 22);
			this.txtHuurder.TabIndex = 15;
			this.txtHuurder.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
			this.txtHuurder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onKeyPress);
			// 
			// lblHuurder
			// 
			this.lblHuurder.AutoSize = true;
			this.lblHuurder.Location = new System.Drawing.Point(357, 79);
			this.lblHuurder.Name = "lblHuurder";
			this.lblHuurder.Size = new System.Drawing.Size(50, 13);
			this.lblHuurder.TabIndex = 2;
			this.lblHuurder.Text = "Huurder";
			// 
			// txtVerhuurder
			// 
			this.txtVerhuurder.Location = new System.Drawing.Point(435, 103);
			this.txtVerhuurder.MaxLength = 8;
			this.txtVerhuurder.Name = "txtVerhuurder";
			this.txtVerhuurder.Size = new System.Drawing.Size(55, 22);
			this.txtVerhuurder.TabIndex = 17;
			this.txtVerhuurder.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
			this.txtVerhuurder.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onKeyPress);
			// 
			// lbltxtHuurder
			// 
			this.lbltxtHuurder.AutoSize = true;
			this.lbltxtHuurder.Location = new System.Drawing.Point(357, 107);
			this.lbltxtHuurder.Name = "lbltxtHuurder";
			this.lbltxtHuurder.Size = new System.Drawing.Size(65, 13);
			this.lbltxtHuurder.TabIndex = 1;
			this.lbltxtHuurder.Text = "Verhuurder";
			// 
			// cmbM236
			// 
			this.cmbM236.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbM236.FormattingEnabled = true;
			this.cmbM236.Location = new System.Drawing.Point(142, 130);
			this.cmbM236.Name = "cmbM236";
			this.cmbM236.Size = new System.Drawing.Size(182, 21);
			this.cmbM236.TabIndex = 10;
			this.cmbM236.TabStop = false;
			// 
			// txtM236
			// 
			this.txtM236.Location = new System.Drawing.Point(81, 130);
			this.txtM236.MaxLength = 8;
			this.txtM236.Name = "txtM236";
			this.txtM236.Size = new System.Drawing.Size(55, 22);
			this.txtM236.TabIndex = 9;
			this.txtM236.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
			this.txtM236.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onKeyPress);
			// 
			// lblM236
			// 
			this.lblM236.AutoSize = true;
			this.lblM236.Location = new System.Drawing.Point(11, 134);
			this.lblM236.Name = "lblM236";
			this.lblM236.Size = new System.Drawing.Size(59, 13);
			this.lblM236.TabIndex = 14;
			this.lblM236.Text = "Soort plaats";
			// 
			// cmbM234
			// 
			this.cmbM234.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbM234.FormattingEnabled = true;
			this.cmbM234.Location = new System.Drawing.Point(142, 103);
			this.cmbM234.Name = "cmbM234";
			this.cmbM234.Size = new System.Drawing.Size(182, 21);
			this.cmbM234.TabIndex = 8;
			this.cmbM234.TabStop = false;
			// 
			// txtM234
			// 
			this.txtM234.Location = new System.Drawing.Point(81, 103);
			this.txtM234.MaxLength = 8;
			this.txtM234.Name = "txtM234";
			this.txtM234.Size = new System.Drawing.Size(55, 22);
			this.txtM234.TabIndex = 7;
			this.txtM234.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
			this.txtM234.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onKeyPress);
			// 
			// lblM234
			// 
			this.lblM234.AutoSize = true;
			this.lblM234.Location = new System.Drawing.Point(11, 107);
			this.lblM234.Name = "lblM234";
			this.lblM234.Size = new System.Drawing.Size(59, 13);
			this.lblM234.TabIndex = 11;
			this.lblM234.Text = "Ontsluiting";
			// 
			// cmbM232
			// 
			this.cmbM232.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbM232.FormattingEnabled = true;
			this.cmbM232.Location = new System.Drawing.Point(142, 77);
			this.cmbM232.Name = "cmbM232";
			this.cmbM232.Size = new System.Drawing.Size(182, 21);
			this.cmbM232.TabIndex = 6;
			this.cmbM232.TabStop = false;
			// 
			// txtM232Code
			// 
			this.txtM232Code.Location = new System.Drawing.Point(81, 77);
			this.txtM232Code.MaxLength = 8;
			this.txtM232Code.Name = "txtM232Code";
			this.txtM232Code.Size = new System.Drawing.Size(55, 22);
			this.txtM232Code.TabIndex = 5;
			this.txtM232Code.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
			this.txtM232Code.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onKeyPress);
			// 
			// lblM232Code
			// 
			this.lblM232Code.AutoSize = true;
			this.lblM232Code.Location = new System.Drawing.Point(11, 81);
			this.lblM232Code.Name = "lblM232Code";
			this.lblM232Code.Size = new System.Drawing.Size(59, 13);
			this.lblM232Code.TabIndex = 8;
			this.lblM232Code.Text = "Ligging";
			// 
			// cmbM230
			// 
			this.cmbM230.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbM230.FormattingEnabled = true;
			this.cmbM230.Location = new System.Drawing.Point(142, 51);
			this.cmbM230.Name = "cmbM230";
			this.cmbM230.Size = new System.Drawing.Size(182, 21);
			this.cmbM230.TabIndex = 4;
			this.cmbM230.TabStop = false;
			// 
			// txtM230Code
			// 
			this.txtM230Code.Location = new System.Drawing.Point(81, 51);
			this.txtM230Code.MaxLength = 8;
			this.txtM230Code.Name = "txtM230Code";
			this.txtM230Code.Size = new System.Drawing.Size(55, 22);
			this.txtM230Code.TabIndex = 3;
			this.txtM230Code.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
			this.txtM230Code.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onKeyPress);
			// 
			// lblM230
			// 
			this.lblM230.AutoSize = true;
			this.lblM230.Location = new System.Drawing.Point(11, 55);
			this.lblM230.Name = "lblM230";
			this.lblM230.Size = new System.Drawing.Size(59, 13);
			this.lblM230.TabIndex = 5;
			this.lblM230.Text = "Bouwwijze";
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.BackColor = System.Drawing.Color.AliceBlue;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.buttonOK);
			this.panel1.Controls.Add(this.buttonReset);
			this.panel1.Controls.Add(this.buttonCancel);
			this.panel1.Location = new System.Drawing.Point(-1, 171);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(719, 55);
			this.panel1.TabIndex = 32;
			// 
			// ViewUitgebreidFilter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(715, 225);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximumSize = new System.Drawing.Size(731, 264);
			this.MinimumSize = new System.Drawing.Size(731, 264);
			this.Name = "ViewUitgebreidFilter";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Uitbreide selectiecriteria";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
