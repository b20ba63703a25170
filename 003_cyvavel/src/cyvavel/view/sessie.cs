/*
 * Shows a small fixed-size window listing the distinct PIDCV values from the "sessie" table with
 * checkboxes, and drops the tables named by the checked entries. On load it builds a
 * ProjectDatabase from the QueryLibrary and cParms that must be assigned before the form is shown.
 * The delete button is enabled only while at least one item is checked, and the list is reloaded
 * after each drop.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ComponentOwl.BetterListView;
using cyvavel.database;
using cyvavel.view;
using IbvUsr;

namespace cyvavel.view
{
    public class sessie : Form
    {
        private Panel panel1;
        private Button buttonVerwijder;
        private Button buttonSluiten;
        private ToolTip toolTip1;
        private BetterListView betterListView1;
        private BetterListViewColumnHeader betterListViewColumnHeader1;
        private InformixQueryLibrary queryLibrary;
        private ProjectDatabase store;
        private cParameters parameters;
        private IContainer components = null;

        public InformixQueryLibrary QueryLibrary
        {
            get { return queryLibrary; }
            set { queryLibrary = value; }
        }

        internal ProjectDatabase Store
        {
            get { return store; }
            set { store = value; }
        }

        public cParameters cParms
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public sessie()
        {
            InitializeComponent();
        }

        private void sluiten_Click(object e, EventArgs ea)
        {
            Close();
        }

        private void Form_Load(object e, EventArgs ea)
        {
            // Store is rebuilt on every load from the caller-supplied properties.
            Store = new ProjectDatabase { Database = QueryLibrary, Parameters = cParms };

            loadOverzicht();
        }

        private void loadOverzicht()
        {
            betterListView1.Items.Clear();
            var dt = Store.FillTableByName("sessie");
            if (dt == null)
            {
                return;
            }

            var ss = "";

            // Sorting by PIDCV puts equal values next to each other, so comparing with the
            // previous value in ss adds each value once; rows A, B, A sort to A, A, B and yield
            // two items.
            var dv = new DataView(dt, "", "PIDCV", DataViewRowState.CurrentRows);
            foreach (DataRowView dr in dv)
            {
                if (ss != dr["PIDCV"].ToString().Trim())
                {
                    ss = dr["PIDCV"].ToString().Trim();
                    var etmp = betterListView1.Items.Add(ss);
                    // The current user's own entry is shown in red, and toonDetail_Click never
                    // drops it.
                    if (ss == cParms.sGebruiker)
                    {
                        etmp.ForeColor = System.Drawing.Color.Red;
                    }
                }
            }
            dv.Dispose();
            dt.Dispose();
        }

        private void toonDetail_Click(object e, EventArgs ea)
        {
            // Each checked item's text names a table to drop, except the one matching the current
            // user.
            foreach (var item in betterListView1.CheckedItems)
                if (item.SubItems[0].Text != cParms.sGebruiker)
                    Store.DropTable(item.SubItems[0].Text);
            loadOverzicht();
        }

        private void betterListView1_CheckedItemsChanged(object e, BetterListViewCheckedItemsChangedEventArgs ee)
        {
            if (betterListView1.CheckedItems.Count == 0)
            {
                if (buttonVerwijder.Enabled == true)
                {
                    buttonVerwijder.Enabled = false;
                }
            }
            else
            {
                if (buttonVerwijder.Enabled == false)
                {
                    buttonVerwijder.Enabled = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The delete button starts disabled and runs toonDetail_Click; the close button runs
        /// sluiten_Click.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panel1 = new Panel();
            buttonVerwijder = new Button();
            buttonSluiten = new Button();
            betterListView1 = new BetterListView();
            betterListViewColumnHeader1 = new BetterListViewColumnHeader();
            toolTip1 = new ToolTip(components);
            panel1.SuspendLayout();
            ((ISupportInitialize)betterListView1).BeginInit();
            SuspendLayout();

            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panel1.BackColor = Color.AliceBlue;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(buttonVerwijder);
            panel1.Controls.Add(buttonSluiten);
            panel1.Location = new Point(-1, 220);
            panel1.Name = StringTable.aaq(9581);
            panel1.Size = new Size(240, 121);
            panel1.TabIndex = 15;

            buttonVerwijder.Enabled = false;
            buttonVerwijder.Image = cyvavel.Properties.Resources.OkImage;
            buttonVerwijder.Location = new Point(79, 12);
            buttonVerwijder.Name = StringTable.aaq(9646);
            buttonVerwijder.Size = new Size(31, 23);
            buttonVerwijder.TabIndex = 0;
            toolTip1.SetToolTip(buttonVerwijder, StringTable.aaq(8449));
            buttonVerwijder.UseVisualStyleBackColor = true;
            buttonVerwijder.Click += new EventHandler(toonDetail_Click);

            buttonSluiten.Image = cyvavel.Properties.Resources.CancelImage;
            buttonSluiten.Location = new Point(116, 12);
            buttonSluiten.Name = StringTable.aaq(9649);
            buttonSluiten.Size = new Size(31, 23);
            buttonSluiten.TabIndex = 1;
            buttonSluiten.UseVisualStyleBackColor = true;
            buttonSluiten.Click += new EventHandler(sluiten_Click);

            betterListView1.CheckBoxes = BetterListViewCheckBoxes.TwoState;
            betterListView1.Columns.Add(betterListViewColumnHeader1);
            betterListView1.Location = new Point(12, 12);
            betterListView1.Name = StringTable.aaq(8484);
            betterListView1.Size = new Size(136, 199);
            betterListView1.TabIndex = 16;
            betterListView1.CheckedItemsChanged += new BetterListViewCheckedItemsChangedEventHandler(betterListView1_CheckedItemsChanged);

            betterListViewColumnHeader1.Name = StringTable.aaq(8495);
            betterListViewColumnHeader1.Text = StringTable.aaq(12016);

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(159, 274);
            Controls.Add(betterListView1);
            Controls.Add(panel1);
            Font = new Font(StringTable.aaq(15300), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximumSize = new Size(175, 313);
            MinimumSize = new Size(175, 313);
            Name = "sessie";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = StringTable.aaq(11874);
            Load += new EventHandler(Form_Load);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)betterListView1).EndInit();
            ResumeLayout(false);
        }
    }
}
