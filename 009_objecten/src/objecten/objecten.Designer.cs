using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentOwl.BetterListView;
using Gdbc;
using IbvUsr;

namespace objecten
{
    /// <summary>
    /// The part that makes the object register a form: its controls, its state and the surface that
    /// the shell (cyvavel's mainmodule) uses to host it.
    /// </summary>
    public partial class objecten : Form
    {
        public delegate void Send_SelectieChanged();
        public delegate void Send_CloseDelay();
        public delegate void i640Update();

        public event Send_SelectieChanged _Send_SelectieChanged;
        public event Send_CloseDelay _Send_CloseDelay;
#pragma warning disable CS0067 // raised by the modules that change objects, none of which is in this part
        public event i640Update _i640Update;
#pragma warning restore CS0067

        public cParameters cParms { get; set; }
        public User CurUser { get; set; }
        public cFilterNaam cFilters { get; set; }
        /// <summary>The project the shell hands in; the files read it as Project.</summary>
        public cProject cPrj { get { return Project; } set { Project = value; } }

        private cProject Project;
        private GenericDbConnector connector;
        private string connectionString;
        private string FilterValue;
        private string sPar_User;
        private string sDecimal;
        private string currentCode = "";
        private string pathSeparator = System.IO.Path.DirectorySeparatorChar.ToString();
        private string defaultExtension = "";
        private string DefaultNote = "";
        private string SourceLabel = "";
        private string[] ExtraFields = { "", "", "", "", "" };
        private string[] parameterNames;
        private string[] parameterValues;
        private short iWijzigObject;
        private System.Data.DataSet LookupData = new System.Data.DataSet();
        private System.Data.DataView objectView = new System.Data.DataView();
        private ListViewColumnSorter columnSorter = new ListViewColumnSorter();
        private DbfUpdate _DbfUpdate = new DbfUpdate();
        private Maps frmMaps = new Maps();
        private Form loadingForm = new Form();

        private IContainer components;
        private Dotnetrix.Controls.TabControlEX MainTabs;
        private TabPage RegisterTab;
        private TabPage LedgerTab;
        private TabPage ReportTab;
        private BetterListView mainList;
        private BetterListViewColumnHeader NameColumn, CodeColumn, act, ColumnSource, AmountColumn, ColumnDate, ColumnOwner,
            ColumnLocation, ColumnAmount, ColumnStatus, ColumnFlagA, ColumnFlagB, ColumnMatch, ColumnRating, ColumnDetails;
        private BetterListView resultList;
        private BetterListViewColumnHeader resultColumnOne, resultColumnTwo, resultColumnThree, resultColumnFour, resultColumnFive,
            resultColumnSix, resultColumnSeven, resultColumnEight, resultColumnNine, resultColumnTen;
        private BetterListView detailList;
        private BetterListViewColumnHeader detailColumn;
        private ListView ReportItemList;
        private GroupBox generalGroup, contactGroup, billingGroup, remarkGroup;
        private TextBox periodBox, companyBox, lastNameBox, countryBox, firstNameBox, birthDateBox, imagePathBox, cityBox2,
            emailBox, cityBox, phoneBox, remarksBox, notesBox, emailBox2, nameTextBox;
        private CheckBox activeCheckBox, matchCheckBox;
        private Button newButton, RunButton, deleteButton, saveButton, browseButton, searchButton, ledgerSearchButton, mapButton, printButton;
        private Label pathLabel, totalALabel, totalBLabel, totalCLabel, totalDLabel, totalELabel, averageLabel, categoryLabel,
            CategoryLabel, GroupLabel, NameLabel, statusLabel, StatusLabel, LabelTotal, LabelSum, LabelDone, LabelRemaining,
            LabelOther, LabelPriority;
        private PictureBox previewPicture;
        private ImageList fileIcons, StatusImages;
        private OpenFileDialog openDialog;
        private SaveFileDialog saveDialog;
        private ContextMenuStrip mainMenu, detailMenu;
        private ToolStripMenuItem mijToevoeg, mijVerwijderen, mijToevgVerwijdering, mijVerwijderenVerwijdering, mijToevgWzhlevrng,
            mijVerwijderenWzhlevrng, ShowReportTabItem, OprognoseMenuItem, AdminMenuItem, HelpMenuItem, selectAllMenu, deleteMenu,
            multiSelectMenu, editMenu, exportMenu, copyMenu;
        private ToolStripSeparator MenuSeparatorTop, SeparatorBottom;
        private ProgressBar ProgressBar;
        private Panel LoadingPanel;
        private BackgroundWorker worker;

        public objecten()
        {
            InitializeComponent();
        }

        /// <summary>Takes over what the shell handed in, then shows its tabs and tells the shell it has loaded.</summary>
        private void objecten_Load(object sender, EventArgs e)
        {
            if (cParms != null)
            {
                connectionString = cParms.sConnection;
                connector = new GenericDbConnector(GenericDbConnector.ProviderTypes.odbc) { ConnectionString = connectionString };
                nameTextBox.Text = cParms.sKlantCode;
            }
            if (CurUser != null)
                sPar_User = CurUser.sUsrName;
            if (Project != null)
                sDecimal = Project.sDecimal;
            LoadSettings();
            ApplyMenuVisibility();
            mainList.Enabled = false;
            worker.RunWorkerAsync();
            // Loaded: the tabs the shell hid while loading come back, and the shell is told.
            MainTabs.Visible = true;
            _Send_CloseDelay?.Invoke();
        }

        public void _tabPagesHide()
        {
            MainTabs.Visible = false;
        }

        /// <summary>Selects the objects the shell hands in; sI600 is the name column, sI500 the code column.</summary>
        public void _TObjectenShow(List<clObject> clList)
        {
            MainTabs.Visible = true;
            mainList.SelectedItems.Clear();
            foreach (clObject o in clList)
                foreach (BetterListViewItem item in mainList.Items)
                    if (item.SubItems[NameColumn.Index].Text == o.sI600 && item.SubItems[CodeColumn.Index].Text == o.sI500)
                    {
                        item.Selected = item.Focused = true;
                        item.EnsureVisible();
                    }
        }

        public List<clObject> _TObjectenSelected()
        {
            List<clObject> selected = new List<clObject>();
            foreach (BetterListViewItem item in mainList.SelectedItems)
                selected.Add(new clObject { sI600 = item.SubItems[NameColumn.Index].Text, sI500 = item.SubItems[CodeColumn.Index].Text });
            return selected;
        }

        /// <summary>Editing a record is offered only while the project may be changed.</summary>
        public void _Muteerbaar()
        {
            saveButton.Visible = Project == null || Project.bMuteer;
        }

        public void _Opmaken()
        {
            // Body missing from the delivered source.
        }

        /// <summary>
        /// A selection made by mouse or key (the list's Tag says which) is handled once the button
        /// or key is released; then the shell is told and the record is shown.
        /// </summary>
        private void MainListSelectionChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mainList.Tag as string))
                return;
            _Send_SelectieChanged?.Invoke();
            ShowSelectedRecord();
        }

        /// <summary>Shows the loading panel with its progress bar running from min to max.</summary>
        private void ShowLoadingPanel(int min, int max)
        {
            ProgressBar.Minimum = min;
            ProgressBar.Maximum = Math.Max(min, max);
            ProgressBar.Value = min;
            LoadingPanel.Visible = true;
            LoadingPanel.BringToFront();
            LoadingPanel.Refresh();
        }

        /// <summary>Enables or disables the field control of that name.</summary>
        private void SetFieldEnabled(bool enabled, string field)
        {
            foreach (Control c in Controls.Find(field, true))
                c.Enabled = enabled;
        }

        private object anr(string value)
        {
            // Body missing from the delivered source.
            return null;
        }

        private string RatingText(string code, System.Data.DataView ratingView)
        {
            // Body missing from the delivered source.
            return "";
        }

        private System.Data.DataView aoc()
        {
            // Body missing from the delivered source.
            return null;
        }

        private void ahk(object sender, EventArgs e)
        {
            // Body missing from the delivered source.
        }

        private string ahg()
        {
            // Body missing from the delivered source.
            return "";
        }

        private void akk()
        {
            // Body missing from the delivered source.
        }

        private void akn()
        {
            // Body missing from the delivered source.
        }

        private void akm()
        {
            // Body missing from the delivered source.
        }

        private void akl()
        {
            // Body missing from the delivered source.
        }

        private void fillVoltooiing()
        {
            // Body missing from the delivered source.
        }

        /// <summary>Exports the selected ledgers' files to a zip.</summary>
        private void ExportMenuClick(object sender, EventArgs e)
        {
            ExportFilesToZip("");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private static BetterListViewColumnHeader Column(BetterListView list, string text, int width)
        {
            BetterListViewColumnHeader column = new BetterListViewColumnHeader { Text = text, Width = width, Style = BetterListViewColumnHeaderStyle.Sortable };
            list.Columns.Add(column);
            return column;
        }

        private static TextBox Field(GroupBox group, string name, string caption)
        {
            int row = group.Controls.Count / 2;
            group.Controls.Add(new Label { Text = caption, Location = new Point(8, 22 + row * 26), AutoSize = true });
            TextBox box = new TextBox { Name = name, Location = new Point(110, 19 + row * 26), Width = 180 };
            group.Controls.Add(box);
            return box;
        }

        private static Label Value(Control parent, string name, int x, int y)
        {
            Label label = new Label { Name = name, Location = new Point(x, y), AutoSize = true };
            parent.Controls.Add(label);
            return label;
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(objecten));
            SuspendLayout();

            MainTabs = new Dotnetrix.Controls.TabControlEX { Dock = DockStyle.Fill };
            RegisterTab = new TabPage("register");
            LedgerTab = new TabPage("leggers");
            ReportTab = new TabPage("") { Enabled = false };
            MainTabs.TabPages.AddRange(new[] { RegisterTab, LedgerTab, ReportTab });
            MainTabs.SelectedIndexChanging += new Dotnetrix.Controls.TabPageChangeEventHandler(OnTabSelecting);

            // The register: the object list, its totals and the selected record.
            Panel topPanel = new Panel { Dock = DockStyle.Top, Height = 34 };
            nameTextBox = new TextBox { Name = "nameTextBox", Location = new Point(6, 6), Width = 120 };
            nameTextBox.TextChanged += new EventHandler(OnNameChanged);
            nameTextBox.KeyDown += new KeyEventHandler(OnEnterKeyDown);
            searchButton = new Button { Text = "Zoeken", Location = new Point(132, 4) };
            searchButton.Click += new EventHandler(SearchCurrentTab);
            matchCheckBox = new CheckBox { Text = "Zonder activiteit", Location = new Point(212, 7), AutoSize = true };
            mapButton = new Button { Text = "Kaart", Location = new Point(340, 4) };
            mapButton.Click += new EventHandler(OnShowMapClick);
            statusLabel = Value(topPanel, "statusLabel", 420, 9);
            StatusLabel = Value(topPanel, "StatusLabel", 560, 9);
            topPanel.Controls.AddRange(new Control[] { nameTextBox, searchButton, matchCheckBox, mapButton });

            mainList = new BetterListView { Name = "mainList", Dock = DockStyle.Fill, HideSelectionMode = BetterListViewHideSelectionMode.KeepSelection };
            NameColumn = Column(mainList, "Project", 70);
            CodeColumn = Column(mainList, "Locatie", 70);
            act = Column(mainList, "Persoon", 90);
            ColumnSource = Column(mainList, "Adres", 150);
            AmountColumn = Column(mainList, "Object", 70);
            ColumnDate = Column(mainList, "Waarde", 70);
            ColumnOwner = Column(mainList, "Datum", 70);
            ColumnLocation = Column(mainList, "Ingang", 70);
            ColumnAmount = Column(mainList, "Aantal", 50);
            ColumnStatus = Column(mainList, "Status", 50);
            ColumnFlagA = Column(mainList, "A", 30);
            ColumnFlagB = Column(mainList, "B", 30);
            ColumnMatch = Column(mainList, "Score", 50);
            ColumnRating = Column(mainList, "Beoordeling", 70);
            ColumnDetails = Column(mainList, "Details", 120);
            mainList.SelectedIndexChanged += new EventHandler(MainListSelectionChanged);
            mainList.MouseDown += new MouseEventHandler(SetListTag);
            mainList.MouseUp += new MouseEventHandler(ClearListTagAndReload);
            mainList.KeyDown += new KeyEventHandler(HandleSelectAllKey);
            mainList.KeyUp += new KeyEventHandler(ClearListTag);

            Panel totalsPanel = new Panel { Dock = DockStyle.Bottom, Height = 24 };
            LabelTotal = Value(totalsPanel, "LabelTotal", 6, 4);
            LabelSum = Value(totalsPanel, "LabelSum", 80, 4);
            LabelDone = Value(totalsPanel, "LabelDone", 160, 4);
            LabelRemaining = Value(totalsPanel, "LabelRemaining", 240, 4);
            LabelOther = Value(totalsPanel, "LabelOther", 320, 4);
            LabelPriority = Value(totalsPanel, "LabelPriority", 400, 4);

            Panel recordPanel = new Panel { Dock = DockStyle.Right, Width = 620, AutoScroll = true };
            generalGroup = new GroupBox { Text = "Algemeen", Location = new Point(4, 4), Size = new Size(300, 190) };
            periodBox = Field(generalGroup, "periodBox", "Periode");
            companyBox = Field(generalGroup, "companyBox", "Bedrijf");
            lastNameBox = Field(generalGroup, "lastNameBox", "Achternaam");
            firstNameBox = Field(generalGroup, "firstNameBox", "Voornaam");
            birthDateBox = Field(generalGroup, "birthDateBox", "Datum");
            countryBox = Field(generalGroup, "countryBox", "Land");
            contactGroup = new GroupBox { Text = "Contact", Location = new Point(310, 4), Size = new Size(300, 190) };
            cityBox = Field(contactGroup, "cityBox", "Gebruiker");
            remarksBox = Field(contactGroup, "remarksBox", "Straat");
            phoneBox = Field(contactGroup, "phoneBox", "Huisnummer");
            emailBox = Field(contactGroup, "emailBox", "Toevoeging");
            cityBox2 = Field(contactGroup, "cityBox2", "Verplaatsing");
            billingGroup = new GroupBox { Text = "Gegevens", Location = new Point(4, 198), Size = new Size(300, 110) };
            imagePathBox = Field(billingGroup, "imagePathBox", "Foto");
            emailBox2 = Field(billingGroup, "emailBox2", "Informatie");
            browseButton = new Button { Text = "...", Location = new Point(270, 18), Size = new Size(24, 22) };
            browseButton.Click += new EventHandler(BrowseForFile);
            billingGroup.Controls.Add(browseButton);
            activeCheckBox = new CheckBox { Text = "Definitief", Location = new Point(110, 74), AutoSize = true, Enabled = false };
            activeCheckBox.CheckedChanged += new EventHandler(UpdateFieldEnabled);
            billingGroup.Controls.Add(activeCheckBox);
            remarkGroup = new GroupBox { Text = "Opmerkingen", Location = new Point(310, 198), Size = new Size(300, 110) };
            notesBox = Field(remarkGroup, "notesBox", "Locatie");
            foreach (GroupBox group in new[] { generalGroup, contactGroup, billingGroup, remarkGroup })
                foreach (Control c in group.Controls)
                    if (c is TextBox) c.KeyDown += new KeyEventHandler(OnKeyDown);
            saveButton = new Button { Name = "saveButton", Text = "Wijzigen", Location = new Point(4, 314) };
            saveButton.Click += new EventHandler(ResetFormFields);
            RunButton = new Button { Name = "RunButton", Text = "Opslaan", Location = new Point(84, 314), Enabled = false };
            RunButton.Click += new EventHandler(SaveRecord);
            newButton = new Button { Name = "newButton", Text = "Herstellen", Location = new Point(164, 314), Enabled = false };
            newButton.Click += new EventHandler(NewRecord);
            deleteButton = new Button { Name = "deleteButton", Text = "Verwijderen", Location = new Point(244, 314), Enabled = false };
            previewPicture = new PictureBox { Location = new Point(4, 344), Size = new Size(160, 120), BorderStyle = BorderStyle.FixedSingle };
            pathLabel = Value(recordPanel, "pathLabel", 170, 344);
            NameLabel = Value(recordPanel, "NameLabel", 170, 362);
            categoryLabel = Value(recordPanel, "categoryLabel", 170, 380);
            CategoryLabel = Value(recordPanel, "CategoryLabel", 310, 380);
            GroupLabel = Value(recordPanel, "GroupLabel", 450, 380);
            averageLabel = Value(recordPanel, "averageLabel", 170, 398);
            totalALabel = Value(recordPanel, "totalALabel", 170, 416);
            totalBLabel = Value(recordPanel, "totalBLabel", 240, 416);
            totalCLabel = Value(recordPanel, "totalCLabel", 310, 416);
            totalDLabel = Value(recordPanel, "totalDLabel", 380, 416);
            totalELabel = Value(recordPanel, "totalELabel", 450, 416);
            recordPanel.Controls.AddRange(new Control[] { generalGroup, contactGroup, billingGroup, remarkGroup, saveButton, RunButton, newButton, deleteButton, previewPicture });
            RegisterTab.Controls.AddRange(new Control[] { mainList, recordPanel, totalsPanel, topPanel });

            // The issued ledgers: the details of the chosen object and the search result.
            detailList = new BetterListView { Name = "detailList", Dock = DockStyle.Left, Width = 160 };
            detailColumn = Column(detailList, "Legger", 140);
            resultList = new BetterListView { Name = "resultList", Dock = DockStyle.Fill, HideSelectionMode = BetterListViewHideSelectionMode.KeepSelection };
            resultColumnOne = Column(resultList, "Uitgifte", 80);
            resultColumnTwo = Column(resultList, "Uur", 50);
            resultColumnThree = Column(resultList, "Aan", 80);
            resultColumnFour = Column(resultList, "Gebruiker", 80);
            resultColumnFive = Column(resultList, "Straat", 120);
            resultColumnSix = Column(resultList, "Huisnr", 50);
            resultColumnSeven = Column(resultList, "Postcode", 60);
            resultColumnEight = Column(resultList, "Kad. gemeente", 90);
            resultColumnNine = Column(resultList, "Wijk", 80);
            resultColumnTen = Column(resultList, "Legger", 160);
            ledgerSearchButton = new Button { Text = "Zoeken", Dock = DockStyle.Top };
            ledgerSearchButton.Click += new EventHandler(SearchAndLoad);
            detailMenu = new ContextMenuStrip(components);
            editMenu = new ToolStripMenuItem("Wijzigen");
            exportMenu = new ToolStripMenuItem("Exporteren naar zip");
            exportMenu.Click += new EventHandler(ExportMenuClick);
            copyMenu = new ToolStripMenuItem("Kopiëren");
            deleteMenu = new ToolStripMenuItem("Verwijderen");
            multiSelectMenu = new ToolStripMenuItem("Meerdere");
            selectAllMenu = new ToolStripMenuItem("Alles selecteren");
            detailMenu.Items.AddRange(new ToolStripItem[] { editMenu, exportMenu, copyMenu, deleteMenu, multiSelectMenu, selectAllMenu });
            detailMenu.Opening += new CancelEventHandler(OnMenuOpening);
            resultList.ContextMenuStrip = detailList.ContextMenuStrip = detailMenu;
            LedgerTab.Controls.AddRange(new Control[] { resultList, detailList, ledgerSearchButton });

            // The photo report.
            ReportItemList = new ListView { Name = "ReportItemList", Dock = DockStyle.Fill };
            ReportItemList.KeyDown += new KeyEventHandler(OnSelectAllKeyDown);
            printButton = new Button { Text = "Afdrukken", Dock = DockStyle.Top };
            printButton.Click += new EventHandler(PrintReport);
            ReportTab.Controls.AddRange(new Control[] { ReportItemList, printButton });

            // The list's menu: reports, the report tab, the oprognose import and the options.
            mainMenu = new ContextMenuStrip(components);
            mijToevoeg = new ToolStripMenuItem("Objectrapport") { Name = "mijToevoeg" };
            mijVerwijderen = new ToolStripMenuItem("WOZ-lijst") { Name = "mijVerwijderen" };
            mijToevgVerwijdering = new ToolStripMenuItem("Verwijdering toevoegen") { Name = "mijToevgVerwijdering" };
            mijVerwijderenVerwijdering = new ToolStripMenuItem("Verwijdering verwijderen") { Name = "mijVerwijderenVerwijdering" };
            mijToevgWzhlevrng = new ToolStripMenuItem("Levering toevoegen") { Name = "mijToevgWzhlevrng" };
            mijVerwijderenWzhlevrng = new ToolStripMenuItem("Levering verwijderen") { Name = "mijVerwijderenWzhlevrng" };
            foreach (ToolStripMenuItem item in new[] { mijToevoeg, mijVerwijderen, mijToevgVerwijdering, mijVerwijderenVerwijdering, mijToevgWzhlevrng, mijVerwijderenWzhlevrng })
                item.Click += new EventHandler(OnMenuItemClick);
            ShowReportTabItem = new ToolStripMenuItem("Fotorapport tonen");
            ShowReportTabItem.Click += new EventHandler(OnShowTabChanged);
            MenuSeparatorTop = new ToolStripSeparator();
            OprognoseMenuItem = new ToolStripMenuItem("Oprognose import") { Visible = false };
            OprognoseMenuItem.Click += new EventHandler(OpenImportDialog);
            AdminMenuItem = new ToolStripMenuItem("Beheer");
            SeparatorBottom = new ToolStripSeparator();
            HelpMenuItem = new ToolStripMenuItem("Help");
            mainMenu.Items.AddRange(new ToolStripItem[] { mijToevoeg, mijVerwijderen, mijToevgVerwijdering, mijVerwijderenVerwijdering, mijToevgWzhlevrng,
                mijVerwijderenWzhlevrng, ShowReportTabItem, MenuSeparatorTop, OprognoseMenuItem, AdminMenuItem, SeparatorBottom, HelpMenuItem });
            mainList.ContextMenuStrip = mainMenu;

            fileIcons = new ImageList(components) { ImageStream = (ImageListStreamer)resources.GetObject("fileIcons.ImageStream") };
            StatusImages = new ImageList(components) { ImageStream = (ImageListStreamer)resources.GetObject("StatusImages.ImageStream") };
            openDialog = new OpenFileDialog();
            saveDialog = new SaveFileDialog();
            ProgressBar = new ProgressBar { Dock = DockStyle.Bottom, Height = 16 };
            LoadingPanel = new Panel { Size = new Size(300, 40), Location = new Point(300, 200), Visible = false, BorderStyle = BorderStyle.FixedSingle };
            LoadingPanel.Controls.Add(new Label { Text = "Bezig met laden...", Dock = DockStyle.Top });
            LoadingPanel.Controls.Add(ProgressBar);
            worker = new BackgroundWorker();
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnWorkerCompleted);

            Controls.Add(LoadingPanel);
            Controls.Add(MainTabs);
            ClientSize = new Size(1200, 700);
            Font = new Font("Microsoft Sans Serif", 8.25F);
            Name = "objecten";
            Text = "Objecten";
            Load += new EventHandler(objecten_Load);
            FormClosing += new FormClosingEventHandler(OnFormClosing);
            ResumeLayout(false);
        }
    }
}
