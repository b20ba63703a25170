/*
 * Shows a list of property objects with their rental contracts, a contract tab, detail panels and
 * a photo, and passes contract edits to a contract overview component. A constructor subscribes to
 * the filter's applyFilter event. OnLoad then builds the shared connector, database setup, SQL
 * command helper and contract overview, applies edit permissions and loads every object into
 * objList. Only the filtered objects go into betterListView1, and each row's Tag holds its
 * VastgoedObject. Selection in that list drives the three detail panels and the photo, and opening
 * the second tab rebuilds betterListView2 with one row per contract of the selected objects.
 * Contract changes made in the overview come back through its events, which rewrite rows in either
 * list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ZenraDor.DataBase;
using IbvUsr;

namespace ZenraDor
{
    /// <summary>
    /// A form that can be given its connection in three ways: a ready connector, a string array, or
    /// a cParameters object assigned before the form loads.
    /// </summary>
    public class ViewMain : Form
    {
        /// <summary>
        /// Shared connection passed to the property loader, every detail control, the filter, the
        /// photo control and the dialogs. OnLoad replaces it when cParms is set.
        /// </summary>
        private ZenraDorConnector zenradorConnector;
        /// <summary>
        /// Every object from the last database load, unfiltered. setBetterListView1 replaces it,
        /// filtered copies feed the lists and the statistics, and cov_ContractUpdateNr searches it
        /// by object and sub-object code.
        /// </summary>
        private List<VastgoedObject> objList;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.PictureBox picResize;
        private System.Windows.Forms.StatusStrip stateStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        /// <summary>
        /// Filter control. Its applyFilter event refreshes statistics and panels, and its
        /// VerversLijst event reloads the object list.
        /// </summary>
        private ControlFilter controlFilter1;
        private System.Windows.Forms.ContextMenuStrip formContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem miContractVerversen_TP;
        private System.Windows.Forms.ToolStripMenuItem miBuildingManager_TP;
        private ControlObjectFoto controlObjectFoto1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem bijwerkenToolStripMenuItem1;
        /// <summary>
        /// The three bottom panels each hold one ControlVGO at a time. setControlVGO puts it there
        /// and contextMenuStrip1 lets the user swap it.
        /// </summary>
        private System.Windows.Forms.Panel vooPanel;
        private System.Windows.Forms.Panel contractenPanel;
        private System.Windows.Forms.Panel vastgoedPanel;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem vooInformatieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vooEigenschappenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vooBeleidToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vooToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contractOverzichtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem opzegTermijnOverzichtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem huurOverzichtToolStripMenuItem;
        /// <summary>
        /// Top panel for list-wide statistics. Unlike the bottom panels, it is given the filtered
        /// list of all objects instead of the selection.
        /// </summary>
        private System.Windows.Forms.Panel vooLijstPanel;
        private System.Windows.Forms.ContextMenuStrip lijstContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem lijstToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem lijstToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem lijstToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem miAlarmInstellingen_TP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private TextAndImageColumn textAndImageColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.ToolStripMenuItem betaalWijzeToolStripMenuItem;
        /// <summary>
        /// Object list on the first tab, with 13 columns in designer order: object code, sub-object
        /// code, name, address, house number, postcode, place, neighbourhood, district, build year,
        /// unit count, active and contracts. Code below fills and reads cells by these column
        /// indexes.
        /// </summary>
        private ComponentOwl.BetterListView.BetterListView betterListView1;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader colObjectCode;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader colSubObjectCode;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader colObjectNaam;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader colAdres;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader colHuisnummer;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader colPostcode;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader colPlaats;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader colBuurt;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader colWijk;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader colBouwjaar;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader colAantalVhe;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader colActief;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader colContracten;
        private TextAndImageColumn textAndImageColumn2;
        private System.Windows.Forms.ContextMenuStrip objectenContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem itemKopieerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem bijwerkenToolStripMenuItem;
        /// <summary>
        /// Contract list on the second tab, with 10 columns: object code, sub-object code, active,
        /// sequence number, rental space, tenant, begin date, end date, notice end date and monthly
        /// amount. Each row's Tag is the object that owns the contract.
        /// </summary>
        private ComponentOwl.BetterListView.BetterListView betterListView2;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader colObjectCodeContr;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader colSubObjectCodeContr;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader colActieveContracten;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader colVolgnummer;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader colHuurRuimte;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader colHuurderNaam;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader colBeginDatum;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader colEindDatum;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader colBedragPerMaand;
        private ComponentOwl.BetterListView.BetterListViewColumnHeader colEindOpzegDatum;
        private System.Windows.Forms.ToolStripMenuItem contractenTonenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem afdrukkenToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contractenContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem itemToevoegenToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem miCopy_klm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem miPrint_klm;
        private System.Windows.Forms.ToolStripMenuItem itemWijzigenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem itemVerwijderenToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox1;

        /// <summary>
        /// When this is set before the form loads, OnLoad builds a new connector from its database,
        /// server, user, connection and client-code fields, and that connector replaces any
        /// connector given to a constructor.
        /// </summary>
        private IbvUsr.cParameters mcParms;
        private cProject mPrj;
        /// <summary>
        /// Decides read-only mode in OnLoad. When it is null, the connector's read rights are
        /// checked instead.
        /// </summary>
        private User mUser;

        public cParameters cParms
        {
            get { return this.mcParms; }
            set { this.mcParms = value; }
        }

        public cProject cPrj
        {
            get { return this.mPrj; }
            set { this.mPrj = value; }
        }

        public User CurUser
        {
            get { return this.mUser; }
            set { this.mUser = value; }
        }

        /// <summary>
        /// moduleGeladen invokes the event directly, so a handler must be attached before that
        /// call.
        /// </summary>
        public delegate void _moduleLoaded();

        public event _moduleLoaded moduleLoaded;

        private sqlCommands mSQlCmd;

        /// <summary>
        /// Created in OnLoad. It holds the selected object, selected contract and sequence number
        /// used by the add, edit and delete actions, and it raises the events that update both
        /// lists here.
        /// </summary>
        private contractenoverzicht mChildView;

        public sqlCommands DataCommands
        {
            get { return this.mSQlCmd; }
            set { this.mSQlCmd = value; }
        }

        public contractenoverzicht ContractOverview
        {
            get { return this.mChildView; }
            set { this.mChildView = value; }
        }

        /// <summary>
        /// Leaves zenradorConnector unset, so cParms must be assigned before the form loads,
        /// because OnLoad then builds the connector from it.
        /// </summary>
        public ViewMain()
        {
            InitializeComponent();

            //buildings filter
            controlFilter1.applyFilter += new EventHandler(controlFilter1_applyFilter);
        }

        public ViewMain(string[] sParams)
        {
            InitializeComponent();
            // Builds the connector from the given string array.
            this.zenradorConnector = new InformixConnector(sParams);

            //buildings filter
            controlFilter1.applyFilter += new EventHandler(controlFilter1_applyFilter);
        }

        public ViewMain(ZenraDor.ZenraDorConnector c)
        {
            InitializeComponent();

            // Uses the given connector as is, unless cParms is set before load.
            this.zenradorConnector = c;

            //buildings filter
            controlFilter1.applyFilter += new EventHandler(controlFilter1_applyFilter);
        }

        /// <summary>
        /// Load order matters: the connector and database setup come first, then the contract
        /// overview (setBetterListView1 writes its vgoList), then permissions and SQL commands,
        /// then the object list, panels and event subscriptions. The form stays disabled until all
        /// of that is done.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // A cParms object overrides the connector chosen by the constructor. The database and
            // server are joined as database@server.
            if (this.cParms != null)
            {
                this.zenradorConnector = new InformixConnector(this.cParms.sDatabase + "@" + this.cParms.sServer,
                    this.cParms.sGebruiker, this.cParms.sConnection, this.cParms.sKlantCode);
            }
            this.Enabled = false;

            // Runs before any query. Every later step reads through this connector.
            DatabaseSetup.Initialize(this.zenradorConnector);

            this.ContractOverview = new contractenoverzicht();
            this.ContractOverview.connector = this.zenradorConnector;
            //Is deze gebruiker geïnstalleerd en mag deze muteren
            if (this.CurUser != null)
            {
                // sMuteren "O" gives a read-only user: _Permissies(false) hides and disables
                // contract add, edit and delete. "P" means the rights are set per routine and are
                // looked up in dtUsrPerm.
                if (this.CurUser.sMuteren == "O")
                    this._Permissies(false);
                if (this.CurUser.sMuteren == "P")
                {
                    if (this.CurUser.dtUsrPerm != null)
                    {
                        // The view is sorted on routine so that Find can look up a row by that
                        // key. Find returns -1 when no row matches, and the permissions then stay
                        // as designed.
                        System.Data.DataView dv = new DataView(this.CurUser.dtUsrPerm, "", "routine", DataViewRowState.CurrentRows);
                        int dvi = dv.Find("ZENRADOR_WE_PI");
                        if (dvi > -1)
                        {
                            // Only an "O" on the "ZENRADOR_WE_PI" row makes the form read-only.
                            // Any other value leaves editing enabled.
                            if (dv[dvi]["sMuteren"].ToString() == "O")
                                this._Permissies(false);
                        }
                        dv.Dispose();
                    }
                }
            }
            else
                if (!this.zenradorConnector.gebruikersRechten.MayReadWithAlert) { Application.Exit(); };

            // ObjectToList and _openReport use this helper, so it needs the connector's connection
            // string and the client code as its SearchKey.
            this.DataCommands = new sqlCommands();
            this.DataCommands.sConnection = this.zenradorConnector.sConnectionString;
            this.DataCommands.SearchKey = this.zenradorConnector.sKlantCode;

            // Makes every object column clickable with automatic sorting. setBetterListView1 later
            // switches the active column to numeric sorting on its 0/1 keys.
            foreach (ComponentOwl.BetterListView.BetterListViewColumnHeader h in this.betterListView1.Columns)
            {
                h.SortMethod = ComponentOwl.BetterListView.BetterListViewSortMethod.Auto;
                h.Style = ComponentOwl.BetterListView.BetterListViewColumnHeaderStyle.Clickable;
            }
            // setBetterListView1 must run first because it loads objList. setDataGridView1 and the
            // setControlVGO call for vooLijstPanel both filter that list.
            this.setBetterListView1();
            this.setDataGridView1();
            this.ContractOverview.connector = this.zenradorConnector;

            // setControlVGO clears the panel before adding, so after the next line only
            // ControlObjectLijstStatistieken stays in vooLijstPanel.
            this.setControlVGO(this.vooLijstPanel, new ZenraDor.ControlObjectLijstContractStatistieken());
            this.setControlVGO(this.vooLijstPanel, new ZenraDor.ControlObjectLijstStatistieken());
            // Passes the full unfiltered objList to the statistics control just added.
            this.fillLijstStatistieken(this.objList);

            // Each bottom panel starts with a default control. contextMenuStrip1 can later replace
            // it with another ControlVGO through _panelMenuItem_Click.
            this.setControlVGO(this.contractenPanel, new ZenraDor.ControlObjectEigenschappen());
            this.setControlVGO(this.vooPanel, new ZenraDor.ControlObjectBeleid());
            this.setControlVGO(this.vastgoedPanel, new ZenraDor.ControlObjectInformatie());

            this.controlObjectFoto1.connector = this.zenradorConnector;
            // getVgo returns null when no row is focused, which is the usual state right after
            // loading.
            this.controlObjectFoto1.UpdateLabels(this.getVgo);

            this.controlFilter1.connector = this.zenradorConnector;
            // VerversLijst reloads objects from the database into the list, whereas applyFilter,
            // subscribed in the constructor, only refreshes statistics and panels.
            this.controlFilter1.VerversLijst += new ZenraDor.ControlFilter._VerversLijst(this.setBetterListView1);

            this.ContractOverview.ContractenUpdate += new contractenoverzicht._ContractenUpdate(this.cov_ContractenUpdate);

            this.ContractOverview.ContractUpdateNr += new contractenoverzicht._ContractUpdateNr(this.cov_ContractUpdateNr);
            this.ContractOverview.ContractenAdd += new contractenoverzicht._ContractenAdd(this.cov_ContractenAdd);
            // ContractenCheck goes straight to updateContractInLijst, so the overview supplies the
            // refreshed object itself. ContractenUpdate instead reloads the object here through
            // ObjectToList.
            this.ContractOverview.ContractenCheck += new contractenoverzicht._ContractenCheck(this.updateContractInLijst);
            this.ContractOverview.ContractenAltered += new contractenoverzicht._ContractenAltered(this._ContractenAltered);
            this.ContractOverview.ContractenAlteredRemove += new contractenoverzicht._ContractenAlteredRemove(this._ContractenAlteredRemove);

            // The designer hides this item. Here it is enabled only when ExternalLauncher reports
            // IsPrimaryInstalled.
            this.miContractVerversen_TP.Enabled = ExternalLauncher.IsPrimaryInstalled;

            this.Enabled = true;

            // Counts the unfiltered objList. The warning appears only when the database returned
            // no objects at all, not when the filter hides them all.
            if (this.objList.Count <= 0)
                MessageBox.Show("Geen object beschikbaar, klik a.u.b. op de toets [Bijwerken] na het wijzigen van de filter instelling", "w-Online"); 
        }

        /// <summary>
        /// Reloads every object with its contracts through PropertyLoader, filters the result and
        /// rebuilds betterListView1 from it. It also hands the filtered list to
        /// ContractOverview.vgoList. Selection and focus are lost because every item is replaced.
        /// </summary>
        private void setBetterListView1()
        {
            if (this.objList != null)
                this.objList.Clear();

            PropertyLoader loader = new PropertyLoader(this.zenradorConnector);
            this.objList = loader.LoadPropertiesWithContracts();

            // Only the filtered objects are shown and passed to the contract overview. objList
            // keeps all of them.
            List<VastgoedObject> objs = this.controlFilter1.ApplyFilter(this.objList);
            this.ContractOverview.vgoList = objs;

            this.betterListView1.Items.Clear();
            this.betterListView1.BeginUpdate();

            for (int i = 0; i < objs.Count; i++)
            {
                VastgoedObject vgo = objs[i];
                // The item text fills column 0 and the 12 sub-items fill columns 1 to 12 in
                // designer order. The two empty strings reserve the active and contracts cells,
                // which are filled by column index below.
                ComponentOwl.BetterListView.BetterListViewItem item = this.betterListView1.Items.Add(vgo.sObjectCode);
                item.SubItems.Add(vgo.sSubObjectCode);
                item.SubItems.Add(vgo.sObjectNaam);
                item.SubItems.Add(vgo.sAdres);
                item.SubItems.Add(vgo.sHuisnummer);
                item.SubItems.Add(vgo.sPostcode);
                item.SubItems.Add(vgo.sPlaats);
                item.SubItems.Add(vgo.sBuurt);
                item.SubItems.Add(vgo.sWijk);
                item.SubItems.Add((object)vgo.iBouwjaar);
                item.SubItems.Add((object)vgo.iAantalVhe);
                item.SubItems.Add("");
                item.SubItems.Add("");
            
                // Rows start blue, and inactive objects switch to red.
                Color rowTextColor = Color.Blue;
                if (vgo.HasContracten)
                {
                    // An object with contracts shows the imageList2 image keyed "last/mtu" and the
                    // contract count. An object without contracts gets Key 0, no image and no
                    // text.
                    item.SubItems[this.colContracten.Index].Image = this.imageList2.Images["last/mtu"];
                    item.SubItems[this.colContracten.Index].Text = vgo.contracten.Count.ToString();
                }
                else
                {
                    item.SubItems[this.colContracten.Index].Key = 0;
                    item.SubItems[this.colContracten.Index].Image = null;
                    item.SubItems[this.colContracten.Index].Text = "";
                }
                if (vgo.IsActief)
                {
                    item.SubItems[this.colActief.Index].Image = Properties.Resources.anq;
                    item.SubItems[this.colActief.Index].Key = 1;
                }
                else
                {
                    item.SubItems[this.colActief.Index].Image = Properties.Resources.anr;
                    item.SubItems[this.colActief.Index].Key = 0;
                    rowTextColor = Color.Red;
                }
                item.SubItems[this.colContracten.Index].AlignHorizontal = item.SubItems[this.colActief.Index].AlignHorizontal = ComponentOwl.BetterListView.TextAlignmentHorizontal.Center;
                item.SubItems[this.colHuisnummer.Index].AlignHorizontal = item.SubItems[this.colAantalVhe.Index].AlignHorizontal = ComponentOwl.BetterListView.TextAlignmentHorizontal.Right;
                item.SubItems[this.colBouwjaar.Index].AlignHorizontal = ComponentOwl.BetterListView.TextAlignmentHorizontal.Center;
                // getVgo, getVgos, _openReport and updateContractInLijst read the object back from
                // the Tag, so every row must carry its VastgoedObject.
                item.Tag = vgo;
                item.ForeColor = rowTextColor;
            }
            this.betterListView1.Columns[this.colActief.Index].SortMethod = ComponentOwl.BetterListView.BetterListViewSortMethod.Number;
            this.betterListView1.EndUpdate();
        }

        /// <summary>
        /// Despite its name, it fills no grid. It switches to the first tab, refreshes the
        /// statistics with the filtered list, requeries the three detail panels and refreshes the
        /// status bar. Setting SelectedIndex to 0 fires _tabPageOverzichtCheck, which acts only on
        /// index 1.
        /// </summary>
        private void setDataGridView1()
        {
            this.tabControl1.SelectedIndex = 0;
            this.updateLijstStatistieken(this.controlFilter1.ApplyFilter(this.objList));
            this.updateDBTables();
            this.updateStateMsg();
        }

        /// <summary>
        /// Object of the focused row in betterListView1, or null when no row has focus. The photo
        /// control and the add action use it.
        /// </summary>
        private VastgoedObject getVgo
        {
            get
            {
                ComponentOwl.BetterListView.BetterListViewItem i = this.betterListView1.FocusedItem;    
                if (i == null)
                {
                    return null;
                }
                else
                {
                    VastgoedObject vgo = this.betterListView1.FocusedItem.Tag as VastgoedObject;
                    return vgo;
                }
            }
        }

        /// <summary>
        /// Objects of all selected rows, in selection order. It returns null instead of an empty
        /// list when nothing is selected, so every caller must handle null.
        /// </summary>
        private List<VastgoedObject> getVgos
        {
            get
            {
                if (this.betterListView1.SelectedItems.Count == 0)
                    return null;
                List<VastgoedObject> vList = new List<VastgoedObject>();
                foreach (ComponentOwl.BetterListView.BetterListViewItem i in this.betterListView1.SelectedItems)
                {
                    vList.Add(i.Tag as VastgoedObject);
                }
                return vList;
            }
        }

        private void betterListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every panel and the photo read the current selection here, so the detail area
            // follows betterListView1 on each change.
            List<VastgoedObject> vgoL = this.getVgos;

            // The foreach casts each child to ControlVGO. setControlVGO is the only place that
            // adds children, so each panel holds at most one.
            foreach (ControlVGO c in this.vastgoedPanel.Controls)
            {
                c.UpdateLabels(this.getVgos);
            }

            foreach (ControlVGO c in this.contractenPanel.Controls)
            {
                c.UpdateLabels(this.getVgos);
            }

            foreach (ControlVGO c in this.vooPanel.Controls)
            {
                c.UpdateLabels(this.getVgos);
            }
            this.updateFoto(this.getVgo);
        }

        /// <summary>
        /// opnieuw queryen
        /// </summary>
        private void updateDBTables()
        {
            // Requeries each detail control through the shared connector, then calls the selection
            // handler so that the labels show the fresh data.
            foreach (ControlVGO c in this.vastgoedPanel.Controls)
            {
                c.UpdateDBTables(this.zenradorConnector);
            }

            foreach (ControlVGO c in this.contractenPanel.Controls)
            {
                c.UpdateDBTables(this.zenradorConnector);
            }

            foreach (ControlVGO c in this.vooPanel.Controls)
            {
                c.UpdateDBTables(this.zenradorConnector);
            }
            // The selection handler reads neither sender nor arguments, so it is called with
            // nulls.
            this.betterListView1_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Gives every control in vooLijstPanel the supplied list without requerying.
        /// </summary>
        private void fillLijstStatistieken(List<VastgoedObject> vl)
        {
            foreach (ControlVGO c in this.vooLijstPanel.Controls)
            {
                c.UpdateLabels(vl);
            }
        }

        /// <summary>
        /// Requeries the statistics control first and then fills its labels, because
        /// fillLijstStatistieken on its own shows data from the last query.
        /// </summary>
        private void updateLijstStatistieken(List<VastgoedObject> vl)
        {
            foreach (ControlVGO c in this.vooLijstPanel.Controls)
            {
                c.UpdateDBTables(this.zenradorConnector);
            }
            fillLijstStatistieken(vl);
        }

        private void updateFoto(VastgoedObject vgo)
        {
            this.controlObjectFoto1.UpdateLabels(vgo);
        }

        private void updateStateMsg()
        {
            this.toolStripStatusLabel5.Text = this.zenradorConnector.sKlantCode;
            this.toolStripStatusLabel2.Text = this.zenradorConnector.sGebruiker;
            this.toolStripStatusLabel3.Text = "Aantal: " + this.betterListView1.Items.Count;
            this.toolStripStatusLabel4.Text = "W-Online v" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            string[] ss = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString().Split('.');
            this.toolStripStatusLabel1.Text = "Module v" + ss[0];
            this.stateStrip.Refresh();
        }

        /// <summary>
        /// opnieuw queryen en controles vullen met betreffende informatie
        /// </summary>
        /// <param name="p"></param>
        /// <param name="cNew"></param>
        private void setControlVGO(Panel p, ControlVGO cNew)
        {
            // A null panel happens when _panelMenuItem_Click finds no enclosing Panel. The panel
            // is cleared even when cNew is null, and it then stays empty.
            if (p == null) return;
            p.Controls.Clear();
            if (cNew != null)
            {
                cNew.UpdateDBTables(zenradorConnector);
                // vooLijstPanel shows list-wide statistics, so it gets all filtered objects. The
                // bottom panels get the selected objects, which are null when nothing is selected.
                if (p != this.vooLijstPanel)
                {
                    cNew.UpdateLabels(this.getVgos);
                }
                else
                {
                    cNew.UpdateLabels(this.controlFilter1.ApplyFilter(this.objList));
                }
                // Docked to fill so the control takes the whole panel, and added last so it
                // appears already filled with data.
                cNew.Dock = DockStyle.Fill;
                p.Controls.Add(cNew);
            }
        }

        #region "Splitbalk"

        /// <summary>
        /// Hides or shows the three bottom panels and grows or shrinks the tab control by 170
        /// pixels. For example, a height of 359 becomes 529 when the panels hide and 359 again when
        /// they come back. The image on picResize switches between the two states.
        /// </summary>
        private void _componentToggle(object sender, EventArgs e)
        {
            int iResize = 170;
            if (this.vastgoedPanel.Visible == true)
            {
                this.vastgoedPanel.Visible = false;
                this.contractenPanel.Visible = false;
                this.vooPanel.Visible = false;
                this.tabControl1.Height += iResize;
                this.picResize.Image = (Image)ResourceIcons.IconBitmap28;
            }
            else
            {
                this.vastgoedPanel.Visible = true;
                this.contractenPanel.Visible = true;
                this.vooPanel.Visible = true;
                this.tabControl1.Height -= iResize;
                this.picResize.Image = (Image)ResourceIcons.IconBitmap25;
            }
        }

        #endregion

        /// <summary>
        /// ControlFilter
        /// </summary>
        private void controlFilter1_applyFilter(object sender, EventArgs e)
        {
            // Refreshes statistics, panels and status bar with the current filter without
            // reloading objects. The list itself is rebuilt only through VerversLijst or
            // Bijwerken.
            this.setDataGridView1();
        }

        private void miContractVerversen_TP_Click(object sender, EventArgs e)
        {
            // Runs the external program for the current connector. The item is enabled only when
            // ExternalLauncher reports IsPrimaryInstalled.
            ExternalLauncher.LaunchForConnector(this.zenradorConnector);
        }

        /// <summary>
        /// Full refresh: reloads the objects from the database into the list, then refreshes
        /// statistics and panels. The form is disabled meanwhile. F5 and the refresh item of
        /// contextMenuStrip3 call it too.
        /// </summary>
        private void BijwerkenAlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool curSt = false;
            this.Enabled = curSt;
            this.setBetterListView1();
            this.setDataGridView1();
            this.Enabled = true;
        }

        /// <summary>
        /// Makes the contextMenuStrip1 item bold when it matches the type of the given panel
        /// control. The bold font is derived from the font of vooInformatieToolStripMenuItem, and
        /// an item already bold is left as it is, so across the three calls up to three items end
        /// up bold.
        /// </summary>
        private void setControlLabelsFont(Control ctrl)
        {
           Font f = new Font(this.vooInformatieToolStripMenuItem.Font, FontStyle.Bold);

           bool bold = this.vooInformatieToolStripMenuItem.Font.Bold;
           if (!bold)
               if (ctrl is ControlObjectInformatie)
                   this.vooInformatieToolStripMenuItem.Font = f;

           if (!this.vooEigenschappenToolStripMenuItem.Font.Bold)
               if (ctrl is ControlObjectEigenschappen)
                    this.vooEigenschappenToolStripMenuItem.Font = f;

           if (!this.vooBeleidToolStripMenuItem.Font.Bold)
               if (ctrl is ControlObjectBeleid)
                   this.vooBeleidToolStripMenuItem.Font = f; 

           if (!this.contractOverzichtToolStripMenuItem.Font.Bold)
               if (ctrl is ControlAflopendeContracten)
                   this.contractOverzichtToolStripMenuItem.Font = f;

           if (!this.opzegTermijnOverzichtToolStripMenuItem.Font.Bold)
               if (ctrl is ControlOpzegTermijn)
                   this.opzegTermijnOverzichtToolStripMenuItem.Font = f;

           if (!this.huurOverzichtToolStripMenuItem.Font.Bold)
               if (ctrl is ControlOptiePeriode)
                   this.huurOverzichtToolStripMenuItem.Font = f;
        }

        /// <summary>
        /// Resets all items to regular first and then makes bold the items whose control is shown
        /// in any of the three panels. Every item in this menu is a ToolStripMenuItem, which the
        /// foreach cast requires.
        /// </summary>
        private void _contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Font f = new Font(this.vooInformatieToolStripMenuItem.Font, FontStyle.Regular);
            foreach (ToolStripMenuItem mi in this.contextMenuStrip1.Items)
            {
                mi.Font = f;
            }

            // Controls[0] assumes that each bottom panel currently holds a control.
            this.setControlLabelsFont(this.vastgoedPanel.Controls[0]);
            this.setControlLabelsFont(this.contractenPanel.Controls[0]);
            this.setControlLabelsFont(this.vooPanel.Controls[0]);
        }

        /// <summary>
        /// Puts the control that the clicked item stands for (see setControlLabelsFont) into the
        /// panel the menu was opened on.
        /// </summary>
        private void _panelMenuItem_Click(object sender, EventArgs e)
        {
            // SourceControl may be a child of the detail control. Climbing the Parent chain
            // reaches the vastgoed, contracten or voo panel that owns the menu, so the new control
            // replaces the one there.
            Control p = this.contextMenuStrip1.SourceControl;
            while (p != null && !(p is Panel))
                p = p.Parent;
            ControlVGO c = null;
            if (sender == this.vooBeleidToolStripMenuItem) c = new ControlObjectBeleid();
            if (sender == this.vooInformatieToolStripMenuItem) c = new ControlObjectInformatie();
            if (sender == this.vooEigenschappenToolStripMenuItem) c = new ControlObjectEigenschappen();
            if (sender == this.contractOverzichtToolStripMenuItem) c = new ControlAflopendeContracten();
            if (sender == this.opzegTermijnOverzichtToolStripMenuItem) c = new ControlOpzegTermijn();
            if (sender == this.huurOverzichtToolStripMenuItem) c = new ControlOptiePeriode();
            this.setControlVGO(p as Panel, c);
        }

        /// <summary>
        /// Opens the alarm settings dialog modally and then reloads the object list and panels
        /// whatever the dialog result, since the settings can change what is shown.
        /// </summary>
        private void aLXnetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool curSt = false;
            this.Enabled = curSt;
            DialogResult dr = new ViewSetAlarmInstellingen(this.zenradorConnector).ShowDialog();
            this.setBetterListView1();
            this.setDataGridView1();
            this.Enabled = true;
        }

        /// <summary>
        /// Opens the payment-method dialog modally. Unlike the alarm settings, nothing is reloaded
        /// afterwards.
        /// </summary>
        private void betaalWijzeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool curSt = false;
            this.Enabled = curSt;
            new ViewSetBetalingsWijze(this.zenradorConnector).ShowDialog();
            this.Enabled = true;
        }

        /// <summary>
        /// Hides the tabs until moduleGeladen shows them again.
        /// </summary>
        public void _tabPagesHide()
        {
            this.tabControl1.Visible = false;
        }

        private void ViewMain_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Module is geheel geladen en kan weergegeven worden
        /// </summary>
        public void moduleGeladen()
        {
            // Raises moduleLoaded before the tabs become visible, so handlers run while the tabs
            // are still hidden.
            this.moduleLoaded();
            this.tabControl1.Visible = true;
        }

        private void contractenLijstToevoegenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Double-clicking the object list opens the contract tab only when a row has focus.
            // The tab change fires _tabPageOverzichtCheck, which builds the contract rows for the
            // selection.
            if (this.betterListView1.FocusedItem == null)
                return;
            this.tabControl1.SelectedIndex = 1;
        }

        private void contractenTonenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Switches to the contract tab without the focus check. When the tab is already
            // selected, no change event fires and the contract list is not rebuilt.
            this.tabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// Reloads the overview's selected object from the database and puts the fresh copy into
        /// its row of betterListView1.
        /// </summary>
        private void cov_ContractenUpdate()
        {
            VastgoedObject vOb = this.ObjectToList(this.ContractOverview.SelectedObject);
            this.updateContractInLijst(vOb);
        }

        /// <summary>
        /// update object bij wijziging object en contracten bij wijziging contract
        /// </summary>
        /// <param name="vgo"></param>
        /// <returns></returns>
        public VastgoedObject ObjectToList(VastgoedObject vgo)
        {
            // Takes only the first returned row. It returns null when no row comes back or when
            // mapping fails, and the object without contracts when the contract query returns
            // null. Contracts are appended to vOb.contracten as PropertyLoader.MapProperty
            // returned it.
            System.Data.DataTable dtCntrct = this.DataCommands.VastgoedObjectPlusSubObjectNaam(vgo);

            if (dtCntrct.Rows.Count == 0) return null;

            PropertyLoader loader = new PropertyLoader(this.zenradorConnector);
            VastgoedObject vOb = loader.MapProperty(dtCntrct.Rows[0]);
            if (vOb == null) return null;

            dtCntrct = this.DataCommands.HuurContractenPlusNamen(vOb);

            if (dtCntrct == null) return vOb; 

            foreach (DataRow r in dtCntrct.Rows)
            {
                vOb.contracten.Add(loader.MapContract(r));
            }
            return vOb;     
        }

        /// <summary>
        /// A new contract rebuilds the whole contract tab list from the current selection, which
        /// also refocuses the contract matching ContractOverview.sNummer.
        /// </summary>
        private void cov_ContractenAdd()
        {
            this.listViewContractOverzichtLijst();
        }

        /// <summary>
        /// voeg alleen het aantal contracten toe en eventueel een status
        /// </summary>
        /// <param name="vgo"></param>
        private void updateContractInLijst(VastgoedObject vgo)
        {
            // Only the first row whose object code and sub-object code both match is changed. Its
            // Tag is replaced too, so later reads of that row see the new contract list.
            this.betterListView1.BeginUpdate();
            foreach (ComponentOwl.BetterListView.BetterListViewItem bLvItem in this.betterListView1.Items)
            {
                VastgoedObject vOb = bLvItem.Tag as VastgoedObject;
                if (vOb.sObjectCode == vgo.sObjectCode && vOb.sSubObjectCode == vgo.sSubObjectCode)
                {
                    bLvItem.Tag = vgo;
                    vOb = vgo;
                    if (vOb.HasContracten)
                    {
                        bLvItem.SubItems[this.colContracten.Index].Image = this.imageList2.Images["last/mtu"];
                        bLvItem.SubItems[this.colContracten.Index].Text = vOb.contracten.Count.ToString();
                    }
                    else
                    {
                        bLvItem.SubItems[this.colContracten.Index].Key = 0;
                        bLvItem.SubItems[this.colContracten.Index].Image = null;
                        bLvItem.SubItems[this.colContracten.Index].Text = "";
                    }
                    break;
                }
            }
            this.betterListView1.EndUpdate();
        }

        /// <summary>
        /// tabblad huuroverzicht
        /// </summary>
        private void listViewContractOverzichtLijst()
        {
            List<VastgoedObject> vgL = this.getVgos;
            if (vgL == null) return;

            int iFind = -1;
            this.betterListView2.Items.Clear();
            this.betterListView2.BeginUpdate();
            
            if(vgL.Count>0)
            foreach (VastgoedObject vgo in vgL)
            {
                foreach (HuurContract cnt in vgo.contracten)
                {
                    // Sub-items follow the 10 designer columns. The empty string holds the active
                    // cell, whose image is set by index, and the amount is added last, after the
                    // three dates.
                    ComponentOwl.BetterListView.BetterListViewItem i = this.betterListView2.Items.Add(vgo.sObjectCode);
                    i.SubItems.Add(vgo.sSubObjectCode);
                    i.SubItems.Add("");
                    i.SubItems.Add(cnt.sVolgNr);
                    i.SubItems.Add( cnt.sRuimteNr + " - " + cnt.sRuimteOmschrijving ) ;
                    i.SubItems.Add(cnt.sM225code_gebr + " - " + cnt.sHuurderNaam);
                    // Only the part of the short date string before the first space is shown.
                    // Split always returns at least one element.
                    string[] sa = cnt.dtmBeginDatum.ToShortDateString().Split(' ');
                    if (sa.Length > 0)
                        i.SubItems.Add(sa[0]);
                    else
                        i.SubItems.Add("");
                    sa = cnt.dtmEindDatum.ToShortDateString().Split(' ');
                    if (sa.Length > 0)
                        i.SubItems.Add(sa[0]);
                    else
                        i.SubItems.Add("");
                    sa = cnt.dtmEindOpzegTermijn.ToShortDateString().Split(' ');
                    if (sa.Length > 0)
                        i.SubItems.Add(sa[0]);
                    else
                        i.SubItems.Add("");
                    if (cnt.bActief)
                        i.SubItems[this.colActieveContracten.Index].Image = Properties.Resources.anq;
                    else
                        i.SubItems[this.colActieveContracten.Index].Image = Properties.Resources.anr;
                    i.SubItems.Add(cnt.sBedragPerMaand);
                    i.SubItems[this.colBedragPerMaand.Index].AlignHorizontal = i.SubItems[this.colBeginDatum.Index].AlignHorizontal = i.SubItems[this.colEindOpzegDatum.Index].AlignHorizontal = i.SubItems[this.colEindDatum.Index].AlignHorizontal = ComponentOwl.BetterListView.TextAlignmentHorizontal.Right;
                    i.SubItems[this.colActieveContracten.Index].AlignHorizontal = ComponentOwl.BetterListView.TextAlignmentHorizontal.Center;
                    // The tooltip on the tenant cell shows the tenant's phone and mobile numbers,
                    // because the list shows tooltips for sub-items.
                    i.SubItems[this.colHuurderNaam.Index].ToolTips.Add(" Telefoon: " + cnt.sM225_telefoon + "   GSM: " + cnt.sM225_gsm) ;
                    i.Tag = vgo;
                    // Remembers the last row whose sequence number equals
                    // ContractOverview.sNummer, so that after the rebuild that contract is focused
                    // and selected again. When several rows match, the last one wins, and an empty
                    // sNummer skips the search.
                    if (ContractOverview.sNummer != "" && cnt.sVolgNr == ContractOverview.sNummer)
                        iFind = this.betterListView2.Items.Count-1;
                }
            }
           
            if (iFind != -1)
            {
                this.betterListView2.Items[iFind].Focused = this.betterListView2.Items[iFind].Selected = true;
            }
            this.betterListView2.EndUpdate();
        }

        /// <summary>
        /// huuroverzichten afdrukken
        /// </summary>
        private void _printReport(object sender, EventArgs e)
        {
            // Builds report data from the rows selected in betterListView1. When nothing is
            // selected it stops before any file is created.
            DataSet ds = this._openReport(0);
            if (ds == null) return;

            string tempFileName = Path.GetTempFileName();
            string filename = tempFileName;
            int iMode = 0;
            // Mode 0 is XmlWriteMode.WriteSchema, so the schema is written inline in the temporary
            // file with the data for the report viewer.
            ds.WriteXml(filename, (System.Data.XmlWriteMode)iMode);

            string pathname1 = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            pathname1 += "\\Reports\\";
            // Lets the user pick a report from the Reports folder next to the executable, with
            // cPrj.sMapRep passed to the picker. cPrj must be set or this line fails.
            SelectReport.ShowReports rep = new SelectReport.ShowReports(pathname1, "Report", this.cPrj.sMapRep);
            rep.ShowDialog();
            pathname1 = rep.sParam;
            rep.Dispose();

            // A chosen path that does not exist, including a cancelled choice, shows a message and
            // deletes the temporary file. Otherwise the viewer receives the file name.
            if (!File.Exists(pathname1))
            {
                System.Windows.Forms.MessageBox.Show("Niet gevonden:" + pathname1, "W-Online");
                try
                {
                    File.Delete(filename);
                }
                catch { }
                return;
            }

            reporting vRep = new reporting();
            vRep.sTempFileName = filename;
            vRep.sReportName = pathname1;
            vRep.Show();
        }

        /// <summary>
        /// Same as _printReport but for rows selected in the contract list. Each row carries its
        /// whole object, so every contract of that object is printed and duplicates are removed in
        /// _openReport.
        /// </summary>
        private void _printReportBlvLijst(object sender, EventArgs e)
        {
            DataSet ds = this._openReport(1);
            if (ds == null) return;

            string tempFileName = Path.GetTempFileName();
            string filename = tempFileName;
            int iMode = 0;
            ds.WriteXml(filename, (System.Data.XmlWriteMode)iMode);

            string pathname1 = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            pathname1 += "\\Reports\\";
            SelectReport.ShowReports rep = new SelectReport.ShowReports(pathname1, "Report", this.cPrj.sMapRep);
            rep.ShowDialog();
            pathname1 = rep.sParam;
            rep.Dispose();

            if (!File.Exists(pathname1))
            {
                System.Windows.Forms.MessageBox.Show("Niet gevonden:" + pathname1, "W-Online");
                try
                {
                    File.Delete(filename);
                }
                catch { }
                return;
            }

            reporting vRep = new reporting();
            vRep.sTempFileName = filename;
            vRep.sReportName = pathname1;
            vRep.Show();
        }

        /// <summary>
        /// Turns the selected rows of list 0 (objects) or list 1 (contracts) into rows of the
        /// xrptVastgoedObject and xrptHuurRuimte tables of the DataSet from
        /// DataCommands._ReportXml. It returns null when nothing is selected, and removes rows
        /// whose key repeats.
        /// </summary>
        private DataSet _openReport(int c)
        {
            ComponentOwl.BetterListView.BetterListView li = new ComponentOwl.BetterListView.BetterListView();
            switch (c)
            {
                case 0:
                    li = this.betterListView1;
                    break;

                case 1:
                    li = this.betterListView2;
                    break;
            }

            if (li.SelectedItems.Count == 0)
                return null;

            DataSet ReportXml = this.DataCommands._ReportXml();

            foreach (ComponentOwl.BetterListView.BetterListViewItem item in li.SelectedItems)
            {
                VastgoedObject vOb = item.Tag as VastgoedObject;
                DataRow dr = ReportXml.Tables["xrptVastgoedObject"].Rows.Add();
                dr["sKlantCode"] = vOb.sKlantCode;
                dr["sObjectCode"] = vOb.sObjectCode;
                dr["sSubObjectCode"] = vOb.sSubObjectCode;
                dr["sObjectNaam"] = vOb.sObjectNaam;
                dr["sAdres"] = vOb.sAdres;
                dr["sHuisnummer"] = vOb.sHuisnummer;
                dr["sPostcode"] = vOb.sPostcode;
                dr["sPlaats"] = vOb.sPlaats;
                dr["sBuurt"] = vOb.sBuurt;
                dr["sWijk"] = vOb.sWijk;
                dr["iBouwjaar"] = vOb.iBouwjaar;
                dr["iAantalVhe"] = vOb.iAantalVhe;
                dr["sTypeVhe"] = vOb.sTypeVhe;
                dr["bActief"] = vOb.bActief;
                dr["sSubObjectCode"] = vOb.sSubObjectCode;
                dr["m228code"] = vOb.m228code;
                dr["m230code"] = vOb.m230code;
                dr["m232code"] = vOb.m232code;
                dr["m234code"] = vOb.m234code;
                dr["m236code"] = vOb.m236code;
                dr["i250code"] = vOb.i250code;
                dr["i252code"] = vOb.i252code;
                dr["sEindeEconLd"] = vOb.sEindeEconLd;
                dr["sEindeExpl"] = vOb.sEindeExpl;
                dr["sPveNiveau"] = vOb.sPveNiveau;
                dr["sPveRisico"] = vOb.sPveRisico;
                dr["sDatumLaatsteWijziging"] = vOb.sDatumLaatsteWijziging;

                dr.EndEdit();
                
                    // Every contract of the object is added, not only the contract row that was
                    // selected. Selecting two contracts of one object therefore adds all its
                    // contracts twice, and the step below removes the copies.
                    if (vOb.contracten.Count > 0)
                    {
                        foreach (HuurContract hc in vOb.contracten)
                        {
                            string[] s;
                            dr = ReportXml.Tables["xrptHuurRuimte"].Rows.Add();
                            dr["sVolgNr"] = hc.sVolgNr;
                            dr["sContractCode"] = hc.sContractCode;
                            dr["sKlantCode"] = hc.sKlantCode;
                            dr["sObjectCode"] = hc.sObjectCode;
                            dr["sSubObjectCode"] = hc.sSubObjectCode;
                            dr["sRuimteNr"] = hc.sRuimteNr;
                            dr["sRuimteOmschrijving"] = hc.sRuimteOmschrijving;
                            dr["iHuurderCode"] = hc.iHuurderCode;
                            dr["sHuurderNaam"] = hc.sHuurderNaam;
                            dr["sVerhuurderNaam"] = hc.sVerhuurderNaam;
                            dr["bBorgsom"] = hc.bBorgsom;
                            dr["sBorgBedrag"] = hc.sBorgBedrag;
                            dr["sVoorschot"] = hc.sVoorschot;
                            dr["bBankgarantie"] = hc.bBankgarantie;
                            dr["sBankgarantieBedrag"] = hc.sBankgarantieBedrag;
                            dr["sBankgarantieNr"] = hc.sBankgarantieNr;
                            // Dates are stored as the short date text before the first space, so
                            // the report gets strings, the same way the list shows them.
                            s = hc.dtmBeginDatum.ToShortDateString().Split(' ');
                            dr["dtmBeginDatum"] = s[0];
                            s = hc.dtmEindDatum.ToShortDateString().Split(' ');
                            dr["dtmEindDatum"] = s[0];
                            dr["iOptiePeriode"] = hc.iOptiePeriode;
                            dr["iOpzegTermijn"] = hc.iOpzegTermijn;
                            dr["sBedragPerMaand"] = hc.sBedragPerMaand;
                            dr["sBetalingswijzeCode"] = hc.sBetalingswijzeCode;
                            dr["sBetalingswijzeOmschrijving"] = hc.sBetalingswijzeOmschrijving;
                            dr["sRekeningNr"] = hc.sRekeningNr;
                            dr["sIBANnr"] = hc.sIBANnr;
                            dr["bActief"] = hc.bActief;
                            dr["sM225code_gebr"] = hc.sM225code_gebr;
                            dr["sM225_telefoon"] = hc.sM225_telefoon;
                            dr["sM225_gsm"] = hc.sM225_gsm;
                            dr.EndEdit();
                        }
                    }
            }
            // Sorting the view on object code and sub-object code puts duplicates next to each
            // other. Each row equal to the last kept row is deleted. For example, two selected
            // contract rows of object A sub 1 give A/1, A/1, and the second is deleted.
            if (ReportXml.Tables["xrptVastgoedObject"].Rows.Count > 0)
            {
                System.Data.DataView dv_Obj = new DataView(ReportXml.Tables["xrptVastgoedObject"], "", "sObjectCode,sSubObjectCode", DataViewRowState.CurrentRows);
                string sobj = "";
                string ssobj = "";

                foreach (DataRowView v in dv_Obj)
                {
                    if (v["sObjectCode"].ToString() == sobj && v["sSubObjectCode"].ToString() ==ssobj)
                        v.Delete();
                    else
                    {
                       ssobj = v["sSubObjectCode"].ToString();
                       sobj = v["sObjectCode"].ToString();
                    }
                }
                // AcceptChanges removes the rows marked deleted from the table, so WriteXml writes
                // only the rows that remain.
                ReportXml.Tables["xrptVastgoedObject"].AcceptChanges();
            }
            if (ReportXml.Tables["xrptHuurRuimte"].Rows.Count > 0)
            {
                // The same neighbour check on four keys: object, sub-object, space number and
                // sequence number. It keeps one row per contract when an object was added more
                // than once.
                System.Data.DataView dv_HC = new DataView(ReportXml.Tables["xrptHuurRuimte"], "", "sObjectCode,sSubObjectCode,sRuimteNr,sVolgNr", DataViewRowState.CurrentRows);
                string sObj = "";
                string sSubObj = "";
                string sRuimte = "";
                string sContract = "";
               
                foreach (DataRowView v in dv_HC)
                {
                    if (v["sObjectCode"].ToString() == sObj && v["sSubObjectCode"].ToString()==sSubObj && v["sRuimteNr"].ToString() ==sRuimte && v["sVolgNr"].ToString()==sContract)
                        v.Delete();
                    else
                    {
                        sSubObj = v["sSubObjectCode"].ToString();
                        sObj = v["sObjectCode"].ToString();
                        sRuimte = v["sRuimteNr"].ToString();
                        sContract = v["sVolgNr"].ToString();
                    }
                }
                ReportXml.Tables["xrptHuurRuimte"].AcceptChanges();
            }
            return ReportXml;
        }

        /// <summary>
        /// Rebuilds the contract list only when the second tab (index 1) becomes selected.
        /// Switching back to the first tab does nothing.
        /// </summary>
        private void _tabPageOverzichtCheck(object sender, EventArgs e)
        {
            int i = this.tabControl1.SelectedIndex;
            int iCheck = 1;

            if (i == iCheck)
            {
                this.betterListView2.Items.Clear();
                this.listViewContractOverzichtLijst();
            }       
        }

        /// <summary>
        /// nieuw contract toevoegen voor het object uit het contractenoverzicht
        /// </summary>
        private void contractenLijstToevoegenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // With an empty contract list, the new contract belongs to the object focused in
            // betterListView1, which can be null. Otherwise it belongs to the object of the
            // focused contract row, and the first row gets focus when none has it.
            var i = this.betterListView2.Items.Count;
            if (i == 0)
            {
                this.ContractOverview.SelectedVastgoedObject = this.getVgo;
                this.ContractOverview.itemToevoegenBlv();
                return;
            }
            
            if (i == 1)
                this.ContractOverview.SelectedVastgoedObject = this.betterListView2.Items[0].Tag as VastgoedObject;
            if (this.betterListView2.FocusedItem == null)
                this.betterListView2.Items[0].Focused = true;
            this.ContractOverview.SelectedVastgoedObject = this.betterListView2.FocusedItem.Tag as VastgoedObject;
            this.ContractOverview.itemToevoegenBlv();
        }

        /// <summary>
        /// geselecteerd contract wijzigen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemWijzigenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.betterListView2.FocusedItem == null) return;
          
            // The wait cursor covers the search and the edit call and is reset to the default at
            // the end.
            Cursor hold = Cursors.WaitCursor;
            Cursor.Current = hold;
            Cursor.Show();
            VastgoedObject vOB = this.betterListView2.FocusedItem.Tag as VastgoedObject;
            this.ContractOverview.SelectedContract = null;
            // Finds the contract by comparing four displayed texts with the row: sequence number,
            // "space - description", object code and sub-object code. The first match wins, and
            // nothing is edited when none matches.
            for (int j = 0; j < vOB.contracten.Count;j++)
            {
                HuurContract c = vOB.contracten[j];
                if (c.sVolgNr == this.betterListView2.FocusedItem.SubItems[this.colVolgnummer.Index].Text &&
                    c.sRuimteNr + " - " + c.sRuimteOmschrijving == this.betterListView2.FocusedItem.SubItems[this.colHuurRuimte.Index].Text && 
                    c.sObjectCode == this.betterListView2.FocusedItem.SubItems[this.colObjectCodeContr.Index].Text &&  
                    c.sSubObjectCode ==this.betterListView2.FocusedItem.SubItems[this.colSubObjectCodeContr.Index].Text)
                {
                    this.ContractOverview.SelectedContract = c;
                    break;
                }
            }
            if(this.ContractOverview.SelectedContract != null)
                this.ContractOverview.itemWijzigenBlv();
            Cursor.Current = Cursors.Default;
            Cursor.Show();
        }

        /// <summary>
        /// geselecteerd contract verwijderen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void itemVerwijderenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.betterListView2.FocusedItem == null) return;
          
            Cursor hold = Cursors.WaitCursor;
            Cursor.Current = hold;
            Cursor.Show();
            VastgoedObject vOB = this.betterListView2.FocusedItem.Tag as VastgoedObject;
            // Unlike editing, deleting also sets the overview's selected object to the row's
            // object before the contract is searched.
            this.ContractOverview.SelectedObject = vOB;
            this.ContractOverview.SelectedContract = null;

            for (int j = 0; j < vOB.contracten.Count; j++)
            {
                HuurContract c = vOB.contracten[j];
                // Same row-to-contract match as for editing. The list row is removed only after a
                // matching contract was found and the delete routine reports it deleted.
                if (c.sVolgNr == this.betterListView2.FocusedItem.SubItems[this.colVolgnummer.Index].Text &&
                    c.sRuimteNr + " - " + c.sRuimteOmschrijving == this.betterListView2.FocusedItem.SubItems[this.colHuurRuimte.Index].Text &&
                    c.sObjectCode == this.betterListView2.FocusedItem.SubItems[this.colObjectCodeContr.Index].Text &&
                    c.sSubObjectCode == this.betterListView2.FocusedItem.SubItems[this.colSubObjectCodeContr.Index].Text)
                {
                    this.ContractOverview.SelectedContract = c; 
                    break;
                }
            }
            if (this.ContractOverview.SelectedContract != null)
            { 
                if (this.ContractOverview.itemVerwijderenBlv())
                    this.betterListView2.FocusedItem.Remove(); 
            }
                                   
            Cursor.Current = Cursors.Default;
            Cursor.Show();
        }

        /// <summary>
        /// send to calling form the selected objects
        /// </summary>
        public List<IbvUsr.clObject> _TObjectenSelected()
        { 
            // Returns the object and sub-object codes of the selected rows of betterListView1 as
            // clObject entries, with the code in sI600 and the sub-object code in sI500. Unlike
            // getVgos, it returns an empty list when nothing is selected.
            List<IbvUsr.clObject> l = new List<IbvUsr.clObject>();

            foreach(ComponentOwl.BetterListView.BetterListViewItem ibv in this.betterListView1.SelectedItems)
            {
                IbvUsr.clObject c = new IbvUsr.clObject() { sI600 = ibv.SubItems[this.colObjectCode.Index].Text, sI500 = ibv.SubItems[this.colSubObjectCode.Index].Text };
                l.Add(c);
            }
            return l;
        }

        /// <summary>
        /// toon alle geselecteerde objecten
        /// </summary>
        public void _TObjectenShow(List<IbvUsr.clObject> clList, int iTabBlad)
        {            
            // Clears the selection, then selects and focuses the first row matching each requested
            // code pair. Pairs that are not in the current filtered list are skipped. The last row
            // found is scrolled into view and the list gets focus.
            ComponentOwl.BetterListView.BetterListViewSelectedItemCollection indexes = this.betterListView1.SelectedItems;
            indexes.Clear();

            int index = -1;
            this.betterListView1.BeginUpdate();
            for (int i = 0; i < clList.Count; i++)
            {
                IbvUsr.clObject ibv = clList[i];
                foreach (ComponentOwl.BetterListView.BetterListViewItem item in this.betterListView1.Items)
                {
                    if (item.SubItems[this.colObjectCode.Index].Text == ibv.sI600 &&
                        item.SubItems[this.colSubObjectCode.Index].Text == ibv.sI500)
                    {
                        item.Selected = item.Focused = true;
                        index = item.Index;
                        break;
                    }
                }
            }

            if (index != -1)
            {
                this.betterListView1.Items[index].EnsureVisible();
                (this.betterListView1 as Control).Select();
            }

            this.betterListView1.EndUpdate();
        }

        /// <summary>
        /// false hides and disables add, edit, delete and the separator after them in the contract
        /// menu. _itemRijMenu checks Available, so hidden items stay disabled even when a row is
        /// focused.
        /// </summary>
        public void _Permissies(bool bShow)
        {
            this.itemToevoegenToolStripMenuItem.Visible = this.itemWijzigenToolStripMenuItem.Visible = this.itemVerwijderenToolStripMenuItem.Visible =
            this.toolStripSeparator1.Visible = bShow;
            this.itemToevoegenToolStripMenuItem.Enabled = this.itemWijzigenToolStripMenuItem.Enabled = this.itemVerwijderenToolStripMenuItem.Enabled = bShow;
        }

        private void _itemRij(object s, EventArgs e)
        {
            if (this.betterListView2.FocusedItem == null)
                return;
            // Each change in the contract list selection tells the overview which object the
            // focused row belongs to.
            this.ContractOverview.SelectedObject = this.betterListView2.FocusedItem.Tag as VastgoedObject;
        }

        /// <summary>
        /// Finds the overview's selected object in objList by its codes, then rewrites the cells of
        /// the focused contract row from every contract with sequence number s1 and space number
        /// s2. Each call adds another tooltip to the tenant cell.
        /// </summary>
        private void cov_ContractUpdateNr(string s1, string s2)
        {
            VastgoedObject vOb = this.objList.Find(v => v.sObjectCode == this.ContractOverview.SelectedObject.sObjectCode && v.sSubObjectCode == this.ContractOverview.SelectedObject.sSubObjectCode);

            foreach (HuurContract c in vOb.contracten)
            {
                if (c.sVolgNr == s1 && c.sRuimteNr == s2)
                {
                    ComponentOwl.BetterListView.BetterListViewItem loi = this.betterListView2.FocusedItem;
                    loi.SubItems[this.colHuurRuimte.Index].Text = c.sRuimteNr + " - " + c.sRuimteOmschrijving;
                    loi.SubItems[this.colHuurderNaam.Index].Text = c.sM225code_gebr + " - " + c.sHuurderNaam;
                    string[] sa = c.dtmBeginDatum.ToShortDateString().Split(' ');
                    if (sa.Length > 0)
                        loi.SubItems[this.colBeginDatum.Index].Text = sa[0];
                    else
                        loi.SubItems[this.colBeginDatum.Index].Text = "";
                    sa = c.dtmEindDatum.ToShortDateString().Split(' ');
                    if (sa.Length > 0)
                        loi.SubItems[this.colEindDatum.Index].Text = sa[0];
                    else
                        loi.SubItems[this.colEindDatum.Index].Text = "";
                    sa = c.dtmEindOpzegTermijn.ToShortDateString().Split(' ');
                    if (sa.Length > 0)
                        loi.SubItems[this.colEindOpzegDatum.Index].Text = sa[0];
                    else
                        loi.SubItems[this.colEindOpzegDatum.Index].Text = "";
                    if (c.bActief)
                        loi.SubItems[this.colActieveContracten.Index].Image = Properties.Resources.anq;
                    else
                        loi.SubItems[this.colActieveContracten.Index].Image = Properties.Resources.anr;
                    loi.SubItems[this.colBedragPerMaand.Index].Text = c.sBedragPerMaand;
                    loi.SubItems[this.colBedragPerMaand.Index].AlignHorizontal = loi.SubItems[this.colBeginDatum.Index].AlignHorizontal = loi.SubItems[this.colEindOpzegDatum.Index].AlignHorizontal = loi.SubItems[this.colEindDatum.Index].AlignHorizontal = ComponentOwl.BetterListView.TextAlignmentHorizontal.Right;
                    loi.SubItems[this.colActieveContracten.Index].AlignHorizontal = ComponentOwl.BetterListView.TextAlignmentHorizontal.Center;
                    loi.SubItems[this.colHuurderNaam.Index].ToolTips.Add(" Telefoon: " + c.sM225_telefoon + "   GSM: " + c.sM225_gsm);
                }
            }
        }

        /// <summary>
        /// popout-menu wordt geopend
        /// </summary>
        private void _itemRijMenu(object s, System.ComponentModel.CancelEventArgs e)
        {
            // Copy and print need a focused row. Edit and delete also need the item to be
            // Available, which _Permissies turns off for read-only users.
            bool st = true;
            if (this.betterListView2.FocusedItem == null)
                st = false;
            this.miCopy_klm.Enabled = this.miPrint_klm.Enabled = st;
            this.itemWijzigenToolStripMenuItem.Enabled = st && this.itemWijzigenToolStripMenuItem.Available;
            this.itemVerwijderenToolStripMenuItem.Enabled = st && this.itemVerwijderenToolStripMenuItem.Available;
        }

        /// <summary>
        /// Copies each selected object row as one line, with every column's text followed by a
        /// comma. A row with 13 columns gives 13 values and a trailing comma. Ctrl+Shift+C is bound
        /// to this item.
        /// </summary>
        private void itemKopieerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.betterListView1.FocusedItem == null)
                return;
            List<string> kopieerList = new List<string>();

            for (int i = 0; i < this.betterListView1.SelectedItems.Count; i++)
            {
                string m = "";
                ComponentOwl.BetterListView.BetterListViewItem li = this.betterListView1.SelectedItems[i];

                for (int j = 0; j < this.betterListView1.Columns.Count; j++)
                    m += li.SubItems[j].Text + ",";

                kopieerList.Add(m);
            }
            
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int k = 0; k < kopieerList.Count; k++)
            {
                sb.AppendLine(kopieerList[k]);
            }
            Clipboard.SetText(sb.ToString());
        }

        /// <summary>
        /// The same copy for the contract list, with 10 values per line in its column order. The
        /// contract menu binds the same shortcut.
        /// </summary>
        private void miCopy_klm_Click(object sender, EventArgs e)
        {
            if (this.betterListView2.FocusedItem == null)
                return;
            List<string> kopieerList = new List<string>();

            for (int i = 0; i < this.betterListView2.SelectedItems.Count; i++)
            {
                string m = "";
                ComponentOwl.BetterListView.BetterListViewItem li = this.betterListView2.SelectedItems[i];

                for (int j = 0; j < this.betterListView2.Columns.Count; j++)
                    m += li.SubItems[j].Text + ",";

                kopieerList.Add(m);
            }

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int k = 0; k < kopieerList.Count; k++)
            {
                sb.AppendLine(kopieerList[k]);
            }
            Clipboard.SetText(sb.ToString());
        }

        /// <summary>
        /// Double-clicking a contract row edits it only when the edit item is Available, so
        /// read-only users cannot open the editor this way.
        /// </summary>
        private void itemContWijzigenToolSMI_Click(object sender, EventArgs e)
        {
            if (!this.itemWijzigenToolStripMenuItem.Available)
                return;
            this.itemWijzigenToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// gewijzigd contract als nieuwe rij in het contractenoverzicht tonen
        /// </summary>
        public void _ContractenAltered(VastgoedObject vgo, HuurContract hc)
        {
            // The new row uses the same column layout as listViewContractOverzichtLijst and is
            // focused and selected, so a following edit or delete acts on it.
            this.betterListView2.BeginUpdate();
            ComponentOwl.BetterListView.BetterListViewItem i = this.betterListView2.Items.Add(vgo.sObjectCode);
            i.SubItems.Add(vgo.sSubObjectCode);
            i.SubItems.Add("");
            i.SubItems.Add(hc.sVolgNr);
            i.SubItems.Add(hc.sRuimteNr + " - " + hc.sRuimteOmschrijving);
            i.SubItems.Add(hc.sM225code_gebr + " - " + hc.sHuurderNaam);
            string[] sa = hc.dtmBeginDatum.ToShortDateString().Split(' ');
            if (sa.Length > 0)
                i.SubItems.Add(sa[0]);
            else
                i.SubItems.Add("");
            sa = hc.dtmEindDatum.ToShortDateString().Split(' ');
            if (sa.Length > 0)
                i.SubItems.Add(sa[0]);
            else
                i.SubItems.Add("");
            sa = hc.dtmEindOpzegTermijn.ToShortDateString().Split(' ');
            if (sa.Length > 0)
                i.SubItems.Add(sa[0]);
            else
                i.SubItems.Add("");
            if (hc.bActief)
                i.SubItems[this.colActieveContracten.Index].Image = Properties.Resources.anq;
            else
                i.SubItems[this.colActieveContracten.Index].Image = Properties.Resources.anr;
            i.SubItems.Add(hc.sBedragPerMaand);
            i.SubItems[this.colBedragPerMaand.Index].AlignHorizontal = i.SubItems[this.colBeginDatum.Index].AlignHorizontal = i.SubItems[this.colEindOpzegDatum.Index].AlignHorizontal = i.SubItems[this.colEindDatum.Index].AlignHorizontal = ComponentOwl.BetterListView.TextAlignmentHorizontal.Right;
            i.SubItems[this.colActieveContracten.Index].AlignHorizontal = ComponentOwl.BetterListView.TextAlignmentHorizontal.Center;
            i.SubItems[this.colHuurderNaam.Index].ToolTips.Add(" Telefoon: " + hc.sM225_telefoon + "   GSM: " + hc.sM225_gsm);
            i.Tag = vgo;
            i.Focused = true;
            i.Selected = true;
            this.betterListView2.EndUpdate();
        }

        /// <summary>
        /// huidige rij uit het contractenoverzicht verwijderen
        /// </summary>
        public void _ContractenAlteredRemove()
        {
            // Nothing is removed when no row has focus.
            this.betterListView2.BeginUpdate();
            if (this.betterListView2.FocusedItem != null)
                this.betterListView2.FocusedItem.Remove();
            this.betterListView2.EndUpdate();
        }

        /// <summary>
        /// The components container holds the context menus and image lists created with it, and it
        /// is disposed before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Beyond placement, it wires the events the code above relies on: the tab
        /// change rebuilds contracts, list selection drives the panels, double-clicks open or edit,
        /// and the picResize click toggles the panels. It also sets the shortcuts F5 (refresh), F9
        /// (add), F2 (edit), F11 (delete) and Ctrl+Shift+C (copy).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.betterListView1 = new ComponentOwl.BetterListView.BetterListView();
            this.colObjectCode = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.colSubObjectCode = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.colObjectNaam = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.colAdres = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.colHuisnummer = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.colPostcode = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.colPlaats = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.colBuurt = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.colWijk = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.colBouwjaar = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.colAantalVhe = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.colActief = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.colContracten = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.objectenContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contractenTonenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.itemKopieerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.bijwerkenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.afdrukkenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.betterListView2 = new ComponentOwl.BetterListView.BetterListView();
            this.colObjectCodeContr = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.colSubObjectCodeContr = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.colActieveContracten = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.colVolgnummer = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.colHuurRuimte = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.colHuurderNaam = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.colBeginDatum = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.colEindDatum = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.colEindOpzegDatum = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.colBedragPerMaand = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.contractenContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itemToevoegenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemWijzigenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemVerwijderenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.miCopy_klm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.miPrint_klm = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bijwerkenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.stateStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.formContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miAlarmInstellingen_TP = new System.Windows.Forms.ToolStripMenuItem();
            this.betaalWijzeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miBuildingManager_TP = new System.Windows.Forms.ToolStripMenuItem();
            this.miContractVerversen_TP = new System.Windows.Forms.ToolStripMenuItem();
            this.vastgoedPanel = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.vooToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vooBeleidToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vooInformatieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vooEigenschappenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contractOverzichtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.huurOverzichtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.opzegTermijnOverzichtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contractenPanel = new System.Windows.Forms.Panel();
            this.vooPanel = new System.Windows.Forms.Panel();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.picResize = new System.Windows.Forms.PictureBox();
            this.vooLijstPanel = new System.Windows.Forms.Panel();
            this.lijstContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lijstToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.lijstToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.lijstToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.controlFilter1 = new ControlFilter();
            this.controlObjectFoto1 = new ControlObjectFoto();
            this.textAndImageColumn1 = new TextAndImageColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textAndImageColumn2 = new TextAndImageColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.betterListView1)).BeginInit();
            this.objectenContextMenuStrip.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.betterListView2)).BeginInit();
            this.contractenContextMenuStrip.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.stateStrip.SuspendLayout();
            this.formContextMenuStrip.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picResize)).BeginInit();
            this.lijstContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.ImageList = this.imageList2;
            this.tabControl1.ItemSize = new System.Drawing.Size(57, 20);
            this.tabControl1.Location = new System.Drawing.Point(12, 131);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1.Name = StringTable.Get(47412);
            this.tabControl1.Padding = new System.Drawing.Point(0, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1191, 359);
            this.tabControl1.TabIndex = 81;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this._tabPageOverzichtCheck);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPage1.Controls.Add(this.betterListView1);
            this.tabPage1.ImageIndex = 0;
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = StringTable.Get(47401);
            this.tabPage1.Size = new System.Drawing.Size(1183, 331);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = StringTable.Get(47389);
            // 
            // betterListView1
            // 
            this.betterListView1.Columns.Add(this.colObjectCode);
            this.betterListView1.Columns.Add(this.colSubObjectCode);
            this.betterListView1.Columns.Add(this.colObjectNaam);
            this.betterListView1.Columns.Add(this.colAdres);
            this.betterListView1.Columns.Add(this.colHuisnummer);
            this.betterListView1.Columns.Add(this.colPostcode);
            this.betterListView1.Columns.Add(this.colPlaats);
            this.betterListView1.Columns.Add(this.colBuurt);
            this.betterListView1.Columns.Add(this.colWijk);
            this.betterListView1.Columns.Add(this.colBouwjaar);
            this.betterListView1.Columns.Add(this.colAantalVhe);
            this.betterListView1.Columns.Add(this.colActief);
            this.betterListView1.Columns.Add(this.colContracten);
            this.betterListView1.ContextMenuStrip = this.objectenContextMenuStrip;
            this.betterListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.betterListView1.Font = new System.Drawing.Font(StringTable.Get(35995), 9F);
            this.betterListView1.HideSelectionMode = ComponentOwl.BetterListView.BetterListViewHideSelectionMode.Disable;
            this.betterListView1.Location = new System.Drawing.Point(0, 0);
            this.betterListView1.Name = StringTable.Get(47380);
            this.betterListView1.Size = new System.Drawing.Size(1183, 331);
            this.betterListView1.TabIndex = 3;
            this.betterListView1.SelectedIndexChanged += new System.EventHandler(this.betterListView1_SelectedIndexChanged);
            this.betterListView1.DoubleClick += new System.EventHandler(this.contractenLijstToevoegenToolStripMenuItem_Click);
            // 
            // colObjectCode
            // 
            this.colObjectCode.Name = StringTable.Get(47368);
            this.colObjectCode.Tag = StringTable.Get(47368);
            this.colObjectCode.Text = StringTable.Get(40255);
            this.colObjectCode.Width = 60;
            // 
            // colSubObjectCode
            // 
            this.colSubObjectCode.Name = StringTable.Get(47483);
            this.colSubObjectCode.Tag = StringTable.Get(47483);
            this.colSubObjectCode.Text = StringTable.Get(46013);
            this.colSubObjectCode.Width = 70;
            // 
            // colObjectNaam
            // 
            this.colObjectNaam.Name = StringTable.Get(47467);
            this.colObjectNaam.Tag = StringTable.Get(47467);
            this.colObjectNaam.Text = StringTable.Get(43814);
            this.colObjectNaam.Width = 160;
            // 
            // colAdres
            // 
            this.colAdres.Name = StringTable.Get(47446);
            this.colAdres.Tag = StringTable.Get(47446);
            this.colAdres.Text = StringTable.Get(42881);
            // 
            // colHuisnummer
            // 
            this.colHuisnummer.Name = StringTable.Get(47432);
            this.colHuisnummer.Tag = StringTable.Get(47432);
            this.colHuisnummer.Text = StringTable.Get(47549);
            this.colHuisnummer.Width = 37;
            // 
            // colPostcode
            // 
            this.colPostcode.Name = StringTable.Get(47546);
            this.colPostcode.Tag = StringTable.Get(47546);
            this.colPostcode.Text = StringTable.Get(40445);
            this.colPostcode.Width = 76;
            // 
            // colPlaats
            // 
            this.colPlaats.Name = StringTable.Get(47529);
            this.colPlaats.Tag = StringTable.Get(47529);
            this.colPlaats.Text = StringTable.Get(40436);
            this.colPlaats.Width = 134;
            // 
            // colBuurt
            // 
            this.colBuurt.Name = StringTable.Get(47514);
            this.colBuurt.Tag = StringTable.Get(47514);
            this.colBuurt.Text = StringTable.Get(43652);
            this.colBuurt.Width = 65;
            // 
            // colWijk
            // 
            this.colWijk.Name = StringTable.Get(47500);
            this.colWijk.Tag = StringTable.Get(47514);
            this.colWijk.Text = StringTable.Get(43593);
            this.colWijk.Width = 53;
            // 
            // colBouwjaar
            // 
            this.colBouwjaar.Name = StringTable.Get(47615);
            this.colBouwjaar.Tag = StringTable.Get(47615);
            this.colBouwjaar.Text = StringTable.Get(43709);
            this.colBouwjaar.Width = 66;
            // 
            // colAantalVhe
            // 
            this.colAantalVhe.Name = StringTable.Get(47601);
            this.colAantalVhe.Tag = StringTable.Get(47601);
            this.colAantalVhe.Text = StringTable.Get(47589);
            this.colAantalVhe.Width = 67;
            // 
            // colActief
            // 
            this.colActief.Name = StringTable.Get(47583);
            this.colActief.Tag = StringTable.Get(47583);
            this.colActief.Text = StringTable.Get(45690);
            this.colActief.Width = 49;
            // 
            // colContracten
            // 
            this.colContracten.Name = StringTable.Get(47568);
            this.colContracten.Tag = StringTable.Get(47568);
            this.colContracten.Text = StringTable.Get(47165);
            this.colContracten.Width = 75;
            // 
            // objectenContextMenuStrip
            // 
            this.objectenContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contractenTonenToolStripMenuItem,
            this.toolStripSeparator5,
            this.itemKopieerToolStripMenuItem,
            this.toolStripSeparator6,
            this.bijwerkenToolStripMenuItem,
            this.afdrukkenToolStripMenuItem});
            this.objectenContextMenuStrip.Name = StringTable.Get(47154);
            this.objectenContextMenuStrip.Size = new System.Drawing.Size(268, 104);
            // 
            // contractenTonenToolStripMenuItem
            // 
            this.contractenTonenToolStripMenuItem.Name = StringTable.Get(47139);
            this.contractenTonenToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.contractenTonenToolStripMenuItem.Text = StringTable.Get(47165);
            this.contractenTonenToolStripMenuItem.Click += new System.EventHandler(this.contractenTonenToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = StringTable.Get(47119);
            this.toolStripSeparator5.Size = new System.Drawing.Size(264, 6);
            // 
            // itemKopieerToolStripMenuItem
            // 
            this.itemKopieerToolStripMenuItem.Name = StringTable.Get(47227);
            this.itemKopieerToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control;
            this.itemKopieerToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.itemKopieerToolStripMenuItem.Text = StringTable.Get(47207);
            this.itemKopieerToolStripMenuItem.Click += new System.EventHandler(this.itemKopieerToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = StringTable.Get(47183);
            this.toolStripSeparator6.Size = new System.Drawing.Size(264, 6);
            // 
            // bijwerkenToolStripMenuItem
            // 
            this.bijwerkenToolStripMenuItem.Name = StringTable.Get(47291);
            this.bijwerkenToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.bijwerkenToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.bijwerkenToolStripMenuItem.Text = StringTable.Get(47273);
            this.bijwerkenToolStripMenuItem.Click += new System.EventHandler(this.BijwerkenAlToolStripMenuItem_Click);
            // 
            // afdrukkenToolStripMenuItem
            // 
            this.afdrukkenToolStripMenuItem.Name = StringTable.Get(47263);
            this.afdrukkenToolStripMenuItem.Size = new System.Drawing.Size(267, 22);
            this.afdrukkenToolStripMenuItem.Text = StringTable.Get(36485);
            this.afdrukkenToolStripMenuItem.Click += new System.EventHandler(this._printReport);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.betterListView2);
            this.tabPage2.ImageIndex = 1;
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = StringTable.Get(47242);
            this.tabPage2.Size = new System.Drawing.Size(1183, 331);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = StringTable.Get(47165);
            // 
            // betterListView2
            // 
            this.betterListView2.Columns.Add(this.colObjectCodeContr);
            this.betterListView2.Columns.Add(this.colSubObjectCodeContr);
            this.betterListView2.Columns.Add(this.colActieveContracten);
            this.betterListView2.Columns.Add(this.colVolgnummer);
            this.betterListView2.Columns.Add(this.colHuurRuimte);
            this.betterListView2.Columns.Add(this.colHuurderNaam);
            this.betterListView2.Columns.Add(this.colBeginDatum);
            this.betterListView2.Columns.Add(this.colEindDatum);
            this.betterListView2.Columns.Add(this.colEindOpzegDatum);
            this.betterListView2.Columns.Add(this.colBedragPerMaand);
            this.betterListView2.ContextMenuStrip = this.contractenContextMenuStrip;
            this.betterListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.betterListView2.Font = new System.Drawing.Font(StringTable.Get(35995), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.betterListView2.Location = new System.Drawing.Point(0, 0);
            this.betterListView2.Name = StringTable.Get(47356);
            this.betterListView2.ShowToolTips = true;
            this.betterListView2.ShowToolTipsSubItems = true;
            this.betterListView2.Size = new System.Drawing.Size(1183, 331);
            this.betterListView2.TabIndex = 1;
            this.betterListView2.SelectedIndexChanged += new System.EventHandler(this._itemRij);
            this.betterListView2.DoubleClick += new System.EventHandler(this.itemContWijzigenToolSMI_Click);
            // 
            // colObjectCodeContr
            // 
            this.colObjectCodeContr.Name = StringTable.Get(47342);
            this.colObjectCodeContr.Tag = StringTable.Get(47342);
            this.colObjectCodeContr.Text = StringTable.Get(35946);
            this.colObjectCodeContr.Width = 54;
            // 
            // colSubObjectCodeContr
            // 
            this.colSubObjectCodeContr.Name = StringTable.Get(47329);
            this.colSubObjectCodeContr.Tag = StringTable.Get(47329);
            this.colSubObjectCodeContr.Text = StringTable.Get(47313);
            this.colSubObjectCodeContr.Width = 80;
            // 
            // colActieveContracten
            // 
            this.colActieveContracten.Name = StringTable.Get(47305);
            this.colActieveContracten.Tag = StringTable.Get(47305);
            this.colActieveContracten.Text = StringTable.Get(45690);
            this.colActieveContracten.Width = 42;
            // 
            // colVolgnummer
            // 
            this.colVolgnummer.Name = StringTable.Get(48954);
            this.colVolgnummer.Tag = StringTable.Get(48954);
            this.colVolgnummer.Text = StringTable.Get(48939);
            this.colVolgnummer.Width = 56;
            // 
            // colHuurRuimte
            // 
            this.colHuurRuimte.Name = StringTable.Get(48932);
            this.colHuurRuimte.Tag = StringTable.Get(48932);
            this.colHuurRuimte.Text = StringTable.Get(48916);
            // 
            // colHuurderNaam
            // 
            this.colHuurderNaam.Name = StringTable.Get(48908);
            this.colHuurderNaam.Tag = StringTable.Get(48908);
            this.colHuurderNaam.Text = StringTable.Get(40331);
            this.colHuurderNaam.Width = 195;
            // 
            // colBeginDatum
            // 
            this.colBeginDatum.Name = StringTable.Get(49020);
            this.colBeginDatum.Tag = StringTable.Get(49020);
            this.colBeginDatum.Text = StringTable.Get(49005);
            this.colBeginDatum.Width = 82;
            // 
            // colEindDatum
            // 
            this.colEindDatum.Name = StringTable.Get(48992);
            this.colEindDatum.Tag = StringTable.Get(48992);
            this.colEindDatum.Text = StringTable.Get(48977);
            this.colEindDatum.Width = 77;
            // 
            // colEindOpzegDatum
            // 
            this.colEindOpzegDatum.Name = StringTable.Get(48965);
            this.colEindOpzegDatum.Tag = StringTable.Get(48965);
            this.colEindOpzegDatum.Text = StringTable.Get(49079);
            // 
            // colBedragPerMaand
            // 
            this.colBedragPerMaand.Name = StringTable.Get(49068);
            this.colBedragPerMaand.Tag = StringTable.Get(49068);
            this.colBedragPerMaand.Text = StringTable.Get(49055);
            // 
            // contractenContextMenuStrip
            // 
            this.contractenContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemToevoegenToolStripMenuItem,
            this.itemWijzigenToolStripMenuItem,
            this.itemVerwijderenToolStripMenuItem,
            this.toolStripSeparator1,
            this.miCopy_klm,
            this.toolStripSeparator2,
            this.miPrint_klm});
            this.contractenContextMenuStrip.Name = StringTable.Get(47154);
            this.contractenContextMenuStrip.Size = new System.Drawing.Size(270, 126);
            this.contractenContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this._itemRijMenu);
            // 
            // itemToevoegenToolStripMenuItem
            // 
            this.itemToevoegenToolStripMenuItem.Name = StringTable.Get(49045);
            this.itemToevoegenToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.itemToevoegenToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.itemToevoegenToolStripMenuItem.Text = StringTable.Get(49029);
            this.itemToevoegenToolStripMenuItem.Click += new System.EventHandler(this.contractenLijstToevoegenToolStripMenuItem1_Click);
            // 
            // itemWijzigenToolStripMenuItem
            // 
            this.itemWijzigenToolStripMenuItem.Name = StringTable.Get(49151);
            this.itemWijzigenToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.itemWijzigenToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.itemWijzigenToolStripMenuItem.Text = StringTable.Get(49134);
            this.itemWijzigenToolStripMenuItem.Click += new System.EventHandler(this.itemWijzigenToolStripMenuItem_Click);
            // 
            // itemVerwijderenToolStripMenuItem
            // 
            this.itemVerwijderenToolStripMenuItem.Name = StringTable.Get(49127);
            this.itemVerwijderenToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.itemVerwijderenToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.itemVerwijderenToolStripMenuItem.Text = StringTable.Get(49107);
            this.itemVerwijderenToolStripMenuItem.Click += new System.EventHandler(this.itemVerwijderenToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = StringTable.Get(49097);
            this.toolStripSeparator1.Size = new System.Drawing.Size(266, 6);
            // 
            // miCopy_klm
            // 
            this.miCopy_klm.Name = StringTable.Get(48693);
            this.miCopy_klm.ShortcutKeys = System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control;
            this.miCopy_klm.Size = new System.Drawing.Size(269, 22);
            this.miCopy_klm.Text = StringTable.Get(48673);
            this.miCopy_klm.Click += new System.EventHandler(this.miCopy_klm_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = StringTable.Get(48649);
            this.toolStripSeparator2.Size = new System.Drawing.Size(266, 6);
            // 
            // miPrint_klm
            // 
            this.miPrint_klm.Name = StringTable.Get(48757);
            this.miPrint_klm.Size = new System.Drawing.Size(269, 22);
            this.miPrint_klm.Text = StringTable.Get(36485);
            this.miPrint_klm.Click += new System.EventHandler(this._printReportBlvLijst);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.Get(48736))));
            this.imageList2.TransparentColor = System.Drawing.Color.Black;
            this.imageList2.Images.SetKeyName(0, StringTable.Get(48711));
            this.imageList2.Images.SetKeyName(1, "last/mtu");
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripSeparator3,
            this.toolStripMenuItem2,
            this.toolStripSeparator4,
            this.bijwerkenToolStripMenuItem1});
            this.contextMenuStrip3.Name = StringTable.Get(48829);
            this.contextMenuStrip3.Size = new System.Drawing.Size(268, 82);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = StringTable.Get(48814);
            this.toolStripMenuItem1.Size = new System.Drawing.Size(267, 22);
            this.toolStripMenuItem1.Text = StringTable.Get(48795);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = StringTable.Get(48771);
            this.toolStripSeparator3.Size = new System.Drawing.Size(264, 6);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = StringTable.Get(48884);
            this.toolStripMenuItem2.Size = new System.Drawing.Size(267, 22);
            this.toolStripMenuItem2.Text = StringTable.Get(48870);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = StringTable.Get(48833);
            this.toolStripSeparator4.Size = new System.Drawing.Size(264, 6);
            // 
            // bijwerkenToolStripMenuItem1
            // 
            this.bijwerkenToolStripMenuItem1.Name = StringTable.Get(48434);
            this.bijwerkenToolStripMenuItem1.Size = new System.Drawing.Size(267, 22);
            this.bijwerkenToolStripMenuItem1.Text = StringTable.Get(48417);
            this.bijwerkenToolStripMenuItem1.Click += new System.EventHandler(this.BijwerkenAlToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.Get(48393))));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, StringTable.Get(48494));
            this.imageList1.Images.SetKeyName(1, StringTable.Get(48476));
            this.imageList1.Images.SetKeyName(2, StringTable.Get(48460));
            this.imageList1.Images.SetKeyName(3, StringTable.Get(48569));
            // 
            // stateStrip
            // 
            this.stateStrip.BackColor = System.Drawing.Color.AliceBlue;
            this.stateStrip.Font = new System.Drawing.Font(StringTable.Get(35995), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stateStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel1});
            this.stateStrip.Location = new System.Drawing.Point(0, 683);
            this.stateStrip.Name = StringTable.Get(48551);
            this.stateStrip.ShowItemToolTips = true;
            this.stateStrip.Size = new System.Drawing.Size(1215, 22);
            this.stateStrip.TabIndex = 89;
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabel5.Name = StringTable.Get(48539);
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(59, 17);
            this.toolStripStatusLabel5.Text = StringTable.Get(48539);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabel2.Name = StringTable.Get(48528);
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(84, 17);
            this.toolStripStatusLabel2.Text = StringTable.Get(48528);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabel3.Name = StringTable.Get(48513);
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(74, 17);
            this.toolStripStatusLabel3.Text = StringTable.Get(48513);
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabel4.Name = StringTable.Get(48628);
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(54, 17);
            this.toolStripStatusLabel4.Text = StringTable.Get(48615);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = StringTable.Get(48605);
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(929, 17);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = StringTable.Get(48591);
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripStatusLabel1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // formContextMenuStrip
            // 
            this.formContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miAlarmInstellingen_TP,
            this.betaalWijzeToolStripMenuItem,
            this.miBuildingManager_TP,
            this.miContractVerversen_TP});
            this.formContextMenuStrip.Name = StringTable.Get(48580);
            this.formContextMenuStrip.Size = new System.Drawing.Size(168, 92);
            // 
            // miAlarmInstellingen_TP
            // 
            this.miAlarmInstellingen_TP.Name = StringTable.Get(48178);
            this.miAlarmInstellingen_TP.Size = new System.Drawing.Size(167, 22);
            this.miAlarmInstellingen_TP.Text = StringTable.Get(48156);
            this.miAlarmInstellingen_TP.Click += new System.EventHandler(this.aLXnetToolStripMenuItem_Click);
            // 
            // betaalWijzeToolStripMenuItem
            // 
            this.betaalWijzeToolStripMenuItem.Name = StringTable.Get(48138);
            this.betaalWijzeToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.betaalWijzeToolStripMenuItem.Text = StringTable.Get(36092);
            this.betaalWijzeToolStripMenuItem.Click += new System.EventHandler(this.betaalWijzeToolStripMenuItem_Click);
            // 
            // miBuildingManager_TP
            // 
            this.miBuildingManager_TP.Name = StringTable.Get(48235);
            this.miBuildingManager_TP.Size = new System.Drawing.Size(167, 22);
            this.miBuildingManager_TP.Text = StringTable.Get(48221);
            // 
            // miContractVerversen_TP
            // 
            this.miContractVerversen_TP.Name = StringTable.Get(48115);
            this.miContractVerversen_TP.Size = new System.Drawing.Size(167, 22);
            this.miContractVerversen_TP.Text = StringTable.Get(48210);
            this.miContractVerversen_TP.Visible = false;
            this.miContractVerversen_TP.Click += new System.EventHandler(this.miContractVerversen_TP_Click);
            // 
            // vastgoedPanel
            // 
            this.vastgoedPanel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.vastgoedPanel.ContextMenuStrip = this.contextMenuStrip1;
            this.vastgoedPanel.Location = new System.Drawing.Point(12, 496);
            this.vastgoedPanel.Name = StringTable.Get(48200);
            this.vastgoedPanel.Size = new System.Drawing.Size(290, 182);
            this.vastgoedPanel.TabIndex = 3;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vooToolStripMenuItem,
            this.vooBeleidToolStripMenuItem,
            this.vooInformatieToolStripMenuItem,
            this.vooEigenschappenToolStripMenuItem,
            this.contractOverzichtToolStripMenuItem,
            this.huurOverzichtToolStripMenuItem,
            this.opzegTermijnOverzichtToolStripMenuItem});
            this.contextMenuStrip1.Name = StringTable.Get(48312);
            this.contextMenuStrip1.Size = new System.Drawing.Size(193, 158);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this._contextMenuStrip1_Opening);
            // 
            // vooToolStripMenuItem
            // 
            this.vooToolStripMenuItem.Name = StringTable.Get(48293);
            this.vooToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.vooToolStripMenuItem.Text = StringTable.Get(42453);
            // 
            // vooBeleidToolStripMenuItem
            // 
            this.vooBeleidToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(48284))));
            this.vooBeleidToolStripMenuItem.Name = StringTable.Get(48261);
            this.vooBeleidToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.vooBeleidToolStripMenuItem.Text = StringTable.Get(48372);
            this.vooBeleidToolStripMenuItem.Click += new System.EventHandler(this._panelMenuItem_Click);
            // 
            // vooInformatieToolStripMenuItem
            // 
            this.vooInformatieToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(48358))));
            this.vooInformatieToolStripMenuItem.Name = StringTable.Get(48331);
            this.vooInformatieToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.vooInformatieToolStripMenuItem.Text = StringTable.Get(49974);
            this.vooInformatieToolStripMenuItem.Click += new System.EventHandler(this._panelMenuItem_Click);
            // 
            // vooEigenschappenToolStripMenuItem
            // 
            this.vooEigenschappenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(49956))));
            this.vooEigenschappenToolStripMenuItem.Name = StringTable.Get(49926);
            this.vooEigenschappenToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.vooEigenschappenToolStripMenuItem.Text = StringTable.Get(50030);
            this.vooEigenschappenToolStripMenuItem.Click += new System.EventHandler(this._panelMenuItem_Click);
            // 
            // contractOverzichtToolStripMenuItem
            // 
            this.contractOverzichtToolStripMenuItem.Image = (System.Drawing.Image)ResourceIcons.IconBitmap01;
            this.contractOverzichtToolStripMenuItem.Name = StringTable.Get(50009);
            this.contractOverzichtToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.contractOverzichtToolStripMenuItem.Text = StringTable.Get(49985);
            this.contractOverzichtToolStripMenuItem.Click += new System.EventHandler(this._panelMenuItem_Click);
            // 
            // huurOverzichtToolStripMenuItem
            // 
            this.huurOverzichtToolStripMenuItem.Image = (System.Drawing.Image)ResourceIcons.IconBitmap24;
            this.huurOverzichtToolStripMenuItem.Name = StringTable.Get(50092);
            this.huurOverzichtToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.huurOverzichtToolStripMenuItem.Text = StringTable.Get(50075);
            this.huurOverzichtToolStripMenuItem.Click += new System.EventHandler(this._panelMenuItem_Click);
            // 
            // opzegTermijnOverzichtToolStripMenuItem
            // 
            this.opzegTermijnOverzichtToolStripMenuItem.Image = (System.Drawing.Image)ResourceIcons.IconBitmap31;
            this.opzegTermijnOverzichtToolStripMenuItem.Name = StringTable.Get(50061);
            this.opzegTermijnOverzichtToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.opzegTermijnOverzichtToolStripMenuItem.Text = StringTable.Get(50172);
            this.opzegTermijnOverzichtToolStripMenuItem.Click += new System.EventHandler(this._panelMenuItem_Click);
            // 
            // contractenPanel
            // 
            this.contractenPanel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.contractenPanel.ContextMenuStrip = this.contextMenuStrip1;
            this.contractenPanel.Location = new System.Drawing.Point(308, 496);
            this.contractenPanel.Name = StringTable.Get(50157);
            this.contractenPanel.Size = new System.Drawing.Size(290, 182);
            this.contractenPanel.TabIndex = 4;
            // 
            // vooPanel
            // 
            this.vooPanel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.vooPanel.ContextMenuStrip = this.contextMenuStrip1;
            this.vooPanel.Location = new System.Drawing.Point(604, 496);
            this.vooPanel.Name = StringTable.Get(50141);
            this.vooPanel.Size = new System.Drawing.Size(290, 182);
            this.vooPanel.TabIndex = 5;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewImageColumn1.HeaderText = StringTable.Get(50125);
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(50112))));
            this.dataGridViewImageColumn1.MinimumWidth = 10;
            this.dataGridViewImageColumn1.Name = StringTable.Get(49697);
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // picResize
            // 
            this.picResize.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.picResize.Image = (System.Drawing.Image)ResourceIcons.IconBitmap25;
            this.picResize.Location = new System.Drawing.Point(1180, 662);
            this.picResize.Name = StringTable.Get(49672);
            this.picResize.Size = new System.Drawing.Size(16, 16);
            this.picResize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picResize.TabIndex = 86;
            this.picResize.TabStop = false;
            this.picResize.Click += new System.EventHandler(this._componentToggle);
            // 
            // vooLijstPanel
            // 
            this.vooLijstPanel.ContextMenuStrip = this.lijstContextMenuStrip;
            this.vooLijstPanel.Location = new System.Drawing.Point(511, 12);
            this.vooLijstPanel.Name = StringTable.Get(49776);
            this.vooLijstPanel.Size = new System.Drawing.Size(179, 113);
            this.vooLijstPanel.TabIndex = 96;
            // 
            // lijstContextMenuStrip
            // 
            this.lijstContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lijstToolStripMenuItem1,
            this.lijstToolStripMenuItem2,
            this.lijstToolStripMenuItem3});
            this.lijstContextMenuStrip.Name = StringTable.Get(49754);
            this.lijstContextMenuStrip.Size = new System.Drawing.Size(171, 70);
            // 
            // lijstToolStripMenuItem1
            // 
            this.lijstToolStripMenuItem1.Image = (System.Drawing.Image)ResourceIcons.IconBitmap22;
            this.lijstToolStripMenuItem1.Name = StringTable.Get(49729);
            this.lijstToolStripMenuItem1.Size = new System.Drawing.Size(170, 22);
            this.lijstToolStripMenuItem1.Text = StringTable.Get(49838);
            // 
            // lijstToolStripMenuItem2
            // 
            this.lijstToolStripMenuItem2.Image = (System.Drawing.Image)ResourceIcons.IconBitmap11;
            this.lijstToolStripMenuItem2.Name = StringTable.Get(49823);
            this.lijstToolStripMenuItem2.Size = new System.Drawing.Size(170, 22);
            this.lijstToolStripMenuItem2.Text = StringTable.Get(49802);
            // 
            // lijstToolStripMenuItem3
            // 
            this.lijstToolStripMenuItem3.Image = (System.Drawing.Image)ResourceIcons.IconBitmap02;
            this.lijstToolStripMenuItem3.Name = StringTable.Get(49913);
            this.lijstToolStripMenuItem3.Size = new System.Drawing.Size(170, 22);
            this.lijstToolStripMenuItem3.Text = StringTable.Get(49899);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(49889))));
            this.pictureBox1.Location = new System.Drawing.Point(0, 4);
            this.pictureBox1.Name = StringTable.Get(41748);
            this.pictureBox1.Size = new System.Drawing.Size(50, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 99;
            this.pictureBox1.TabStop = false;
            // 
            // controlFilter1
            // 
            this.controlFilter1.Location = new System.Drawing.Point(53, 12);
            this.controlFilter1.Name = StringTable.Get(49871);
            this.controlFilter1.Size = new System.Drawing.Size(452, 113);
            this.controlFilter1.TabIndex = 93;
            this.controlFilter1.TextModus = false;
            // 
            // controlObjectFoto1
            // 
            this.controlObjectFoto1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.controlObjectFoto1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlObjectFoto1.Location = new System.Drawing.Point(696, 12);
            this.controlObjectFoto1.MinimumSize = new System.Drawing.Size(275, 117);
            this.controlObjectFoto1.Name = StringTable.Get(49860);
            this.controlObjectFoto1.Size = new System.Drawing.Size(507, 117);
            this.controlObjectFoto1.TabIndex = 95;
            this.controlObjectFoto1.TextModus = false;
            // 
            // textAndImageColumn1
            // 
            this.textAndImageColumn1.HeaderText = StringTable.Get(47165);
            this.textAndImageColumn1.Image = null;
            this.textAndImageColumn1.MinimumWidth = 25;
            this.textAndImageColumn1.Name = StringTable.Get(49461);
            this.textAndImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.textAndImageColumn1.Width = 90;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = StringTable.Get(35946);
            this.dataGridViewTextBoxColumn1.MinimumWidth = 25;
            this.dataGridViewTextBoxColumn1.Name = StringTable.Get(35941);
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = StringTable.Get(49441);
            this.dataGridViewTextBoxColumn2.MinimumWidth = 25;
            this.dataGridViewTextBoxColumn2.Name = StringTable.Get(36029);
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = StringTable.Get(35914);
            this.dataGridViewTextBoxColumn3.MinimumWidth = 25;
            this.dataGridViewTextBoxColumn3.Name = StringTable.Get(49431);
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = StringTable.Get(40323);
            this.dataGridViewTextBoxColumn4.MinimumWidth = 25;
            this.dataGridViewTextBoxColumn4.Name = StringTable.Get(49532);
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 75;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = StringTable.Get(48939);
            this.dataGridViewTextBoxColumn5.MinimumWidth = 25;
            this.dataGridViewTextBoxColumn5.Name = StringTable.Get(49505);
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 70;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = StringTable.Get(40445);
            this.dataGridViewTextBoxColumn6.MinimumWidth = 25;
            this.dataGridViewTextBoxColumn6.Name = StringTable.Get(49478);
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = StringTable.Get(40436);
            this.dataGridViewTextBoxColumn7.MinimumWidth = 70;
            this.dataGridViewTextBoxColumn7.Name = StringTable.Get(49579);
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 70;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = StringTable.Get(43652);
            this.dataGridViewTextBoxColumn8.MinimumWidth = 45;
            this.dataGridViewTextBoxColumn8.Name = StringTable.Get(49552);
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 70;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = StringTable.Get(43593);
            this.dataGridViewTextBoxColumn9.MinimumWidth = 45;
            this.dataGridViewTextBoxColumn9.Name = StringTable.Get(49653);
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 70;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = StringTable.Get(43709);
            this.dataGridViewTextBoxColumn10.MinimumWidth = 55;
            this.dataGridViewTextBoxColumn10.Name = StringTable.Get(49626);
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 70;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = StringTable.Get(47589);
            this.dataGridViewTextBoxColumn11.MinimumWidth = 58;
            this.dataGridViewTextBoxColumn11.Name = StringTable.Get(49214);
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 58;
            // 
            // dataGridViewTextBoxColumn12
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn12.HeaderText = StringTable.Get(45690);
            this.dataGridViewTextBoxColumn12.Name = StringTable.Get(49186);
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Visible = false;
            // 
            // textAndImageColumn2
            // 
            this.textAndImageColumn2.HeaderText = StringTable.Get(47165);
            this.textAndImageColumn2.Image = null;
            this.textAndImageColumn2.MinimumWidth = 25;
            this.textAndImageColumn2.Name = StringTable.Get(49158);
            this.textAndImageColumn2.ReadOnly = true;
            this.textAndImageColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.textAndImageColumn2.Width = 90;
            // 
            // dataGridViewTextBoxColumn13
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn13.HeaderText = StringTable.Get(47165);
            this.dataGridViewTextBoxColumn13.Name = StringTable.Get(49266);
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Visible = false;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.HeaderText = StringTable.Get(49238);
            this.dataGridViewTextBoxColumn14.Name = StringTable.Get(49227);
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Visible = false;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn15.HeaderText = "";
            this.dataGridViewTextBoxColumn15.MinimumWidth = 2;
            this.dataGridViewTextBoxColumn15.Name = StringTable.Get(49327);
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ViewMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1215, 705);
            this.ContextMenuStrip = this.formContextMenuStrip;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.vooLijstPanel);
            this.Controls.Add(this.picResize);
            this.Controls.Add(this.vooPanel);
            this.Controls.Add(this.contractenPanel);
            this.Controls.Add(this.controlFilter1);
            this.Controls.Add(this.vastgoedPanel);
            this.Controls.Add(this.stateStrip);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.controlObjectFoto1);
            this.Font = new System.Drawing.Font(StringTable.Get(35995), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.Get(36506))));
            this.MinimumSize = new System.Drawing.Size(1231, 744);
            this.Name = StringTable.Get(49299);
            this.Text = StringTable.Get(49290);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.ViewMain_Shown);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.betterListView1)).EndInit();
            this.objectenContextMenuStrip.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.betterListView2)).EndInit();
            this.contractenContextMenuStrip.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            this.stateStrip.ResumeLayout(false);
            this.stateStrip.PerformLayout();
            this.formContextMenuStrip.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picResize)).EndInit();
            this.lijstContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
