/*
 * Shows one project record at a time from a DataTable loaded through ProjectDatabase, and lets the
 * user step through, save, add and remove records. The caller sets Database, cParms and CurUser
 * before the form loads. The Load handler builds ProjectService from them, fetches dtKl and puts
 * curIndex on the user's project. dsply copies the row at curIndex into the text boxes and stores
 * the loaded code in the code box's Tag, which the write and delete handlers compare against or
 * pass on. After each change the table is queried again and the index is found again by project
 * code, while progress callbacks drive the bar and position label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using cyvavel.database;
using cyvavel.Properties;
using IbvUsr;

namespace cyvavel.view
{
    public class bh_projecten : System.Windows.Forms.Form
    {
        /// <summary>
        /// Zero-based position in dtKl of the record on screen; goBack, goForward and dsply keep it
        /// in range 0..Rows.Count-1.
        /// </summary>
        private int curIndex = 0;
        private IContainer components = null;
        private TextBox txtPrjCode;
        private Label lblPrjNaam;
        private TextBox txtPrjNaam;
        private TextBox txtAdr1;
        private TextBox txtPc;
        private TextBox txtPlaats;
        private TextBox txtLand;
        private TextBox txtEmail;
        private Label lblAdres;
        private Label lblPc;
        private Label lblPlaats;
        private Label lblLand;
        private Label lblEmail;
        private TextBox txtFax;
        private Panel pnBottom;
        private Button btnWrite;
        private Button btnClose;
        private Panel pnTop;
        private Button btnFind;
        private Button btnNew;
        private ToolTip ttPrjCh;
        private Label lblPos;
        private PictureBox picBack;
        private PictureBox picFwd;
        private Button btnDelete;
        private System.Windows.Forms.ProgressBar prgBar;
        /// <summary>
        /// Database, cParms and CurUser must be assigned before the form is shown, because the Load
        /// handler dereferences cParms and CurUser straight away.
        /// </summary>
        public InformixQueryLibrary Database { get; set; }
        internal ProjectDatabase ProjectService { get; set; }
        public IbvUsr.cParameters cParms { get; set; }
        public IbvUsr.User CurUser { get; set; }
        /// <summary>
        /// Filled by dsply from the current row and sent back in position 9 to 11 of the value
        /// lists, since no text box shows them.
        /// </summary>
        private string sBrcCode { get; set; }
        private string sFolderID { get; set; }
        private string sFolderPre { get; set; }
        /// <summary>
        /// Rows returned by QueryRecords; replaced, not merged, after every write, new or delete.
        /// </summary>
        private DataTable dtKl { get; set; }

        public bh_projecten()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bh_projecten_Load(object sender, EventArgs e)
        {
            // ProjectService is created here, not in the constructor, so it picks up the
            // properties the caller set after construction.
            this.ProjectService = new ProjectDatabase();
            this.ProjectService.Database = this.Database;
            this.ProjectService.Parameters = this.cParms;
            this.ProjectService.Progress += new ProjectDatabase.ProgressCallback(this.ShowProgress);
            // Starts as an empty string so btnWrite can call Tag.ToString() even when no row
            // matches the user's project and dsply never runs.
            this.txtPrjCode.Tag = "";
            this.dtKl = this.ProjectService.QueryRecords(this.cParms.sKlantCode, true);
            if (this.dtKl != null)
            {
                for (int num1 = 0; num1 < this.dtKl.Rows.Count; num1++)
                {
                    if (this.dtKl.Rows[num1]["PRJ_CODE"].ToString().Trim() == this.CurUser.sPrjCode)
                    {
                        this.curIndex = num1;
                        this.dsply(this.curIndex);
                        break;
                    }
                }
            }
            // When the user may not edit and holds any 'prj' permission with access mode 'V', the
            // new, write and delete buttons are hidden.
            if (this.CurUser.sMuteren == "N")
            {
                DataView view1 = new DataView(this.CurUser.dtUsrPerm, "object_type = 'prj' and access_mode in ('V')", "", DataViewRowState.CurrentRows);
                if (view1.Count > 0)
                {
                    this.btnNew.Visible = this.btnWrite.Visible = this.btnDelete.Visible = false;
                }
                if (view1 != null)
                {
                    view1.Dispose();
                }
            }
            if (this.CurUser.sMeerklant == "N")
            {
                this.picFwd.Visible = this.picBack.Visible = false;
            }
        }

        /// <summary>
        /// Saves the screen in one of three ways. A new entry is validated and inserted with
        /// defaults. A changed code goes through InsertRows with the old code. Otherwise
        /// ExecuteInsert is used. All three lists use the same eleven-position order.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            int num1;
            List<string> list1 = new List<string>();
            // The form counts as being in new mode only while the position label shows the
            // projecten_new resource text.
            if (this.lblPos.Text == Resources.projecten_new)
            {
                if ((this.txtPrjCode.Text == "") || (this.txtPrjNaam.Text == ""))
                {
                    MessageBox.Show(Resources.projecten_noname, Resources.projecten_info);
                    this.txtPrjCode.Focus();
                    return;
                }
                // Single quotes are doubled so a code such as O'K stays a valid DataView filter
                // literal.
                DataView view1 = new DataView(this.dtKl, "PRJ_CODE = '" + this.txtPrjCode.Text.Replace("'", "''") + "'", "PRJ_CODE", DataViewRowState.CurrentRows);
                if (view1.Count > 0)
                {
                    MessageBox.Show(Resources.projecten_exists, Resources.projecten_info);
                    this.txtPrjCode.Focus();
                    return;
                }
                list1.Add(this.txtPrjCode.Text);
                list1.Add(this.txtPrjNaam.Text);
                list1.Add(this.txtAdr1.Text);
                list1.Add(this.txtPc.Text);
                list1.Add(this.txtPlaats.Text);
                list1.Add(this.txtLand.Text);
                list1.Add(this.txtFax.Text);
                list1.Add(this.txtEmail.Text);
                list1.Add("9999");
                list1.Add(this.sFolderID);
                list1.Add(this.sFolderPre);
                this.ProjectService.ExecuteInsertDefaults(list1);
                return;
            }
            list1.Add(this.txtPrjCode.Text);
            list1.Add(this.txtPrjNaam.Text);
            list1.Add(this.txtAdr1.Text);
            list1.Add(this.txtPc.Text);
            list1.Add(this.txtPlaats.Text);
            list1.Add(this.txtLand.Text);
            list1.Add(this.txtFax.Text);
            list1.Add(this.txtEmail.Text);
            list1.Add(this.sBrcCode);
            list1.Add(this.sFolderID);
            list1.Add(this.sFolderPre);
            // ShowProgress overwrites lblPos during InsertRows, so the position text is saved here
            // and put back afterwards.
            string text1 = this.lblPos.Text;
            // Tag still holds the code dsply loaded, so a difference means the user typed a new
            // code for this record.
            if (this.txtPrjCode.Text != this.txtPrjCode.Tag.ToString())
            {
                this.prgBar.Visible = true;
                num1 = this.ProjectService.InsertRows(list1, this.txtPrjCode.Tag.ToString());
                // If the renamed project is the one cParms.sKlantCode points at, that setting
                // follows the rename.
                if (this.txtPrjCode.Tag.ToString() == this.cParms.sKlantCode)
                {
                    this.cParms.sKlantCode = this.txtPrjCode.Text;
                }
                this.txtPrjCode.Tag = this.txtPrjCode.Text;
            }
            else
            {
                num1 = this.ProjectService.ExecuteInsert(list1);
            }
            this.prgBar.Visible = false;
            this.lblPos.Text = text1;
            if (num1 == 0)
            {
                MessageBox.Show(Resources.projecten_error, Resources.projecten_info);
                return;
            }
            MessageBox.Show(num1.ToString() + Resources.wsInserted, Resources.projecten_info);
            // After both branches above, Text equals Tag, so the edited values are copied into the
            // current row before the reload.
            if (this.txtPrjCode.Text == this.txtPrjCode.Tag.ToString())
            {
                this.getProjectValues();
            }
            this.dtKl = this.ProjectService.QueryRecords("", true);
            this.curIndex = 0;
            // Finds the saved code in the fresh table; if it is missing, curIndex stays 0 and the
            // first row is shown.
            for (int num2 = 0; num2 < this.dtKl.Rows.Count; num2++)
            {
                if (this.dtKl.Rows[num2]["PRJ_CODE"].ToString().Trim() == this.txtPrjCode.Text)
                {
                    this.curIndex = num2;
                    break;
                }
            }
            this.dsply(this.curIndex);
        }

        private void dsply(int cInd)
        {
            DataRow row1 = this.dtKl.Rows[cInd];
            this.txtPrjCode.Text = row1["PRJ_CODE"].ToString().Trim();
            this.txtPrjNaam.Text = row1["PRJ_NAAM"].ToString().Trim();
            this.txtAdr1.Text = row1["PRJ_ADR1"].ToString().Trim();
            this.txtPlaats.Text = row1["PRJ_PLAATS"].ToString().Trim();
            this.txtPc.Text = row1["PRJ_PC"].ToString().Trim();
            this.txtEmail.Text = row1["EMAIL"].ToString().Trim();
            this.txtFax.Text = row1["PRJ_FAX"].ToString().Trim();
            this.sBrcCode = row1["BRC_CODE"].ToString().Trim();
            this.sFolderID = row1["FOLDER_ID"].ToString().Trim();
            this.sFolderPre = row1["FOLDER_PRE"].ToString().Trim();
            this.txtLand.Text = row1["LAND"].ToString().Trim();
            // Only top-level controls whose names start with txtPrj are touched, which in this
            // layout are txtPrjCode and txtPrjNaam. Renaming them changes which Tags get set.
            foreach (Control c1 in this.Controls)
            {
                if (c1.Name.StartsWith("txtPrj"))
                {
                    TextBox tb1 = c1 as TextBox;
                    tb1.Tag = tb1.Text;
                }
            }
            // Arrows follow sMeerklant first, then the back arrow is hidden on the first row and
            // the forward arrow on the last. With one row, both are hidden.
            this.picBack.Visible = this.picFwd.Visible = this.CurUser.sMeerklant != "N";
            if (this.curIndex == 0)
            {
                this.picBack.Visible = false;
            }
            if (this.curIndex == (this.dtKl.Rows.Count - 1))
            {
                this.picFwd.Visible = false;
            }
            // Builds text such as "3" + projecten_of + "10" for row index 2 of 10.
            this.lblPos.Text = (this.curIndex + 1).ToString() + Resources.projecten_of + this.dtKl.Rows.Count.ToString();
        }

        private void goBack(object sender, EventArgs e)
        {
            // Wraps around: with 5 rows, going back from index 0 sets 5 and then decrements to 4.
            bool flag1 = this.curIndex != 0;
            if (!flag1)
            {
                this.curIndex = this.dtKl.Rows.Count;
            }
            this.curIndex--;
            this.dsply(this.curIndex);
        }

        private void goForward(object sender, EventArgs e)
        {
            // Wraps around: from the last index it sets -1, so the increment lands on 0.
            bool flag1 = this.curIndex != (this.dtKl.Rows.Count - 1);
            if (!flag1)
            {
                this.curIndex = -1;
            }
            this.curIndex++;
            this.dsply(this.curIndex);
        }

        /// <summary>
        /// Writes the text box values into the in-memory row at curIndex, without BRC_CODE and the
        /// folder fields, then marks them as the new baseline in the Tags.
        /// </summary>
        private void getProjectValues()
        {
            DataRow row1 = this.dtKl.Rows[this.curIndex];
            row1["PRJ_CODE"] = this.txtPrjCode.Text;
            row1["PRJ_NAAM"] = this.txtPrjNaam.Text;
            row1["PRJ_ADR1"] = this.txtAdr1.Text;
            row1["PRJ_PLAATS"] = this.txtPlaats.Text;
            row1["PRJ_PC"] = this.txtPc.Text;
            row1["EMAIL"] = this.txtEmail.Text;
            row1["PRJ_FAX"] = this.txtFax.Text;
            row1["LAND"] = this.txtLand.Text;
            foreach (Control c1 in this.Controls)
            {
                if (c1.Name.StartsWith("txtPrj"))
                {
                    TextBox tb1 = c1 as TextBox;
                    tb1.Tag = tb1.Text;
                }
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            projecten_new new1 = new projecten_new();
            new1.qlb = this.Database;
            new1.cParms = this.cParms;
            // ProjectName is read after the modal dialog closes and before Dispose; an empty name
            // means nothing was created, so the form is left as it was.
            new1.ShowDialog();
            string text1 = new1.ProjectName;
            new1.Dispose();
            if (text1 == "")
            {
                return;
            }
            foreach (Control c1 in this.Controls)
            {
                if (c1.Name.StartsWith("txtPrj"))
                {
                    TextBox tb1 = c1 as TextBox;
                    tb1.Text = "";
                    tb1.Tag = tb1.Text;
                }
            }
            this.dtKl = this.ProjectService.QueryRecords(this.cParms.sKlantCode, true);
            int num1 = 0;
            while (num1 < this.dtKl.Rows.Count)
            {
                if (this.dtKl.Rows[num1]["PRJ_CODE"].ToString().Trim() == text1.Trim())
                {
                    break;
                }
                num1++;
            }
            // Falls back to the first row when the new code is not in the reloaded table.
            this.curIndex = (num1 < this.dtKl.Rows.Count) ? num1 : 0;
            this.dsply(this.curIndex);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string text1 = this.lblPos.Text;
            char[] chArray1 = new char[] { '-' };
            // Deleting is refused when the part of the position label after a '-' equals the
            // projecten_all resource.
            string[] textArray1 = text1.Split(chArray1);
            if ((textArray1.Length > 1) && (textArray1[1].Trim() == Resources.projecten_all))
            {
                MessageBox.Show(Resources.projecten_deletenotall, Resources.projecten_info);
                return;
            }
            if (MessageBox.Show(Resources.projecten_delete1 + this.txtPrjCode.Tag.ToString() + Resources.projecten_delete2, Resources.projecten_delete3, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            List<string> list2 = new List<string> { this.txtPrjCode.Text, this.txtPrjNaam.Text, this.txtAdr1.Text, this.txtPc.Text, this.txtPlaats.Text, this.txtLand.Text, this.txtFax.Text, this.txtEmail.Text, this.sBrcCode, this.sFolderID, this.sFolderPre };
            this.prgBar.Visible = true;
            this.prgBar.Maximum = 1;
            this.prgBar.Value = 0;
            // Passes the on-screen values plus the originally loaded code from Tag. A zero return
            // is treated as failure, and otherwise the number is reported as deleted rows.
            int num2 = this.ProjectService.ReplaceRows(list2, this.txtPrjCode.Tag.ToString());
            this.prgBar.Visible = false;
            if (num2 == 0)
            {
                MessageBox.Show(Resources.projecten_error, Resources.projecten_info);
                return;
            }
            this.dtKl = this.ProjectService.QueryRecords("", true);
            this.curIndex = 0;
            this.dsply(this.curIndex);
            MessageBox.Show(num2.ToString() + Resources.projecten_deleted, Resources.projecten_info);
        }

        /// <summary>
        /// Handles ProjectService progress events. The value is reset to 0 before Maximum changes
        /// so that a value larger than the new maximum is never left in place. DoEvents lets the
        /// label and bar repaint while the database work keeps the UI thread busy.
        /// </summary>
        private void ShowProgress(string meldtext, int maxwaarde, int huidig)
        {
            if (this.prgBar.Maximum != maxwaarde)
            {
                this.prgBar.Value = 0;
                this.prgBar.Maximum = maxwaarde;
            }
            this.prgBar.Value = huidig;
            this.lblPos.Text = meldtext;
            this.lblPos.Update();
            Application.DoEvents();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. txtPrjCode forces upper case and allows at most 4 characters. btnFind
        /// starts hidden and has no click handler, and picBack and picFwd are wired to goBack and
        /// goForward.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager manager1 = new ComponentResourceManager(typeof(bh_projecten));
            this.txtPrjCode = new System.Windows.Forms.TextBox();
            this.lblPrjNaam = new System.Windows.Forms.Label();
            this.txtPrjNaam = new System.Windows.Forms.TextBox();
            this.txtAdr1 = new System.Windows.Forms.TextBox();
            this.txtPc = new System.Windows.Forms.TextBox();
            this.txtPlaats = new System.Windows.Forms.TextBox();
            this.txtLand = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblAdres = new System.Windows.Forms.Label();
            this.lblPc = new System.Windows.Forms.Label();
            this.lblPlaats = new System.Windows.Forms.Label();
            this.lblLand = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.pnBottom = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnTop = new System.Windows.Forms.Panel();
            this.picFwd = new System.Windows.Forms.PictureBox();
            this.picBack = new System.Windows.Forms.PictureBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.ttPrjCh = new System.Windows.Forms.ToolTip(this.components);
            this.lblPos = new System.Windows.Forms.Label();
            this.prgBar = new System.Windows.Forms.ProgressBar();
            this.pnBottom.SuspendLayout();
            this.pnTop.SuspendLayout();
            ((ISupportInitialize) this.picFwd).BeginInit();
            ((ISupportInitialize) this.picBack).BeginInit();
            this.SuspendLayout();
            this.txtPrjCode.CharacterCasing = CharacterCasing.Upper;
            this.txtPrjCode.Location = new Point(0x7c, 0x4a);
            this.txtPrjCode.MaxLength = 4;
            this.txtPrjCode.Name = "txtPrjCode";
            this.txtPrjCode.Size = new Size(0x45, 0x16);
            this.txtPrjCode.TabIndex = 0;
            this.lblPrjNaam.AutoSize = true;
            this.lblPrjNaam.Location = new Point(15, 0x4d);
            this.lblPrjNaam.Name = "lblPrjNaam";
            this.lblPrjNaam.Size = new Size(70, 13);
            this.lblPrjNaam.TabIndex = 1;
            this.lblPrjNaam.Text = "Projectcode";
            this.txtPrjNaam.Location = new Point(0x7c, 0x66);
            this.txtPrjNaam.MaxLength = 0x19;
            this.txtPrjNaam.Name = "txtPrjNaam";
            this.txtPrjNaam.Size = new Size(0x11a, 0x16);
            this.txtPrjNaam.TabIndex = 1;
            this.txtAdr1.Location = new Point(0x7c, 130);
            this.txtAdr1.MaxLength = 30;
            this.txtAdr1.Name = "txtAdr1";
            this.txtAdr1.Size = new Size(0x11a, 0x16);
            this.txtAdr1.TabIndex = 2;
            this.txtPc.Location = new Point(0x7c, 0x9e);
            this.txtPc.MaxLength = 7;
            this.txtPc.Name = "txtPc";
            this.txtPc.Size = new Size(0x45, 0x16);
            this.txtPc.TabIndex = 3;
            this.txtPlaats.Location = new Point(0xd1, 0x9e);
            this.txtPlaats.MaxLength = 0x19;
            this.txtPlaats.Name = "txtPlaats";
            this.txtPlaats.Size = new Size(0xc5, 0x16);
            this.txtPlaats.TabIndex = 4;
            this.txtLand.Location = new Point(0x7c, 0xba);
            this.txtLand.MaxLength = 12;
            this.txtLand.Name = "txtLand";
            this.txtLand.Size = new Size(0x11a, 0x16);
            this.txtLand.TabIndex = 5;
            this.txtEmail.Location = new Point(0x7c, 0xf2);
            this.txtEmail.MaxLength = 0x19;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(0x11a, 0x16);
            this.txtEmail.TabIndex = 7;
            this.lblAdres.AutoSize = true;
            this.lblAdres.Location = new Point(15, 0x69);
            this.lblAdres.Name = "lblAdres";
            this.lblAdres.Size = new Size(0x4a, 13);
            this.lblAdres.TabIndex = 9;
            this.lblAdres.Text = "Adres";
            this.lblPc.AutoSize = true;
            this.lblPc.Location = new Point(15, 0x85);
            this.lblPc.Name = "lblPc";
            this.lblPc.Size = new Size(0x24, 13);
            this.lblPc.TabIndex = 10;
            this.lblPc.Text = "Plaats";
            this.lblPlaats.AutoSize = true;
            this.lblPlaats.Location = new Point(15, 0xa1);
            this.lblPlaats.Name = "lblPlaats";
            this.lblPlaats.Size = new Size(0x5f, 13);
            this.lblPlaats.TabIndex = 11;
            this.lblPlaats.Text = "Postcode / Plaats";
            this.lblLand.AutoSize = true;
            this.lblLand.Location = new Point(15, 0xbd);
            this.lblLand.Name = "lblLand";
            this.lblLand.Size = new Size(0x33, 13);
            this.lblLand.TabIndex = 12;
            this.lblLand.Text = "Telefoon";
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new Point(15, 0xf5);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new Size(0x33, 13);
            this.lblEmail.TabIndex = 13;
            this.lblEmail.Text = "Fax";
            this.txtFax.Location = new Point(0x7c, 0xd6);
            this.txtFax.MaxLength = 12;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new Size(0x11a, 0x16);
            this.txtFax.TabIndex = 6;
            this.pnBottom.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pnBottom.BackColor = Color.AliceBlue;
            this.pnBottom.BorderStyle = BorderStyle.FixedSingle;
            this.pnBottom.Controls.Add(this.btnDelete);
            this.pnBottom.Controls.Add(this.btnNew);
            this.pnBottom.Controls.Add(this.btnWrite);
            this.pnBottom.Controls.Add(this.btnClose);
            this.pnBottom.Location = new Point(-1, 0x11d);
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new Size(0x1a0, 0x37);
            this.pnBottom.TabIndex = 15;
            this.btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnDelete.Image = (Image) manager1.GetObject("btnDelete.Image");
            this.btnDelete.Location = new Point(0x35, 12);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(0x24, 0x1d);
            this.btnDelete.TabIndex = 3;
            this.ttPrjCh.SetToolTip(this.btnDelete, "Projecten verwijderen");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnNew.Image = (Image) manager1.GetObject("btnNew.Image");
            this.btnNew.Location = new Point(8, 12);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(0x24, 0x1d);
            this.btnNew.TabIndex = 2;
            this.ttPrjCh.SetToolTip(this.btnNew, "Projecten verwijderen");
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.btnWrite.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnWrite.Image = Resources.OkImage;
            this.btnWrite.Location = new Point(0x143, 12);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new Size(0x1f, 0x17);
            this.btnWrite.TabIndex = 0;
            this.ttPrjCh.SetToolTip(this.btnWrite, "Wijzigingen wegschrijven");
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new EventHandler(this.btnWrite_Click);
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Image = Resources.CancelImage;
            this.btnClose.Location = new Point(360, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x1f, 0x17);
            this.btnClose.TabIndex = 1;
            this.ttPrjCh.SetToolTip(this.btnClose, "Form sluiten");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.pnTop.BackColor = Color.AliceBlue;
            this.pnTop.BorderStyle = BorderStyle.FixedSingle;
            this.pnTop.Controls.Add(this.picFwd);
            this.pnTop.Controls.Add(this.picBack);
            this.pnTop.Controls.Add(this.btnFind);
            this.pnTop.Location = new Point(-1, -1);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new Size(0x1a0, 0x37);
            this.pnTop.TabIndex = 0x10;
            this.picFwd.Image = Resources.PICvorUit;
            this.picFwd.Location = new Point(0x173, 6);
            this.picFwd.Name = "picFwd";
            this.picFwd.Size = new Size(40, 40);
            this.picFwd.TabIndex = 0x13;
            this.picFwd.TabStop = false;
            this.picFwd.Click += new EventHandler(this.goForward);
            this.picBack.Image = Resources.PICvorIn;
            this.picBack.Location = new Point(4, 6);
            this.picBack.Name = "picBack";
            this.picBack.Size = new Size(40, 40);
            this.picBack.TabIndex = 0x12;
            this.picBack.TabStop = false;
            this.picBack.Click += new EventHandler(this.goBack);
            this.btnFind.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnFind.FlatStyle = FlatStyle.Flat;
            this.btnFind.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnFind.Location = new Point(0x9a, -1);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new Size(0xc2, 0x33);
            this.btnFind.TabIndex = 0;
            this.btnFind.Text = "Projecten";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Visible = false;
            this.lblPos.Location = new Point(0x14b, 0x4a);
            this.lblPos.Name = "lblPos";
            this.lblPos.Size = new Size(70, 13);
            this.lblPos.TabIndex = 0x11;
            this.lblPos.Text = "Pos";
            this.lblPos.TextAlign = ContentAlignment.TopRight;
            this.prgBar.Location = new Point(0x12, 0x10e);
            this.prgBar.Name = "prgBar";
            this.prgBar.Size = new Size(0x186, 10);
            this.prgBar.TabIndex = 0x12;
            this.prgBar.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x19d, 0x153);
            base.Controls.Add(this.prgBar);
            base.Controls.Add(this.lblPos);
            base.Controls.Add(this.pnTop);
            base.Controls.Add(this.pnBottom);
            base.Controls.Add(this.txtFax);
            base.Controls.Add(this.lblEmail);
            base.Controls.Add(this.lblLand);
            base.Controls.Add(this.lblPlaats);
            base.Controls.Add(this.lblPc);
            base.Controls.Add(this.lblAdres);
            base.Controls.Add(this.txtEmail);
            base.Controls.Add(this.txtLand);
            base.Controls.Add(this.txtPlaats);
            base.Controls.Add(this.txtPc);
            base.Controls.Add(this.txtAdr1);
            base.Controls.Add(this.txtPrjNaam);
            base.Controls.Add(this.lblPrjNaam);
            base.Controls.Add(this.txtPrjCode);
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "bh_projecten";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Projecten";
            base.Load += new EventHandler(this.bh_projecten_Load);
            this.pnBottom.ResumeLayout(false);
            this.pnTop.ResumeLayout(false);
            ((ISupportInitialize) this.picFwd).EndInit();
            ((ISupportInitialize) this.picBack).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
