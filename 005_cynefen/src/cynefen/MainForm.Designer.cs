namespace cynefen
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer-built layout; handlers and resolved strings are wired up elsewhere.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataVisualization.Charting.ChartArea ChartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend Legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Title Title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title Title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title Title3 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.contextMenu02 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem004 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem015 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator16 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem019 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem031 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem073 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem074 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem100 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem032 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem075 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem076 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem033 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem077 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem078 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem072 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem169 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem114 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem115 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem116 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem117 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem118 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem140 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem141 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem142 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem159 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem151 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem079 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem136 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem121 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator20 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem107 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem108 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem109 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem113 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem123 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem110 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator21 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem111 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator26 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem139 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator30 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem163 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem052 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator18 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem120 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem167 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator24 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem053 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem063 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem104 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem137 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem093 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem094 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator22 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem112 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem135 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem155 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem160 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator27 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem144 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem146 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem152 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem154 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem153 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem147 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem148 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem149 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem150 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem168 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu01 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem001 = new System.Windows.Forms.ToolStripMenuItem();
            this.infoLabel01 = new System.Windows.Forms.Label();
            this.infoLabel02 = new System.Windows.Forms.Label();
            this.filterLabel5 = new System.Windows.Forms.Label();
            this.filterLabel4 = new System.Windows.Forms.Label();
            this.filterLabel3 = new System.Windows.Forms.Label();
            this.filterLabel2 = new System.Windows.Forms.Label();
            this.filterLabel1 = new System.Windows.Forms.Label();
            this.infoLabel08 = new System.Windows.Forms.Label();
            this.infoLabel09 = new System.Windows.Forms.Label();
            this.infoLabel10 = new System.Windows.Forms.Label();
            this.infoLabel11 = new System.Windows.Forms.Label();
            this.infoLabel12 = new System.Windows.Forms.Label();
            this.infoLabel13 = new System.Windows.Forms.Label();
            this.infoLabel14 = new System.Windows.Forms.Label();
            this.infoLabel15 = new System.Windows.Forms.Label();
            this.infoLabel16 = new System.Windows.Forms.Label();
            this.infoLabel17 = new System.Windows.Forms.Label();
            this.infoLabel18 = new System.Windows.Forms.Label();
            this.infoLabel19 = new System.Windows.Forms.Label();
            this.infoLabel20 = new System.Windows.Forms.Label();
            this.infoLabel21 = new System.Windows.Forms.Label();
            this.group01 = new System.Windows.Forms.GroupBox();
            this.detailGroupBox = new System.Windows.Forms.GroupBox();
            this.infoLabel30 = new System.Windows.Forms.Label();
            this.infoLabel31 = new System.Windows.Forms.Label();
            this.infoLabel22 = new System.Windows.Forms.Label();
            this.infoLabel23 = new System.Windows.Forms.Label();
            this.infoLabel24 = new System.Windows.Forms.Label();
            this.infoLabel25 = new System.Windows.Forms.Label();
            this.infoLabel26 = new System.Windows.Forms.Label();
            this.infoLabel27 = new System.Windows.Forms.Label();
            this.infoLabel28 = new System.Windows.Forms.Label();
            this.infoLabel29 = new System.Windows.Forms.Label();
            this.infoLabel48 = new System.Windows.Forms.Label();
            this.searchTextBox = new System.Windows.Forms.TextBox();
            this.infoLabel32 = new System.Windows.Forms.Label();
            this.group03 = new System.Windows.Forms.GroupBox();
            this.checkBox01 = new System.Windows.Forms.CheckBox();
            this.autoRefreshCheckBox = new System.Windows.Forms.CheckBox();
            this.picture03 = new System.Windows.Forms.PictureBox();
            this.actionButton01 = new System.Windows.Forms.Button();
            this.actionButton02 = new System.Windows.Forms.Button();
            this.textBox01 = new System.Windows.Forms.TextBox();
            this.infoLabel33 = new System.Windows.Forms.Label();
            this.infoLabel34 = new System.Windows.Forms.Label();
            this.infoLabel40 = new System.Windows.Forms.Label();
            this.infoLabel41 = new System.Windows.Forms.Label();
            this.textBox02 = new System.Windows.Forms.TextBox();
            this.infoLabel35 = new System.Windows.Forms.Label();
            this.comboBox01 = new System.Windows.Forms.ComboBox();
            this.comboBox02 = new System.Windows.Forms.ComboBox();
            this.comboBox03 = new System.Windows.Forms.ComboBox();
            this.group04 = new System.Windows.Forms.GroupBox();
            this.progressBar = new CustomControls.TheBestProgressBarEver();
            this.imageList01 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenu03 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem002 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem005 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem003 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem038 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem039 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem040 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem041 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem042 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem067 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem087 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem106 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem156 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList02 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenu04 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem069 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem127 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem128 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem129 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem130 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem131 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem162 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator25 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem132 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem133 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem134 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator28 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem145 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem036 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem070 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator06 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem119 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator23 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem007 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem008 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem010 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem009 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator03 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem018 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem028 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem080 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem081 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem029 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem082 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem083 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem030 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem084 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem085 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem034 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem122 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator31 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem164 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator04 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem071 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem086 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem143 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem017 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator07 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem021 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator05 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem006 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator13 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem124 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem125 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem126 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem054 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem105 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu06 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem068 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem055 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem056 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem057 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem058 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem059 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem060 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem061 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem062 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator29 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem161 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem049 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem024 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem020 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem035 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem025 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem047 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem048 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator12 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem037 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem095 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator08 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem023 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem138 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator10 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem088 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem092 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem089 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem090 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem091 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator11 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem022 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.countLabel1 = new System.Windows.Forms.Label();
            this.countLabel2 = new System.Windows.Forms.Label();
            this.countLabel3 = new System.Windows.Forms.Label();
            this.countLabel4 = new System.Windows.Forms.Label();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.serverStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabel02 = new System.Windows.Forms.ToolStripStatusLabel();
            this.clientStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.matchStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabel06 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabel05 = new System.Windows.Forms.ToolStripStatusLabel();
            this.bottomGroupBox = new System.Windows.Forms.GroupBox();
            this.infoLabel84 = new System.Windows.Forms.Label();
            this.infoLabel85 = new System.Windows.Forms.Label();
            this.group08 = new System.Windows.Forms.GroupBox();
            this.infoLabel78 = new System.Windows.Forms.Label();
            this.infoLabel79 = new System.Windows.Forms.Label();
            this.infoLabel45 = new System.Windows.Forms.Label();
            this.infoLabel46 = new System.Windows.Forms.Label();
            this.listView01 = new System.Windows.Forms.ListView();
            this.columnHeader001 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader002 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader003 = new System.Windows.Forms.ColumnHeader();
            this.contextMenu05 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem011 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem012 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem013 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem097 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator01 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem014 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem098 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem099 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem096 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator09 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem044 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem045 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem046 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator02 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem026 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem027 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem043 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator14 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem101 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem102 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem103 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator19 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem064 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem065 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem066 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem051 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem050 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator15 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem016 = new System.Windows.Forms.ToolStripMenuItem();
            this.infoLabel42 = new System.Windows.Forms.Label();
            this.infoLabel43 = new System.Windows.Forms.Label();
            this.infoLabel44 = new System.Windows.Forms.Label();
            this.infoLabel47 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.actionButton03 = new System.Windows.Forms.Button();
            this.picture08 = new System.Windows.Forms.PictureBox();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.picture10 = new System.Windows.Forms.PictureBox();
            this.group06 = new System.Windows.Forms.GroupBox();
            this.infoLabel86 = new System.Windows.Forms.Label();
            this.infoLabel87 = new System.Windows.Forms.Label();
            this.infoLabel49 = new System.Windows.Forms.Label();
            this.infoLabel50 = new System.Windows.Forms.Label();
            this.infoLabel51 = new System.Windows.Forms.Label();
            this.infoLabel52 = new System.Windows.Forms.Label();
            this.infoLabel53 = new System.Windows.Forms.Label();
            this.infoLabel54 = new System.Windows.Forms.Label();
            this.infoLabel55 = new System.Windows.Forms.Label();
            this.infoLabel56 = new System.Windows.Forms.Label();
            this.infoLabel57 = new System.Windows.Forms.Label();
            this.infoLabel58 = new System.Windows.Forms.Label();
            this.infoLabel59 = new System.Windows.Forms.Label();
            this.infoLabel60 = new System.Windows.Forms.Label();
            this.infoLabel61 = new System.Windows.Forms.Label();
            this.infoLabel62 = new System.Windows.Forms.Label();
            this.infoLabel63 = new System.Windows.Forms.Label();
            this.infoLabel64 = new System.Windows.Forms.Label();
            this.infoLabel65 = new System.Windows.Forms.Label();
            this.conceptTextLabel = new System.Windows.Forms.Label();
            this.tabControl = new Dotnetrix.Controls.TabControlEX();
            this.tabPage01 = new Dotnetrix.Controls.TabPageEX();
            this.imageList03 = new System.Windows.Forms.ImageList(this.components);
            this.mainTabPage = new Dotnetrix.Controls.TabPageEX();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.tabPage03 = new Dotnetrix.Controls.TabPageEX();
            this.infoLabel67 = new System.Windows.Forms.Label();
            this.group07 = new System.Windows.Forms.GroupBox();
            this.infoLabel68 = new System.Windows.Forms.Label();
            this.infoLabel69 = new System.Windows.Forms.Label();
            this.infoLabel70 = new System.Windows.Forms.Label();
            this.infoLabel71 = new System.Windows.Forms.Label();
            this.infoLabel72 = new System.Windows.Forms.Label();
            this.infoLabel73 = new System.Windows.Forms.Label();
            this.infoLabel74 = new System.Windows.Forms.Label();
            this.infoLabel75 = new System.Windows.Forms.Label();
            this.infoLabel76 = new System.Windows.Forms.Label();
            this.listView02 = new System.Windows.Forms.ListView();
            this.columnHeader057 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader058 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader059 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader060 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader061 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader062 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader063 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader064 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader065 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader066 = new System.Windows.Forms.ColumnHeader();
            this.picture05 = new System.Windows.Forms.PictureBox();
            this.tabPage04 = new Dotnetrix.Controls.TabPageEX();
            this.infoLabel89 = new System.Windows.Forms.Label();
            this.chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.contextMenu07 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem157 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem158 = new System.Windows.Forms.ToolStripMenuItem();
            this.flowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.actionButton04 = new System.Windows.Forms.Button();
            this.betterListView01 = new ComponentOwl.BetterListView.BetterListView();
            this.betterColumn01 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.betterColumn02 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.betterColumn03 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.betterColumn04 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.betterColumn05 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.tabPage05 = new Dotnetrix.Controls.TabPageEX();
            this.picture11 = new System.Windows.Forms.PictureBox();
            this.textBox03 = new System.Windows.Forms.TextBox();
            this.betterListView02 = new ComponentOwl.BetterListView.BetterListView();
            this.betterColumn06 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.betterColumn07 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.betterColumn08 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.betterColumn09 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.betterColumn10 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.betterColumn11 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.betterColumn12 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.betterColumn13 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.betterColumn14 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.betterColumn15 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.betterColumn16 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.betterColumn17 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.betterColumn18 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.betterColumn19 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.betterColumn20 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.betterColumn21 = new ComponentOwl.BetterListView.BetterListViewColumnHeader();
            this.contextMenu08 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem165 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem166 = new System.Windows.Forms.ToolStripMenuItem();
            this.infoLabel77 = new System.Windows.Forms.Label();
            this.infoLabel80 = new System.Windows.Forms.Label();
            this.infoLabel81 = new System.Windows.Forms.Label();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.infoLabel82 = new System.Windows.Forms.Label();
            this.infoLabel83 = new System.Windows.Forms.Label();
            this.picture06 = new System.Windows.Forms.PictureBox();
            this.picture04 = new System.Windows.Forms.PictureBox();
            this.picture02 = new System.Windows.Forms.PictureBox();
            this.picture01 = new System.Windows.Forms.PictureBox();
            this.picture09 = new System.Windows.Forms.PictureBox();
            this.infoLabel88 = new System.Windows.Forms.Label();
            this.listView = new OAKControls.OAKListView();
            this.columnHeader004 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader005 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader006 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader070 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader007 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader008 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader009 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader010 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader011 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader012 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader013 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader014 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader015 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader016 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader017 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader069 = new System.Windows.Forms.ColumnHeader();
            this.detailListView = new OAKControls.OAKListView();
            this.columnHeader018 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader019 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader020 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader021 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader022 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader023 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader024 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader025 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader026 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader027 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader028 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader029 = new System.Windows.Forms.ColumnHeader();
            this.oakListView03 = new OAKControls.OAKListView();
            this.columnHeader030 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader031 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader032 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader033 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader034 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader035 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader036 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader037 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader038 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader039 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader040 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader041 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader042 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader043 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader044 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader045 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader046 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader047 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader048 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader049 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader050 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader051 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader052 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader053 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader054 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader055 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader056 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader067 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader068 = new System.Windows.Forms.ColumnHeader();
            this.menuItem170 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu02.SuspendLayout();
            this.contextMenu01.SuspendLayout();
            this.group01.SuspendLayout();
            this.detailGroupBox.SuspendLayout();
            this.group03.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture03)).BeginInit();
            this.group04.SuspendLayout();
            this.contextMenu03.SuspendLayout();
            this.contextMenu04.SuspendLayout();
            this.contextMenu06.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.bottomGroupBox.SuspendLayout();
            this.group08.SuspendLayout();
            this.contextMenu05.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture10)).BeginInit();
            this.group06.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage01.SuspendLayout();
            this.mainTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.tabPage03.SuspendLayout();
            this.group07.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture05)).BeginInit();
            this.tabPage04.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            this.contextMenu07.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.betterListView01)).BeginInit();
            this.tabPage05.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.betterListView02)).BeginInit();
            this.contextMenu08.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture09)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenu02
            // 
            this.contextMenu02.Font = new System.Drawing.Font(StringResolver.GetString(24077), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenu02.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem004,
            this.menuItem015,
            this.separator16,
            this.menuItem019,
            this.menuSeparator,
            this.menuItem052,
            this.separator18,
            this.menuItem120,
            this.menuItem167,
            this.separator24,
            this.menuItem053,
            this.menuItem063,
            this.menuItem104,
            this.menuItem137,
            this.menuItem093,
            this.menuItem147,
            this.menuItem168});
            this.contextMenu02.Name = StringResolver.GetString(60309);
            this.contextMenu02.Size = new System.Drawing.Size(195, 336);
            this.contextMenu02.Opening += new System.ComponentModel.CancelEventHandler(this.HideMenusOnClosing);
            // 
            // menuItem004
            // 
            this.menuItem004.Name = StringResolver.GetString(60324);
            this.menuItem004.Size = new System.Drawing.Size(194, 22);
            this.menuItem004.Text = StringResolver.GetString(60329);
            this.menuItem004.Click += new System.EventHandler(this.bfz);
            // 
            // menuItem015
            // 
            this.menuItem015.Name = StringResolver.GetString(60336);
            this.menuItem015.Size = new System.Drawing.Size(194, 22);
            this.menuItem015.Text = StringResolver.GetString(6109);
            this.menuItem015.Click += new System.EventHandler(this.bht);
            // 
            // separator16
            // 
            this.separator16.Name = StringResolver.GetString(60366);
            this.separator16.Size = new System.Drawing.Size(191, 6);
            // 
            // menuItem019
            // 
            this.menuItem019.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem031,
            this.menuItem032,
            this.menuItem033,
            this.menuItem072,
            this.menuItem079,
            this.menuItem136,
            this.menuItem121,
            this.separator20,
            this.menuItem107,
            this.menuItem110,
            this.separator21,
            this.menuItem111,
            this.separator26,
            this.menuItem139,
            this.separator30,
            this.menuItem163});
            this.menuItem019.Name = StringResolver.GetString(60379);
            this.menuItem019.Size = new System.Drawing.Size(194, 22);
            this.menuItem019.Text = StringResolver.GetString(60412);
            // 
            // menuItem031
            // 
            this.menuItem031.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem073,
            this.menuItem074,
            this.menuItem100});
            this.menuItem031.Name = StringResolver.GetString(60163);
            this.menuItem031.Size = new System.Drawing.Size(226, 22);
            this.menuItem031.Text = StringResolver.GetString(60190);
            // 
            // menuItem073
            // 
            this.menuItem073.Name = StringResolver.GetString(60196);
            this.menuItem073.Size = new System.Drawing.Size(152, 22);
            this.menuItem073.Text = StringResolver.GetString(60222);
            this.menuItem073.Click += new System.EventHandler(this.bkv);
            // 
            // menuItem074
            // 
            this.menuItem074.Name = StringResolver.GetString(60230);
            this.menuItem074.Size = new System.Drawing.Size(152, 22);
            this.menuItem074.Text = StringResolver.GetString(60240);
            this.menuItem074.Click += new System.EventHandler(this.bkw);
            // 
            // menuItem100
            // 
            this.menuItem100.Name = StringResolver.GetString(60248);
            this.menuItem100.Size = new System.Drawing.Size(152, 22);
            this.menuItem100.Text = StringResolver.GetString(60287);
            this.menuItem100.Click += new System.EventHandler(this.blt);
            // 
            // menuItem032
            // 
            this.menuItem032.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem075,
            this.menuItem076});
            this.menuItem032.Name = StringResolver.GetString(59532);
            this.menuItem032.Size = new System.Drawing.Size(226, 22);
            this.menuItem032.Text = StringResolver.GetString(59547);
            // 
            // menuItem075
            // 
            this.menuItem075.Name = StringResolver.GetString(59571);
            this.menuItem075.Size = new System.Drawing.Size(108, 22);
            this.menuItem075.Text = StringResolver.GetString(60222);
            this.menuItem075.Click += new System.EventHandler(this.bku);
            // 
            // menuItem076
            // 
            this.menuItem076.Name = StringResolver.GetString(59597);
            this.menuItem076.Size = new System.Drawing.Size(108, 22);
            this.menuItem076.Text = StringResolver.GetString(60240);
            this.menuItem076.Click += new System.EventHandler(this.bkt);
            // 
            // menuItem033
            // 
            this.menuItem033.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem077,
            this.menuItem078});
            this.menuItem033.Name = StringResolver.GetString(59623);
            this.menuItem033.Size = new System.Drawing.Size(226, 22);
            this.menuItem033.Text = StringResolver.GetString(59634);
            // 
            // menuItem077
            // 
            this.menuItem077.Name = StringResolver.GetString(59407);
            this.menuItem077.Size = new System.Drawing.Size(108, 22);
            this.menuItem077.Text = StringResolver.GetString(60222);
            this.menuItem077.Click += new System.EventHandler(this.bkx);
            // 
            // menuItem078
            // 
            this.menuItem078.Name = StringResolver.GetString(59417);
            this.menuItem078.Size = new System.Drawing.Size(108, 22);
            this.menuItem078.Text = StringResolver.GetString(60240);
            this.menuItem078.Click += new System.EventHandler(this.bky);
            // 
            // menuItem072
            // 
            this.menuItem072.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem169,
            this.menuItem114,
            this.menuItem115,
            this.menuItem116,
            this.menuItem117,
            this.menuItem118,
            this.menuItem140,
            this.menuItem151});
            this.menuItem072.Name = StringResolver.GetString(59443);
            this.menuItem072.Size = new System.Drawing.Size(226, 22);
            this.menuItem072.Text = StringResolver.GetString(59470);
            // 
            // menuItem169
            // 
            this.menuItem169.Name = StringResolver.GetString(59490);
            this.menuItem169.Size = new System.Drawing.Size(155, 22);
            this.menuItem169.Text = StringResolver.GetString(59496);
            this.menuItem169.Click += new System.EventHandler(this.bqf);
            // 
            // menuItem114
            // 
            this.menuItem114.Name = StringResolver.GetString(59515);
            this.menuItem114.Size = new System.Drawing.Size(155, 22);
            this.menuItem114.Text = StringResolver.GetString(59797);
            this.menuItem114.Click += new System.EventHandler(this.bla);
            // 
            // menuItem115
            // 
            this.menuItem115.Name = StringResolver.GetString(59815);
            this.menuItem115.Size = new System.Drawing.Size(155, 22);
            this.menuItem115.Text = StringResolver.GetString(59825);
            this.menuItem115.Click += new System.EventHandler(this.bmm);
            // 
            // menuItem116
            // 
            this.menuItem116.Name = StringResolver.GetString(59843);
            this.menuItem116.Size = new System.Drawing.Size(155, 22);
            this.menuItem116.Text = StringResolver.GetString(59869);
            this.menuItem116.Click += new System.EventHandler(this.bmn);
            // 
            // menuItem117
            // 
            this.menuItem117.Name = StringResolver.GetString(59875);
            this.menuItem117.Size = new System.Drawing.Size(155, 22);
            this.menuItem117.Text = StringResolver.GetString(59901);
            this.menuItem117.Click += new System.EventHandler(this.bmo);
            // 
            // menuItem118
            // 
            this.menuItem118.Name = StringResolver.GetString(59662);
            this.menuItem118.Size = new System.Drawing.Size(155, 22);
            this.menuItem118.Text = StringResolver.GetString(59672);
            this.menuItem118.Click += new System.EventHandler(this.bmp);
            // 
            // menuItem140
            // 
            this.menuItem140.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem141,
            this.menuItem142,
            this.menuItem159});
            this.menuItem140.Name = StringResolver.GetString(59688);
            this.menuItem140.Size = new System.Drawing.Size(155, 22);
            this.menuItem140.Text = StringResolver.GetString(59727);
            // 
            // menuItem141
            // 
            this.menuItem141.Name = StringResolver.GetString(59733);
            this.menuItem141.Size = new System.Drawing.Size(108, 22);
            this.menuItem141.Text = StringResolver.GetString(60222);
            this.menuItem141.Click += new System.EventHandler(this.bmu);
            // 
            // menuItem142
            // 
            this.menuItem142.Name = StringResolver.GetString(59753);
            this.menuItem142.Size = new System.Drawing.Size(108, 22);
            this.menuItem142.Text = StringResolver.GetString(60240);
            this.menuItem142.Click += new System.EventHandler(this.bmv);
            // 
            // menuItem159
            // 
            this.menuItem159.Name = StringResolver.GetString(59021);
            this.menuItem159.Size = new System.Drawing.Size(108, 22);
            this.menuItem159.Text = StringResolver.GetString(59051);
            this.menuItem159.Click += new System.EventHandler(this.bow);
            // 
            // menuItem151
            // 
            this.menuItem151.Name = StringResolver.GetString(59059);
            this.menuItem151.Size = new System.Drawing.Size(155, 22);
            this.menuItem151.Text = StringResolver.GetString(59092);
            this.menuItem151.Click += new System.EventHandler(this.bny);
            // 
            // menuItem079
            // 
            this.menuItem079.Name = StringResolver.GetString(59111);
            this.menuItem079.Size = new System.Drawing.Size(226, 22);
            this.menuItem079.Text = StringResolver.GetString(59122);
            this.menuItem079.Click += new System.EventHandler(this.bkz);
            // 
            // menuItem136
            // 
            this.menuItem136.Name = StringResolver.GetString(58885);
            this.menuItem136.Size = new System.Drawing.Size(226, 22);
            this.menuItem136.Text = StringResolver.GetString(58896);
            this.menuItem136.Click += new System.EventHandler(this.bnm);
            // 
            // menuItem121
            // 
            this.menuItem121.Name = StringResolver.GetString(58927);
            this.menuItem121.Size = new System.Drawing.Size(226, 22);
            this.menuItem121.Text = StringResolver.GetString(58949);
            this.menuItem121.Click += new System.EventHandler(this.bmy);
            // 
            // separator20
            // 
            this.separator20.Name = StringResolver.GetString(58954);
            this.separator20.Size = new System.Drawing.Size(223, 6);
            // 
            // menuItem107
            // 
            this.menuItem107.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem108,
            this.menuItem109,
            this.menuItem113,
            this.menuItem123});
            this.menuItem107.Name = StringResolver.GetString(58983);
            this.menuItem107.Size = new System.Drawing.Size(226, 22);
            this.menuItem107.Text = StringResolver.GetString(58993);
            // 
            // menuItem108
            // 
            this.menuItem108.Name = StringResolver.GetString(59003);
            this.menuItem108.Size = new System.Drawing.Size(176, 22);
            this.menuItem108.Text = StringResolver.GetString(59285);
            this.menuItem108.Click += new System.EventHandler(this.bmd);
            // 
            // menuItem109
            // 
            this.menuItem109.Name = StringResolver.GetString(59291);
            this.menuItem109.Size = new System.Drawing.Size(176, 22);
            this.menuItem109.Text = StringResolver.GetString(59317);
            this.menuItem109.Click += new System.EventHandler(this.bme);
            // 
            // menuItem113
            // 
            this.menuItem113.Name = StringResolver.GetString(59325);
            this.menuItem113.Size = new System.Drawing.Size(176, 22);
            this.menuItem113.Text = StringResolver.GetString(27200);
            this.menuItem113.Click += new System.EventHandler(this.bmj);
            // 
            // menuItem123
            // 
            this.menuItem123.Name = StringResolver.GetString(59351);
            this.menuItem123.Size = new System.Drawing.Size(176, 22);
            this.menuItem123.Text = StringResolver.GetString(59362);
            this.menuItem123.Click += new System.EventHandler(this.bni);
            // 
            // menuItem110
            // 
            this.menuItem110.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.menuItem110.Font = new System.Drawing.Font(StringResolver.GetString(24077), 9F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuItem110.Name = StringResolver.GetString(59391);
            this.menuItem110.Size = new System.Drawing.Size(226, 22);
            this.menuItem110.Text = StringResolver.GetString(59144);
            this.menuItem110.Visible = false;
            this.menuItem110.Click += new System.EventHandler(this.bmf);
            // 
            // separator21
            // 
            this.separator21.Name = StringResolver.GetString(59164);
            this.separator21.Size = new System.Drawing.Size(223, 6);
            // 
            // menuItem111
            // 
            this.menuItem111.Name = StringResolver.GetString(59181);
            this.menuItem111.Size = new System.Drawing.Size(226, 22);
            this.menuItem111.Text = StringResolver.GetString(59193);
            this.menuItem111.Click += new System.EventHandler(this.bmg);
            // 
            // separator26
            // 
            this.separator26.Name = StringResolver.GetString(59210);
            this.separator26.Size = new System.Drawing.Size(223, 6);
            // 
            // menuItem139
            // 
            this.menuItem139.Name = StringResolver.GetString(59239);
            this.menuItem139.Size = new System.Drawing.Size(226, 22);
            this.menuItem139.Text = StringResolver.GetString(59255);
            this.menuItem139.Click += new System.EventHandler(this.bnr);
            // 
            // separator30
            // 
            this.separator30.Name = StringResolver.GetString(58498);
            this.separator30.Size = new System.Drawing.Size(223, 6);
            // 
            // menuItem163
            // 
            this.menuItem163.Name = StringResolver.GetString(58527);
            this.menuItem163.Size = new System.Drawing.Size(226, 22);
            this.menuItem163.Text = StringResolver.GetString(58548);
            this.menuItem163.Click += new System.EventHandler(this.bpo);
            // 
            // menuSeparator
            // 
            this.menuSeparator.Name = StringResolver.GetString(58557);
            this.menuSeparator.Size = new System.Drawing.Size(191, 6);
            // 
            // menuItem052
            // 
            this.menuItem052.Name = StringResolver.GetString(58582);
            this.menuItem052.Size = new System.Drawing.Size(194, 22);
            this.menuItem052.Text = StringResolver.GetString(58605);
            this.menuItem052.Click += new System.EventHandler(this.bkc);
            // 
            // separator18
            // 
            this.separator18.Name = StringResolver.GetString(58616);
            this.separator18.Size = new System.Drawing.Size(191, 6);
            // 
            // menuItem120
            // 
            this.menuItem120.Name = StringResolver.GetString(58389);
            this.menuItem120.Size = new System.Drawing.Size(194, 22);
            this.menuItem120.Text = StringResolver.GetString(58408);
            this.menuItem120.Visible = false;
            this.menuItem120.Click += new System.EventHandler(this.bms);
            // 
            // menuItem167
            // 
            this.menuItem167.Name = StringResolver.GetString(58435);
            this.menuItem167.Size = new System.Drawing.Size(194, 22);
            this.menuItem167.Text = StringResolver.GetString(58470);
            this.menuItem167.Click += new System.EventHandler(this.bqa);
            // 
            // separator24
            // 
            this.separator24.Name = StringResolver.GetString(58481);
            this.separator24.Size = new System.Drawing.Size(191, 6);
            this.separator24.Visible = false;
            // 
            // menuItem053
            // 
            this.menuItem053.Name = StringResolver.GetString(58768);
            this.menuItem053.Size = new System.Drawing.Size(194, 22);
            this.menuItem053.Text = StringResolver.GetString(58793);
            this.menuItem053.Click += new System.EventHandler(this.bke);
            // 
            // menuItem063
            // 
            this.menuItem063.Name = StringResolver.GetString(58809);
            this.menuItem063.Size = new System.Drawing.Size(194, 22);
            this.menuItem063.Text = StringResolver.GetString(58852);
            this.menuItem063.Click += new System.EventHandler(this.bkh);
            // 
            // menuItem104
            // 
            this.menuItem104.Name = StringResolver.GetString(58867);
            this.menuItem104.Size = new System.Drawing.Size(194, 22);
            this.menuItem104.Text = StringResolver.GetString(58635);
            this.menuItem104.Visible = false;
            this.menuItem104.Click += new System.EventHandler(this.bmc);
            // 
            // menuItem137
            // 
            this.menuItem137.Name = StringResolver.GetString(58648);
            this.menuItem137.Size = new System.Drawing.Size(194, 22);
            this.menuItem137.Text = StringResolver.GetString(58672);
            this.menuItem137.Click += new System.EventHandler(this.bno);
            // 
            // menuItem093
            // 
            this.menuItem093.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem094,
            this.separator22,
            this.menuItem170,
            this.menuItem112,
            this.menuItem135,
            this.menuItem155,
            this.menuItem160,
            this.separator27,
            this.menuItem144,
            this.menuItem146,
            this.menuItem152,
            this.menuItem154,
            this.menuItem153});
            this.menuItem093.Name = StringResolver.GetString(58688);
            this.menuItem093.Size = new System.Drawing.Size(194, 22);
            this.menuItem093.Text = StringResolver.GetString(58712);
            // 
            // menuItem094
            // 
            this.menuItem094.Name = StringResolver.GetString(58723);
            this.menuItem094.Size = new System.Drawing.Size(259, 22);
            this.menuItem094.Text = StringResolver.GetString(58748);
            this.menuItem094.Click += new System.EventHandler(this.bld);
            // 
            // separator22
            // 
            this.separator22.Name = StringResolver.GetString(58006);
            this.separator22.Size = new System.Drawing.Size(256, 6);
            // 
            // menuItem112
            // 
            this.menuItem112.Name = StringResolver.GetString(58009);
            this.menuItem112.Size = new System.Drawing.Size(259, 22);
            this.menuItem112.Text = StringResolver.GetString(58037);
            this.menuItem112.Click += new System.EventHandler(this.bmi);
            // 
            // menuItem135
            // 
            this.menuItem135.Name = StringResolver.GetString(58053);
            this.menuItem135.Size = new System.Drawing.Size(259, 22);
            this.menuItem135.Text = StringResolver.GetString(58069);
            this.menuItem135.Click += new System.EventHandler(this.bnl);
            // 
            // menuItem155
            // 
            this.menuItem155.Name = StringResolver.GetString(58093);
            this.menuItem155.Size = new System.Drawing.Size(259, 22);
            this.menuItem155.Text = StringResolver.GetString(57862);
            this.menuItem155.Click += new System.EventHandler(this.boc);
            // 
            // menuItem160
            // 
            this.menuItem160.Name = StringResolver.GetString(57864);
            this.menuItem160.Size = new System.Drawing.Size(259, 22);
            this.menuItem160.Text = StringResolver.GetString(57892);
            this.menuItem160.Click += new System.EventHandler(this.bod);
            // 
            // separator27
            // 
            this.separator27.Name = StringResolver.GetString(57897);
            this.separator27.Size = new System.Drawing.Size(256, 6);
            // 
            // menuItem144
            // 
            this.menuItem144.Name = StringResolver.GetString(57922);
            this.menuItem144.Size = new System.Drawing.Size(259, 22);
            this.menuItem144.Text = StringResolver.GetString(57947);
            this.menuItem144.ToolTipText = StringResolver.GetString(57976);
            this.menuItem144.Visible = false;
            this.menuItem144.Click += new System.EventHandler(this.bnt);
            // 
            // menuItem146
            // 
            this.menuItem146.Name = StringResolver.GetString(58287);
            this.menuItem146.Size = new System.Drawing.Size(259, 22);
            this.menuItem146.Text = StringResolver.GetString(58307);
            this.menuItem146.ToolTipText = StringResolver.GetString(58336);
            this.menuItem146.Visible = false;
            this.menuItem146.Click += new System.EventHandler(this.bnw);
            // 
            // menuItem152
            // 
            this.menuItem152.Name = StringResolver.GetString(58120);
            this.menuItem152.Size = new System.Drawing.Size(259, 22);
            this.menuItem152.Text = StringResolver.GetString(58166);
            this.menuItem152.Click += new System.EventHandler(this.bnz);
            // 
            // menuItem154
            // 
            this.menuItem154.Name = StringResolver.GetString(58180);
            this.menuItem154.Size = new System.Drawing.Size(259, 22);
            this.menuItem154.Text = StringResolver.GetString(58194);
            this.menuItem154.Click += new System.EventHandler(this.bob);
            // 
            // menuItem153
            // 
            this.menuItem153.Name = StringResolver.GetString(58212);
            this.menuItem153.Size = new System.Drawing.Size(259, 22);
            this.menuItem153.Text = StringResolver.GetString(58228);
            this.menuItem153.Click += new System.EventHandler(this.boa);
            // 
            // menuItem147
            // 
            this.menuItem147.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem148,
            this.menuItem149,
            this.menuItem150});
            this.menuItem147.Name = StringResolver.GetString(57480);
            this.menuItem147.Size = new System.Drawing.Size(194, 22);
            this.menuItem147.Text = StringResolver.GetString(57497);
            // 
            // menuItem148
            // 
            this.menuItem148.Name = StringResolver.GetString(57518);
            this.menuItem148.Size = new System.Drawing.Size(208, 22);
            this.menuItem148.Text = StringResolver.GetString(57540);
            this.menuItem148.Click += new System.EventHandler(this.bnx);
            // 
            // menuItem149
            // 
            this.menuItem149.Name = StringResolver.GetString(57565);
            this.menuItem149.Size = new System.Drawing.Size(208, 22);
            this.menuItem149.Text = StringResolver.GetString(57584);
            this.menuItem149.Click += new System.EventHandler(this.bnw);
            // 
            // menuItem150
            // 
            this.menuItem150.Name = StringResolver.GetString(57352);
            this.menuItem150.Size = new System.Drawing.Size(208, 22);
            this.menuItem150.Text = StringResolver.GetString(57379);
            this.menuItem150.Click += new System.EventHandler(this.bnt);
            // 
            // menuItem168
            // 
            this.menuItem168.Name = StringResolver.GetString(57394);
            this.menuItem168.Size = new System.Drawing.Size(194, 22);
            this.menuItem168.Text = StringResolver.GetString(57421);
            this.menuItem168.Visible = false;
            this.menuItem168.Click += new System.EventHandler(this.bqe);
            // 
            // contextMenu01
            // 
            this.contextMenu01.Font = new System.Drawing.Font(StringResolver.GetString(24077), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenu01.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem001});
            this.contextMenu01.Name = StringResolver.GetString(57431);
            this.contextMenu01.Size = new System.Drawing.Size(188, 26);
            this.contextMenu01.Opening += new System.ComponentModel.CancelEventHandler(this.blp);
            // 
            // menuItem001
            // 
            this.menuItem001.Name = StringResolver.GetString(57445);
            this.menuItem001.Size = new System.Drawing.Size(187, 22);
            this.menuItem001.Text = StringResolver.GetString(57460);
            this.menuItem001.Click += new System.EventHandler(this.bfq);
            // 
            // infoLabel01
            // 
            this.infoLabel01.AutoSize = true;
            this.infoLabel01.Location = new System.Drawing.Point(6, 147);
            this.infoLabel01.Name = StringResolver.GetString(31478);
            this.infoLabel01.Size = new System.Drawing.Size(54, 13);
            this.infoLabel01.TabIndex = 14;
            this.infoLabel01.Text = StringResolver.GetString(57729);
            // 
            // infoLabel02
            // 
            this.infoLabel02.AutoSize = true;
            this.infoLabel02.Location = new System.Drawing.Point(6, 126);
            this.infoLabel02.Name = StringResolver.GetString(31253);
            this.infoLabel02.Size = new System.Drawing.Size(29, 13);
            this.infoLabel02.TabIndex = 13;
            this.infoLabel02.Text = StringResolver.GetString(56392);
            // 
            // filterLabel5
            // 
            this.filterLabel5.AutoSize = true;
            this.filterLabel5.Location = new System.Drawing.Point(6, 105);
            this.filterLabel5.Name = StringResolver.GetString(57751);
            this.filterLabel5.Size = new System.Drawing.Size(68, 13);
            this.filterLabel5.TabIndex = 12;
            this.filterLabel5.Text = StringResolver.GetString(57756);
            // 
            // filterLabel4
            // 
            this.filterLabel4.AutoSize = true;
            this.filterLabel4.Location = new System.Drawing.Point(6, 84);
            this.filterLabel4.Name = StringResolver.GetString(57763);
            this.filterLabel4.Size = new System.Drawing.Size(63, 13);
            this.filterLabel4.TabIndex = 11;
            this.filterLabel4.Text = StringResolver.GetString(57768);
            // 
            // filterLabel3
            // 
            this.filterLabel3.AutoSize = true;
            this.filterLabel3.Location = new System.Drawing.Point(6, 63);
            this.filterLabel3.Name = StringResolver.GetString(57788);
            this.filterLabel3.Size = new System.Drawing.Size(24, 13);
            this.filterLabel3.TabIndex = 10;
            this.filterLabel3.Text = StringResolver.GetString(18307);
            // 
            // filterLabel2
            // 
            this.filterLabel2.AutoSize = true;
            this.filterLabel2.Location = new System.Drawing.Point(6, 42);
            this.filterLabel2.Name = StringResolver.GetString(57797);
            this.filterLabel2.Size = new System.Drawing.Size(60, 13);
            this.filterLabel2.TabIndex = 9;
            this.filterLabel2.Text = StringResolver.GetString(57802);
            // 
            // filterLabel1
            // 
            this.filterLabel1.AutoSize = true;
            this.filterLabel1.Location = new System.Drawing.Point(6, 21);
            this.filterLabel1.Name = StringResolver.GetString(57808);
            this.filterLabel1.Size = new System.Drawing.Size(73, 13);
            this.filterLabel1.TabIndex = 8;
            this.filterLabel1.Text = StringResolver.GetString(57817);
            // 
            // infoLabel08
            // 
            this.infoLabel08.AutoSize = true;
            this.infoLabel08.Location = new System.Drawing.Point(89, 147);
            this.infoLabel08.Name = StringResolver.GetString(57837);
            this.infoLabel08.Size = new System.Drawing.Size(28, 13);
            this.infoLabel08.TabIndex = 35;
            this.infoLabel08.Text = StringResolver.GetString(601);
            // 
            // infoLabel09
            // 
            this.infoLabel09.AutoSize = true;
            this.infoLabel09.Location = new System.Drawing.Point(89, 126);
            this.infoLabel09.Name = StringResolver.GetString(57842);
            this.infoLabel09.Size = new System.Drawing.Size(28, 13);
            this.infoLabel09.TabIndex = 34;
            this.infoLabel09.Text = StringResolver.GetString(604);
            // 
            // infoLabel10
            // 
            this.infoLabel10.AutoSize = true;
            this.infoLabel10.Location = new System.Drawing.Point(89, 105);
            this.infoLabel10.Name = StringResolver.GetString(57851);
            this.infoLabel10.Size = new System.Drawing.Size(34, 13);
            this.infoLabel10.TabIndex = 33;
            this.infoLabel10.Text = StringResolver.GetString(638);
            // 
            // infoLabel11
            // 
            this.infoLabel11.AutoSize = true;
            this.infoLabel11.Location = new System.Drawing.Point(89, 84);
            this.infoLabel11.Name = StringResolver.GetString(57600);
            this.infoLabel11.Size = new System.Drawing.Size(34, 13);
            this.infoLabel11.TabIndex = 32;
            this.infoLabel11.Text = StringResolver.GetString(629);
            // 
            // infoLabel12
            // 
            this.infoLabel12.AutoSize = true;
            this.infoLabel12.Location = new System.Drawing.Point(89, 63);
            this.infoLabel12.Name = StringResolver.GetString(57609);
            this.infoLabel12.Size = new System.Drawing.Size(34, 13);
            this.infoLabel12.TabIndex = 31;
            this.infoLabel12.Text = StringResolver.GetString(616);
            // 
            // infoLabel13
            // 
            this.infoLabel13.AutoSize = true;
            this.infoLabel13.Location = new System.Drawing.Point(89, 42);
            this.infoLabel13.Name = StringResolver.GetString(57630);
            this.infoLabel13.Size = new System.Drawing.Size(34, 13);
            this.infoLabel13.TabIndex = 30;
            this.infoLabel13.Text = StringResolver.GetString(623);
            // 
            // infoLabel14
            // 
            this.infoLabel14.AutoSize = true;
            this.infoLabel14.Location = new System.Drawing.Point(89, 21);
            this.infoLabel14.Name = StringResolver.GetString(57639);
            this.infoLabel14.Size = new System.Drawing.Size(34, 13);
            this.infoLabel14.TabIndex = 29;
            this.infoLabel14.Text = StringResolver.GetString(610);
            // 
            // infoLabel15
            // 
            this.infoLabel15.AutoSize = true;
            this.infoLabel15.Location = new System.Drawing.Point(124, 147);
            this.infoLabel15.Name = StringResolver.GetString(57644);
            this.infoLabel15.Size = new System.Drawing.Size(32, 13);
            this.infoLabel15.TabIndex = 44;
            this.infoLabel15.Text = StringResolver.GetString(57650);
            // 
            // infoLabel16
            // 
            this.infoLabel16.AutoSize = true;
            this.infoLabel16.Location = new System.Drawing.Point(124, 126);
            this.infoLabel16.Name = StringResolver.GetString(57660);
            this.infoLabel16.Size = new System.Drawing.Size(32, 13);
            this.infoLabel16.TabIndex = 43;
            this.infoLabel16.Text = StringResolver.GetString(57666);
            // 
            // infoLabel17
            // 
            this.infoLabel17.AutoSize = true;
            this.infoLabel17.Location = new System.Drawing.Point(124, 105);
            this.infoLabel17.Name = StringResolver.GetString(57676);
            this.infoLabel17.Size = new System.Drawing.Size(38, 13);
            this.infoLabel17.TabIndex = 42;
            this.infoLabel17.Text = StringResolver.GetString(57682);
            // 
            // infoLabel18
            // 
            this.infoLabel18.AutoSize = true;
            this.infoLabel18.Location = new System.Drawing.Point(124, 84);
            this.infoLabel18.Name = StringResolver.GetString(57692);
            this.infoLabel18.Size = new System.Drawing.Size(38, 13);
            this.infoLabel18.TabIndex = 41;
            this.infoLabel18.Text = StringResolver.GetString(57698);
            // 
            // infoLabel19
            // 
            this.infoLabel19.AutoSize = true;
            this.infoLabel19.Location = new System.Drawing.Point(124, 63);
            this.infoLabel19.Name = StringResolver.GetString(57708);
            this.infoLabel19.Size = new System.Drawing.Size(38, 13);
            this.infoLabel19.TabIndex = 40;
            this.infoLabel19.Text = StringResolver.GetString(57714);
            // 
            // infoLabel20
            // 
            this.infoLabel20.AutoSize = true;
            this.infoLabel20.Location = new System.Drawing.Point(124, 42);
            this.infoLabel20.Name = StringResolver.GetString(57724);
            this.infoLabel20.Size = new System.Drawing.Size(38, 13);
            this.infoLabel20.TabIndex = 39;
            this.infoLabel20.Text = StringResolver.GetString(40578);
            // 
            // infoLabel21
            // 
            this.infoLabel21.AutoSize = true;
            this.infoLabel21.Location = new System.Drawing.Point(124, 21);
            this.infoLabel21.Name = StringResolver.GetString(40588);
            this.infoLabel21.Size = new System.Drawing.Size(38, 13);
            this.infoLabel21.TabIndex = 38;
            this.infoLabel21.Text = StringResolver.GetString(40594);
            // 
            // group01
            // 
            this.group01.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.group01.Controls.Add(this.filterLabel1);
            this.group01.Controls.Add(this.filterLabel2);
            this.group01.Controls.Add(this.filterLabel3);
            this.group01.Controls.Add(this.filterLabel4);
            this.group01.Controls.Add(this.filterLabel5);
            this.group01.Controls.Add(this.infoLabel02);
            this.group01.Controls.Add(this.infoLabel01);
            this.group01.Controls.Add(this.infoLabel14);
            this.group01.Controls.Add(this.infoLabel13);
            this.group01.Controls.Add(this.infoLabel12);
            this.group01.Controls.Add(this.infoLabel11);
            this.group01.Controls.Add(this.infoLabel15);
            this.group01.Controls.Add(this.infoLabel10);
            this.group01.Controls.Add(this.infoLabel16);
            this.group01.Controls.Add(this.infoLabel09);
            this.group01.Controls.Add(this.infoLabel17);
            this.group01.Controls.Add(this.infoLabel08);
            this.group01.Controls.Add(this.infoLabel18);
            this.group01.Controls.Add(this.infoLabel21);
            this.group01.Controls.Add(this.infoLabel19);
            this.group01.Controls.Add(this.infoLabel20);
            this.group01.Location = new System.Drawing.Point(308, 497);
            this.group01.Name = StringResolver.GetString(40604);
            this.group01.Size = new System.Drawing.Size(290, 182);
            this.group01.TabIndex = 56;
            this.group01.TabStop = false;
            this.group01.Text = StringResolver.GetString(18363);
            this.group01.Visible = false;
            // 
            // detailGroupBox
            // 
            this.detailGroupBox.Controls.Add(this.infoLabel30);
            this.detailGroupBox.Controls.Add(this.infoLabel31);
            this.detailGroupBox.Controls.Add(this.infoLabel22);
            this.detailGroupBox.Controls.Add(this.infoLabel23);
            this.detailGroupBox.Controls.Add(this.infoLabel24);
            this.detailGroupBox.Controls.Add(this.infoLabel25);
            this.detailGroupBox.Controls.Add(this.infoLabel26);
            this.detailGroupBox.Controls.Add(this.infoLabel27);
            this.detailGroupBox.Controls.Add(this.infoLabel28);
            this.detailGroupBox.Controls.Add(this.infoLabel29);
            this.detailGroupBox.Controls.Add(this.infoLabel48);
            this.detailGroupBox.Location = new System.Drawing.Point(516, 12);
            this.detailGroupBox.Name = StringResolver.GetString(40619);
            this.detailGroupBox.Size = new System.Drawing.Size(185, 113);
            this.detailGroupBox.TabIndex = 58;
            this.detailGroupBox.TabStop = false;
            this.detailGroupBox.Text = StringResolver.GetString(40637);
            this.detailGroupBox.Visible = false;
            // 
            // infoLabel30
            // 
            this.infoLabel30.ForeColor = System.Drawing.Color.Blue;
            this.infoLabel30.Location = new System.Drawing.Point(140, 42);
            this.infoLabel30.Name = StringResolver.GetString(40643);
            this.infoLabel30.Size = new System.Drawing.Size(39, 21);
            this.infoLabel30.TabIndex = 56;
            this.infoLabel30.Text = StringResolver.GetString(40649);
            this.infoLabel30.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoLabel31
            // 
            this.infoLabel31.ForeColor = System.Drawing.Color.Red;
            this.infoLabel31.Location = new System.Drawing.Point(140, 63);
            this.infoLabel31.Name = StringResolver.GetString(40659);
            this.infoLabel31.Size = new System.Drawing.Size(39, 21);
            this.infoLabel31.TabIndex = 57;
            this.infoLabel31.Text = StringResolver.GetString(40665);
            this.infoLabel31.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoLabel22
            // 
            this.infoLabel22.AutoSize = true;
            this.infoLabel22.Location = new System.Drawing.Point(6, 21);
            this.infoLabel22.Name = StringResolver.GetString(27924);
            this.infoLabel22.Size = new System.Drawing.Size(52, 13);
            this.infoLabel22.TabIndex = 45;
            this.infoLabel22.Text = StringResolver.GetString(40675);
            // 
            // infoLabel23
            // 
            this.infoLabel23.AutoSize = true;
            this.infoLabel23.Location = new System.Drawing.Point(114, 21);
            this.infoLabel23.Name = StringResolver.GetString(27916);
            this.infoLabel23.Size = new System.Drawing.Size(25, 13);
            this.infoLabel23.TabIndex = 46;
            this.infoLabel23.Text = StringResolver.GetString(9942);
            // 
            // infoLabel24
            // 
            this.infoLabel24.AutoSize = true;
            this.infoLabel24.Location = new System.Drawing.Point(6, 42);
            this.infoLabel24.Name = StringResolver.GetString(25277);
            this.infoLabel24.Size = new System.Drawing.Size(35, 13);
            this.infoLabel24.TabIndex = 47;
            this.infoLabel24.Text = StringResolver.GetString(5344);
            // 
            // infoLabel25
            // 
            this.infoLabel25.AutoSize = true;
            this.infoLabel25.Location = new System.Drawing.Point(6, 63);
            this.infoLabel25.Name = StringResolver.GetString(26458);
            this.infoLabel25.Size = new System.Drawing.Size(58, 13);
            this.infoLabel25.TabIndex = 48;
            this.infoLabel25.Text = StringResolver.GetString(40680);
            // 
            // infoLabel26
            // 
            this.infoLabel26.Location = new System.Drawing.Point(66, 21);
            this.infoLabel26.Name = StringResolver.GetString(40700);
            this.infoLabel26.Size = new System.Drawing.Size(49, 21);
            this.infoLabel26.TabIndex = 52;
            this.infoLabel26.Text = StringResolver.GetString(40453);
            this.infoLabel26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoLabel27
            // 
            this.infoLabel27.Location = new System.Drawing.Point(140, 21);
            this.infoLabel27.Name = StringResolver.GetString(40462);
            this.infoLabel27.Size = new System.Drawing.Size(39, 21);
            this.infoLabel27.TabIndex = 53;
            this.infoLabel27.Text = StringResolver.GetString(40471);
            this.infoLabel27.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoLabel28
            // 
            this.infoLabel28.ForeColor = System.Drawing.Color.Blue;
            this.infoLabel28.Location = new System.Drawing.Point(68, 42);
            this.infoLabel28.Name = StringResolver.GetString(40464);
            this.infoLabel28.Size = new System.Drawing.Size(46, 21);
            this.infoLabel28.TabIndex = 54;
            this.infoLabel28.Text = StringResolver.GetString(40473);
            this.infoLabel28.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoLabel29
            // 
            this.infoLabel29.ForeColor = System.Drawing.Color.Red;
            this.infoLabel29.Location = new System.Drawing.Point(66, 63);
            this.infoLabel29.Name = StringResolver.GetString(40482);
            this.infoLabel29.Size = new System.Drawing.Size(45, 21);
            this.infoLabel29.TabIndex = 55;
            this.infoLabel29.Text = StringResolver.GetString(40491);
            this.infoLabel29.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoLabel48
            // 
            this.infoLabel48.AutoSize = true;
            this.infoLabel48.Location = new System.Drawing.Point(64, -3);
            this.infoLabel48.Name = StringResolver.GetString(40500);
            this.infoLabel48.Size = new System.Drawing.Size(24, 13);
            this.infoLabel48.TabIndex = 58;
            this.infoLabel48.Text = StringResolver.GetString(55776);
            this.infoLabel48.Visible = false;
            // 
            // searchTextBox
            // 
            this.searchTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.searchTextBox.Location = new System.Drawing.Point(74, 13);
            this.searchTextBox.Name = StringResolver.GetString(40508);
            this.searchTextBox.Size = new System.Drawing.Size(100, 22);
            this.searchTextBox.TabIndex = 58;
            this.searchTextBox.TextChanged += new System.EventHandler(this.bpy);
            this.searchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bfx);
            // 
            // infoLabel32
            // 
            this.infoLabel32.AutoSize = true;
            this.infoLabel32.Location = new System.Drawing.Point(6, 16);
            this.infoLabel32.Name = StringResolver.GetString(26365);
            this.infoLabel32.Size = new System.Drawing.Size(39, 13);
            this.infoLabel32.TabIndex = 38;
            this.infoLabel32.Text = StringResolver.GetString(1778);
            // 
            // group03
            // 
            this.group03.Controls.Add(this.checkBox01);
            this.group03.Controls.Add(this.autoRefreshCheckBox);
            this.group03.Controls.Add(this.picture03);
            this.group03.Controls.Add(this.actionButton01);
            this.group03.Controls.Add(this.actionButton02);
            this.group03.Controls.Add(this.textBox01);
            this.group03.Controls.Add(this.infoLabel33);
            this.group03.Controls.Add(this.infoLabel34);
            this.group03.Controls.Add(this.infoLabel40);
            this.group03.Controls.Add(this.infoLabel41);
            this.group03.Controls.Add(this.textBox02);
            this.group03.Controls.Add(this.infoLabel35);
            this.group03.Controls.Add(this.comboBox01);
            this.group03.Controls.Add(this.comboBox02);
            this.group03.Controls.Add(this.searchTextBox);
            this.group03.Controls.Add(this.infoLabel32);
            this.group03.Controls.Add(this.comboBox03);
            this.group03.Location = new System.Drawing.Point(55, 12);
            this.group03.Name = StringResolver.GetString(40525);
            this.group03.Size = new System.Drawing.Size(452, 113);
            this.group03.TabIndex = 65;
            this.group03.TabStop = false;
            this.group03.Text = StringResolver.GetString(27352);
            this.group03.Visible = false;
            // 
            // checkBox01
            // 
            this.checkBox01.AutoSize = true;
            this.checkBox01.Location = new System.Drawing.Point(375, 40);
            this.checkBox01.Name = StringResolver.GetString(40528);
            this.checkBox01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox01.Size = new System.Drawing.Size(71, 17);
            this.checkBox01.TabIndex = 76;
            this.checkBox01.Text = StringResolver.GetString(40544);
            this.checkBox01.UseVisualStyleBackColor = true;
            this.checkBox01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bfx);
            // 
            // autoRefreshCheckBox
            // 
            this.autoRefreshCheckBox.AutoSize = true;
            this.autoRefreshCheckBox.Location = new System.Drawing.Point(385, 15);
            this.autoRefreshCheckBox.Name = StringResolver.GetString(40566);
            this.autoRefreshCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.autoRefreshCheckBox.Size = new System.Drawing.Size(55, 17);
            this.autoRefreshCheckBox.TabIndex = 75;
            this.autoRefreshCheckBox.Text = StringResolver.GetString(6022);
            this.autoRefreshCheckBox.UseVisualStyleBackColor = true;
            this.autoRefreshCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bfx);
            // 
            // picture03
            // 
            this.picture03.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(40839))));
            this.picture03.Location = new System.Drawing.Point(420, 87);
            this.picture03.Name = StringResolver.GetString(40849);
            this.picture03.Size = new System.Drawing.Size(18, 18);
            this.picture03.TabIndex = 74;
            this.picture03.TabStop = false;
            this.picture03.Click += new System.EventHandler(this.bfw);
            // 
            // actionButton01
            // 
            this.actionButton01.Location = new System.Drawing.Point(99, 82);
            this.actionButton01.Name = StringResolver.GetString(40865);
            this.actionButton01.Size = new System.Drawing.Size(75, 23);
            this.actionButton01.TabIndex = 72;
            this.actionButton01.Text = StringResolver.GetString(40881);
            this.actionButton01.UseVisualStyleBackColor = true;
            this.actionButton01.Click += new System.EventHandler(this.bez);
            // 
            // actionButton02
            // 
            this.actionButton02.Location = new System.Drawing.Point(11, 82);
            this.actionButton02.Name = StringResolver.GetString(40891);
            this.actionButton02.Size = new System.Drawing.Size(75, 23);
            this.actionButton02.TabIndex = 71;
            this.actionButton02.Text = StringResolver.GetString(40907);
            this.actionButton02.UseVisualStyleBackColor = true;
            this.actionButton02.Click += new System.EventHandler(this.bfa);
            // 
            // textBox01
            // 
            this.textBox01.Location = new System.Drawing.Point(338, 85);
            this.textBox01.Name = StringResolver.GetString(40914);
            this.textBox01.Size = new System.Drawing.Size(31, 22);
            this.textBox01.TabIndex = 70;
            this.textBox01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bfx);
            // 
            // infoLabel33
            // 
            this.infoLabel33.AutoSize = true;
            this.infoLabel33.Location = new System.Drawing.Point(309, 88);
            this.infoLabel33.Name = StringResolver.GetString(24738);
            this.infoLabel33.Size = new System.Drawing.Size(24, 13);
            this.infoLabel33.TabIndex = 69;
            this.infoLabel33.Text = StringResolver.GetString(40930);
            // 
            // infoLabel34
            // 
            this.infoLabel34.AutoSize = true;
            this.infoLabel34.Location = new System.Drawing.Point(195, 88);
            this.infoLabel34.Name = StringResolver.GetString(25269);
            this.infoLabel34.Size = new System.Drawing.Size(77, 13);
            this.infoLabel34.TabIndex = 68;
            this.infoLabel34.Text = StringResolver.GetString(40942);
            // 
            // infoLabel40
            // 
            this.infoLabel40.AutoSize = true;
            this.infoLabel40.Location = new System.Drawing.Point(200, 64);
            this.infoLabel40.Name = StringResolver.GetString(26450);
            this.infoLabel40.Size = new System.Drawing.Size(28, 13);
            this.infoLabel40.TabIndex = 67;
            this.infoLabel40.Text = StringResolver.GetString(1424);
            // 
            // infoLabel41
            // 
            this.infoLabel41.AutoSize = true;
            this.infoLabel41.Location = new System.Drawing.Point(200, 40);
            this.infoLabel41.Name = StringResolver.GetString(26357);
            this.infoLabel41.Size = new System.Drawing.Size(36, 13);
            this.infoLabel41.TabIndex = 66;
            this.infoLabel41.Text = StringResolver.GetString(40947);
            // 
            // textBox02
            // 
            this.textBox02.Location = new System.Drawing.Point(272, 85);
            this.textBox02.Name = StringResolver.GetString(40957);
            this.textBox02.Size = new System.Drawing.Size(31, 22);
            this.textBox02.TabIndex = 65;
            this.textBox02.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bfx);
            // 
            // infoLabel35
            // 
            this.infoLabel35.AutoSize = true;
            this.infoLabel35.Location = new System.Drawing.Point(200, 16);
            this.infoLabel35.Name = StringResolver.GetString(27041);
            this.infoLabel35.Size = new System.Drawing.Size(38, 13);
            this.infoLabel35.TabIndex = 63;
            this.infoLabel35.Text = StringResolver.GetString(3863);
            // 
            // comboBox01
            // 
            this.comboBox01.FormattingEnabled = true;
            this.comboBox01.Location = new System.Drawing.Point(248, 61);
            this.comboBox01.Name = StringResolver.GetString(40717);
            this.comboBox01.Size = new System.Drawing.Size(121, 21);
            this.comboBox01.TabIndex = 64;
            this.comboBox01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bfx);
            // 
            // comboBox02
            // 
            this.comboBox02.FormattingEnabled = true;
            this.comboBox02.Location = new System.Drawing.Point(248, 37);
            this.comboBox02.Name = StringResolver.GetString(40732);
            this.comboBox02.Size = new System.Drawing.Size(121, 21);
            this.comboBox02.TabIndex = 63;
            this.comboBox02.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bfx);
            // 
            // comboBox03
            // 
            this.comboBox03.FormattingEnabled = true;
            this.comboBox03.Location = new System.Drawing.Point(248, 13);
            this.comboBox03.Name = StringResolver.GetString(40748);
            this.comboBox03.Size = new System.Drawing.Size(121, 21);
            this.comboBox03.TabIndex = 62;
            this.comboBox03.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bfx);
            // 
            // group04
            // 
            this.group04.Controls.Add(this.progressBar);
            this.group04.Location = new System.Drawing.Point(706, 94);
            this.group04.Name = StringResolver.GetString(40765);
            this.group04.Size = new System.Drawing.Size(494, 34);
            this.group04.TabIndex = 68;
            this.group04.TabStop = false;
            this.group04.Visible = false;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.progressBar.BarColor = System.Drawing.SystemColors.Highlight;
            this.progressBar.CenterText = StringResolver.GetString(40783);
            this.progressBar.Font = new System.Drawing.Font(StringResolver.GetString(19287), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressBar.Location = new System.Drawing.Point(7, 11);
            this.progressBar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.progressBar.Maximum = 100;
            this.progressBar.Minimum = 0;
            this.progressBar.Name = StringResolver.GetString(40806);
            this.progressBar.ShowPercentage = false;
            this.progressBar.Size = new System.Drawing.Size(480, 19);
            this.progressBar.Step = 10;
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Blocks;
            this.progressBar.TabIndex = 1;
            this.progressBar.Value = 0;
            // 
            // imageList01
            // 
            this.imageList01.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResolver.GetString(40811))));
            this.imageList01.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList01.Images.SetKeyName(0, StringResolver.GetString(40069));
            this.imageList01.Images.SetKeyName(1, StringResolver.GetString(40086));
            this.imageList01.Images.SetKeyName(2, StringResolver.GetString(40099));
            // 
            // contextMenu03
            // 
            this.contextMenu03.Font = new System.Drawing.Font(StringResolver.GetString(24077), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenu03.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem002,
            this.menuItem005,
            this.menuItem003,
            this.menuItem038,
            this.menuItem067,
            this.menuItem087,
            this.menuItem106,
            this.menuItem156});
            this.contextMenu03.Name = StringResolver.GetString(40115);
            this.contextMenu03.Size = new System.Drawing.Size(221, 180);
            this.contextMenu03.Opening += new System.ComponentModel.CancelEventHandler(this.bmb);
            // 
            // menuItem002
            // 
            this.menuItem002.Name = StringResolver.GetString(40132);
            this.menuItem002.Size = new System.Drawing.Size(220, 22);
            this.menuItem002.Text = StringResolver.GetString(40145);
            this.menuItem002.Click += new System.EventHandler(this.bfv);
            // 
            // menuItem005
            // 
            this.menuItem005.Name = StringResolver.GetString(40161);
            this.menuItem005.Size = new System.Drawing.Size(220, 22);
            this.menuItem005.Text = StringResolver.GetString(40191);
            this.menuItem005.Click += new System.EventHandler(this.bgl);
            // 
            // menuItem003
            // 
            this.menuItem003.Enabled = false;
            this.menuItem003.Name = StringResolver.GetString(39936);
            this.menuItem003.Size = new System.Drawing.Size(220, 22);
            this.menuItem003.Text = StringResolver.GetString(39962);
            this.menuItem003.Click += new System.EventHandler(this.bfy);
            // 
            // menuItem038
            // 
            this.menuItem038.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem039,
            this.menuItem040,
            this.menuItem041,
            this.menuItem042});
            this.menuItem038.Name = StringResolver.GetString(39971);
            this.menuItem038.Size = new System.Drawing.Size(220, 22);
            this.menuItem038.Text = StringResolver.GetString(40007);
            // 
            // menuItem039
            // 
            this.menuItem039.Font = new System.Drawing.Font(StringResolver.GetString(24077), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuItem039.Name = StringResolver.GetString(40008);
            this.menuItem039.Size = new System.Drawing.Size(111, 22);
            this.menuItem039.Text = StringResolver.GetString(40024);
            this.menuItem039.Click += new System.EventHandler(this.bji);
            // 
            // menuItem040
            // 
            this.menuItem040.Checked = true;
            this.menuItem040.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuItem040.Font = new System.Drawing.Font(StringResolver.GetString(24077), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuItem040.Name = StringResolver.GetString(40034);
            this.menuItem040.Size = new System.Drawing.Size(111, 22);
            this.menuItem040.Text = StringResolver.GetString(40050);
            this.menuItem040.Click += new System.EventHandler(this.bjj);
            // 
            // menuItem041
            // 
            this.menuItem041.Font = new System.Drawing.Font(StringResolver.GetString(24077), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuItem041.Name = StringResolver.GetString(40060);
            this.menuItem041.Size = new System.Drawing.Size(111, 22);
            this.menuItem041.Text = StringResolver.GetString(40332);
            this.menuItem041.Click += new System.EventHandler(this.bjk);
            // 
            // menuItem042
            // 
            this.menuItem042.Font = new System.Drawing.Font(StringResolver.GetString(24077), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuItem042.Name = StringResolver.GetString(40342);
            this.menuItem042.Size = new System.Drawing.Size(111, 22);
            this.menuItem042.Text = StringResolver.GetString(40359);
            this.menuItem042.Click += new System.EventHandler(this.bjl);
            // 
            // menuItem067
            // 
            this.menuItem067.Font = new System.Drawing.Font(StringResolver.GetString(24077), 8.25F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuItem067.Name = StringResolver.GetString(40366);
            this.menuItem067.Size = new System.Drawing.Size(220, 22);
            this.menuItem067.Text = StringResolver.GetString(40388);
            this.menuItem067.Visible = false;
            this.menuItem067.Click += new System.EventHandler(this.bkk);
            // 
            // menuItem087
            // 
            this.menuItem087.Font = new System.Drawing.Font(StringResolver.GetString(24077), 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuItem087.Name = StringResolver.GetString(40393);
            this.menuItem087.Size = new System.Drawing.Size(220, 22);
            this.menuItem087.Text = StringResolver.GetString(40432);
            this.menuItem087.Visible = false;
            this.menuItem087.Click += new System.EventHandler(this.blc);
            // 
            // menuItem106
            // 
            this.menuItem106.Name = StringResolver.GetString(40200);
            this.menuItem106.Size = new System.Drawing.Size(220, 22);
            this.menuItem106.Text = StringResolver.GetString(40237);
            this.menuItem106.Click += new System.EventHandler(this.bmc);
            // 
            // menuItem156
            // 
            this.menuItem156.Name = StringResolver.GetString(40253);
            this.menuItem156.Size = new System.Drawing.Size(220, 22);
            this.menuItem156.Text = StringResolver.GetString(40274);
            this.menuItem156.Click += new System.EventHandler(this.bof);
            // 
            // imageList02
            // 
            this.imageList02.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResolver.GetString(17544))));
            this.imageList02.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList02.Images.SetKeyName(0, StringResolver.GetString(40297));
            this.imageList02.Images.SetKeyName(1, StringResolver.GetString(39564));
            this.imageList02.Images.SetKeyName(2, StringResolver.GetString(39584));
            this.imageList02.Images.SetKeyName(3, StringResolver.GetString(39622));
            this.imageList02.Images.SetKeyName(4, StringResolver.GetString(39643));
            this.imageList02.Images.SetKeyName(5, StringResolver.GetString(39662));
            this.imageList02.Images.SetKeyName(6, StringResolver.GetString(39666));
            this.imageList02.Images.SetKeyName(7, StringResolver.GetString(39424));
            this.imageList02.Images.SetKeyName(8, StringResolver.GetString(39454));
            this.imageList02.Images.SetKeyName(9, StringResolver.GetString(39470));
            // 
            // contextMenu04
            // 
            this.contextMenu04.Font = new System.Drawing.Font(StringResolver.GetString(24077), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenu04.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem069,
            this.menuItem127,
            this.menuItem036,
            this.menuItem070,
            this.separator06,
            this.menuItem119,
            this.separator23,
            this.menuItem007,
            this.separator03,
            this.menuItem018,
            this.separator04,
            this.menuItem071,
            this.menuItem086,
            this.menuItem143,
            this.menuItem017,
            this.separator07,
            this.menuItem021,
            this.separator05,
            this.menuItem006,
            this.separator13,
            this.menuItem124,
            this.menuItem054,
            this.menuItem105});
            this.contextMenu04.Name = StringResolver.GetString(39473);
            this.contextMenu04.Size = new System.Drawing.Size(206, 398);
            this.contextMenu04.Opening += new System.ComponentModel.CancelEventHandler(this.bib);
            // 
            // menuItem069
            // 
            this.menuItem069.Font = new System.Drawing.Font(StringResolver.GetString(24077), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuItem069.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.menuItem069.Name = StringResolver.GetString(39490);
            this.menuItem069.Size = new System.Drawing.Size(205, 22);
            this.menuItem069.Text = StringResolver.GetString(39506);
            this.menuItem069.Visible = false;
            // 
            // menuItem127
            // 
            this.menuItem127.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem128,
            this.menuItem129,
            this.menuItem130,
            this.menuItem131,
            this.menuItem162,
            this.separator25,
            this.menuItem132,
            this.menuItem133,
            this.menuItem134,
            this.separator28,
            this.menuItem145});
            this.menuItem127.Name = StringResolver.GetString(39532);
            this.menuItem127.Size = new System.Drawing.Size(205, 22);
            this.menuItem127.Text = StringResolver.GetString(22078);
            // 
            // menuItem128
            // 
            this.menuItem128.Name = StringResolver.GetString(39810);
            this.menuItem128.Size = new System.Drawing.Size(242, 22);
            this.menuItem128.Text = StringResolver.GetString(39829);
            this.menuItem128.Click += new System.EventHandler(this.bjy);
            // 
            // menuItem129
            // 
            this.menuItem129.Name = StringResolver.GetString(39848);
            this.menuItem129.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.menuItem129.Size = new System.Drawing.Size(242, 22);
            this.menuItem129.Text = StringResolver.GetString(39866);
            this.menuItem129.Click += new System.EventHandler(this.bjo);
            // 
            // menuItem130
            // 
            this.menuItem130.Name = StringResolver.GetString(39889);
            this.menuItem130.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.menuItem130.Size = new System.Drawing.Size(242, 22);
            this.menuItem130.Text = StringResolver.GetString(22421);
            this.menuItem130.Click += new System.EventHandler(this.blu);
            // 
            // menuItem131
            // 
            this.menuItem131.Name = StringResolver.GetString(39917);
            this.menuItem131.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.menuItem131.Size = new System.Drawing.Size(242, 22);
            this.menuItem131.Text = StringResolver.GetString(39935);
            this.menuItem131.Click += new System.EventHandler(this.bhz);
            // 
            // menuItem162
            // 
            this.menuItem162.Name = StringResolver.GetString(39680);
            this.menuItem162.Size = new System.Drawing.Size(242, 22);
            this.menuItem162.Text = StringResolver.GetString(39709);
            this.menuItem162.Visible = false;
            this.menuItem162.Click += new System.EventHandler(this.bpb);
            // 
            // separator25
            // 
            this.separator25.Name = StringResolver.GetString(39727);
            this.separator25.Size = new System.Drawing.Size(239, 6);
            // 
            // menuItem132
            // 
            this.menuItem132.Name = StringResolver.GetString(39739);
            this.menuItem132.Size = new System.Drawing.Size(242, 22);
            this.menuItem132.Text = StringResolver.GetString(39756);
            this.menuItem132.Click += new System.EventHandler(this.bmx);
            // 
            // menuItem133
            // 
            this.menuItem133.Name = StringResolver.GetString(39775);
            this.menuItem133.Size = new System.Drawing.Size(242, 22);
            this.menuItem133.Text = StringResolver.GetString(26758);
            this.menuItem133.Click += new System.EventHandler(this.bnj);
            // 
            // menuItem134
            // 
            this.menuItem134.Name = StringResolver.GetString(39791);
            this.menuItem134.Size = new System.Drawing.Size(242, 22);
            this.menuItem134.Text = StringResolver.GetString(39804);
            this.menuItem134.Click += new System.EventHandler(this.bnk);
            // 
            // separator28
            // 
            this.separator28.Name = StringResolver.GetString(39044);
            this.separator28.Size = new System.Drawing.Size(239, 6);
            // 
            // menuItem145
            // 
            this.menuItem145.Name = StringResolver.GetString(39078);
            this.menuItem145.Size = new System.Drawing.Size(242, 22);
            this.menuItem145.Text = StringResolver.GetString(39091);
            this.menuItem145.Click += new System.EventHandler(this.bnv);
            // 
            // menuItem036
            // 
            this.menuItem036.Name = StringResolver.GetString(39109);
            this.menuItem036.Size = new System.Drawing.Size(205, 22);
            this.menuItem036.Text = StringResolver.GetString(39130);
            this.menuItem036.Visible = false;
            this.menuItem036.Click += new System.EventHandler(this.biz);
            // 
            // menuItem070
            // 
            this.menuItem070.Name = StringResolver.GetString(39152);
            this.menuItem070.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.P;
            this.menuItem070.Size = new System.Drawing.Size(205, 22);
            this.menuItem070.Text = StringResolver.GetString(38928);
            this.menuItem070.Visible = false;
            this.menuItem070.Click += new System.EventHandler(this.bkl);
            // 
            // separator06
            // 
            this.separator06.Name = StringResolver.GetString(38945);
            this.separator06.Size = new System.Drawing.Size(202, 6);
            // 
            // menuItem119
            // 
            this.menuItem119.Name = StringResolver.GetString(38973);
            this.menuItem119.Size = new System.Drawing.Size(205, 22);
            this.menuItem119.Text = StringResolver.GetString(38997);
            this.menuItem119.Click += new System.EventHandler(this.bmq);
            // 
            // separator23
            // 
            this.separator23.Name = StringResolver.GetString(39000);
            this.separator23.Size = new System.Drawing.Size(202, 6);
            // 
            // menuItem007
            // 
            this.menuItem007.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem008,
            this.menuItem010,
            this.menuItem009});
            this.menuItem007.Name = StringResolver.GetString(39039);
            this.menuItem007.Size = new System.Drawing.Size(205, 22);
            this.menuItem007.Text = StringResolver.GetString(39307);
            this.menuItem007.Visible = false;
            // 
            // menuItem008
            // 
            this.menuItem008.Name = StringResolver.GetString(39322);
            this.menuItem008.Size = new System.Drawing.Size(110, 22);
            this.menuItem008.Text = StringResolver.GetString(14267);
            this.menuItem008.Click += new System.EventHandler(this.bha);
            // 
            // menuItem010
            // 
            this.menuItem010.Name = StringResolver.GetString(39351);
            this.menuItem010.Size = new System.Drawing.Size(110, 22);
            this.menuItem010.Text = StringResolver.GetString(24122);
            this.menuItem010.Click += new System.EventHandler(this.bhc);
            // 
            // menuItem009
            // 
            this.menuItem009.Name = StringResolver.GetString(39375);
            this.menuItem009.Size = new System.Drawing.Size(110, 22);
            this.menuItem009.Text = StringResolver.GetString(39385);
            this.menuItem009.Click += new System.EventHandler(this.bhe);
            // 
            // separator03
            // 
            this.separator03.Name = StringResolver.GetString(39395);
            this.separator03.Size = new System.Drawing.Size(202, 6);
            this.separator03.Visible = false;
            // 
            // menuItem018
            // 
            this.menuItem018.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem028,
            this.menuItem029,
            this.menuItem030,
            this.menuItem034,
            this.menuItem122,
            this.separator31,
            this.menuItem164});
            this.menuItem018.Name = StringResolver.GetString(39423);
            this.menuItem018.Size = new System.Drawing.Size(205, 22);
            this.menuItem018.Text = StringResolver.GetString(60412);
            this.menuItem018.Click += new System.EventHandler(this.box);
            // 
            // menuItem028
            // 
            this.menuItem028.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem080,
            this.menuItem081});
            this.menuItem028.Name = StringResolver.GetString(39178);
            this.menuItem028.Size = new System.Drawing.Size(203, 22);
            this.menuItem028.Text = StringResolver.GetString(60190);
            // 
            // menuItem080
            // 
            this.menuItem080.Name = StringResolver.GetString(39206);
            this.menuItem080.Size = new System.Drawing.Size(108, 22);
            this.menuItem080.Text = StringResolver.GetString(60222);
            this.menuItem080.Click += new System.EventHandler(this.blf);
            // 
            // menuItem081
            // 
            this.menuItem081.Name = StringResolver.GetString(39219);
            this.menuItem081.Size = new System.Drawing.Size(108, 22);
            this.menuItem081.Text = StringResolver.GetString(60240);
            this.menuItem081.Click += new System.EventHandler(this.blg);
            // 
            // menuItem029
            // 
            this.menuItem029.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem082,
            this.menuItem083});
            this.menuItem029.Name = StringResolver.GetString(39244);
            this.menuItem029.Size = new System.Drawing.Size(203, 22);
            this.menuItem029.Text = StringResolver.GetString(59547);
            // 
            // menuItem082
            // 
            this.menuItem082.Name = StringResolver.GetString(39274);
            this.menuItem082.Size = new System.Drawing.Size(108, 22);
            this.menuItem082.Text = StringResolver.GetString(60222);
            this.menuItem082.Click += new System.EventHandler(this.blh);
            // 
            // menuItem083
            // 
            this.menuItem083.Name = StringResolver.GetString(38535);
            this.menuItem083.Size = new System.Drawing.Size(108, 22);
            this.menuItem083.Text = StringResolver.GetString(60240);
            this.menuItem083.Click += new System.EventHandler(this.bli);
            // 
            // menuItem030
            // 
            this.menuItem030.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem084,
            this.menuItem085});
            this.menuItem030.Name = StringResolver.GetString(38544);
            this.menuItem030.Size = new System.Drawing.Size(203, 22);
            this.menuItem030.Text = StringResolver.GetString(59634);
            // 
            // menuItem084
            // 
            this.menuItem084.Name = StringResolver.GetString(38579);
            this.menuItem084.Size = new System.Drawing.Size(108, 22);
            this.menuItem084.Text = StringResolver.GetString(60222);
            this.menuItem084.Click += new System.EventHandler(this.blj);
            // 
            // menuItem085
            // 
            this.menuItem085.Name = StringResolver.GetString(38604);
            this.menuItem085.Size = new System.Drawing.Size(108, 22);
            this.menuItem085.Text = StringResolver.GetString(60240);
            this.menuItem085.Click += new System.EventHandler(this.blk);
            // 
            // menuItem034
            // 
            this.menuItem034.Name = StringResolver.GetString(38617);
            this.menuItem034.Size = new System.Drawing.Size(203, 22);
            this.menuItem034.Text = StringResolver.GetString(38403);
            this.menuItem034.Click += new System.EventHandler(this.biv);
            // 
            // menuItem122
            // 
            this.menuItem122.Name = StringResolver.GetString(38420);
            this.menuItem122.Size = new System.Drawing.Size(203, 22);
            this.menuItem122.Text = StringResolver.GetString(58949);
            this.menuItem122.Click += new System.EventHandler(this.bnb);
            // 
            // separator31
            // 
            this.separator31.Name = StringResolver.GetString(38440);
            this.separator31.Size = new System.Drawing.Size(200, 6);
            // 
            // menuItem164
            // 
            this.menuItem164.Name = StringResolver.GetString(38469);
            this.menuItem164.Size = new System.Drawing.Size(203, 22);
            this.menuItem164.Text = StringResolver.GetString(58548);
            this.menuItem164.Click += new System.EventHandler(this.bpp);
            // 
            // separator04
            // 
            this.separator04.Name = StringResolver.GetString(38489);
            this.separator04.Size = new System.Drawing.Size(202, 6);
            // 
            // menuItem071
            // 
            this.menuItem071.Name = StringResolver.GetString(38517);
            this.menuItem071.Size = new System.Drawing.Size(205, 22);
            this.menuItem071.Text = StringResolver.GetString(38799);
            this.menuItem071.Click += new System.EventHandler(this.bkn);
            // 
            // menuItem086
            // 
            this.menuItem086.Name = StringResolver.GetString(38801);
            this.menuItem086.Size = new System.Drawing.Size(205, 22);
            this.menuItem086.Text = StringResolver.GetString(38824);
            this.menuItem086.Click += new System.EventHandler(this.blb);
            // 
            // menuItem143
            // 
            this.menuItem143.Name = StringResolver.GetString(38853);
            this.menuItem143.Size = new System.Drawing.Size(205, 22);
            this.menuItem143.Text = StringResolver.GetString(38876);
            this.menuItem143.ToolTipText = StringResolver.GetString(38898);
            this.menuItem143.Click += new System.EventHandler(this.bns);
            // 
            // menuItem017
            // 
            this.menuItem017.Font = new System.Drawing.Font(StringResolver.GetString(24077), 9F, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuItem017.Name = StringResolver.GetString(38680);
            this.menuItem017.Size = new System.Drawing.Size(205, 22);
            this.menuItem017.Text = StringResolver.GetString(38799);
            this.menuItem017.Visible = false;
            this.menuItem017.CheckedChanged += new System.EventHandler(this.bhy);
            this.menuItem017.Click += new System.EventHandler(this.biw);
            // 
            // separator07
            // 
            this.separator07.Name = StringResolver.GetString(38709);
            this.separator07.Size = new System.Drawing.Size(202, 6);
            // 
            // menuItem021
            // 
            this.menuItem021.Name = StringResolver.GetString(38721);
            this.menuItem021.Size = new System.Drawing.Size(205, 22);
            this.menuItem021.Text = StringResolver.GetString(38737);
            this.menuItem021.Click += new System.EventHandler(this.bii);
            // 
            // separator05
            // 
            this.separator05.Name = StringResolver.GetString(38745);
            this.separator05.Size = new System.Drawing.Size(202, 6);
            this.separator05.Visible = false;
            // 
            // menuItem006
            // 
            this.menuItem006.Name = StringResolver.GetString(38773);
            this.menuItem006.Size = new System.Drawing.Size(205, 22);
            this.menuItem006.Text = StringResolver.GetString(38018);
            this.menuItem006.Click += new System.EventHandler(this.bgo);
            // 
            // separator13
            // 
            this.separator13.Name = StringResolver.GetString(38036);
            this.separator13.Size = new System.Drawing.Size(202, 6);
            // 
            // menuItem124
            // 
            this.menuItem124.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem125,
            this.menuItem126});
            this.menuItem124.Name = StringResolver.GetString(38049);
            this.menuItem124.Size = new System.Drawing.Size(205, 22);
            this.menuItem124.Text = StringResolver.GetString(38087);
            // 
            // menuItem125
            // 
            this.menuItem125.Name = StringResolver.GetString(38092);
            this.menuItem125.Size = new System.Drawing.Size(265, 22);
            this.menuItem125.Text = StringResolver.GetString(38111);
            this.menuItem125.Click += new System.EventHandler(this.bkb);
            // 
            // menuItem126
            // 
            this.menuItem126.Name = StringResolver.GetString(38114);
            this.menuItem126.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.C;
            this.menuItem126.Size = new System.Drawing.Size(265, 22);
            this.menuItem126.Text = StringResolver.GetString(38141);
            this.menuItem126.Click += new System.EventHandler(this.bjn);
            // 
            // menuItem054
            // 
            this.menuItem054.Name = StringResolver.GetString(37908);
            this.menuItem054.Size = new System.Drawing.Size(205, 22);
            this.menuItem054.Text = StringResolver.GetString(58793);
            this.menuItem054.Click += new System.EventHandler(this.bke);
            // 
            // menuItem105
            // 
            this.menuItem105.Name = StringResolver.GetString(37927);
            this.menuItem105.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.menuItem105.Size = new System.Drawing.Size(205, 22);
            this.menuItem105.Text = StringResolver.GetString(27352);
            this.menuItem105.Visible = false;
            this.menuItem105.Click += new System.EventHandler(this.bma);
            // 
            // contextMenu06
            // 
            this.contextMenu06.Font = new System.Drawing.Font(StringResolver.GetString(24077), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenu06.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem068,
            this.menuItem055,
            this.menuItem049,
            this.menuItem024,
            this.menuItem020,
            this.menuItem035,
            this.menuItem025,
            this.menuItem047,
            this.menuItem048,
            this.separator12,
            this.menuItem037,
            this.menuItem095,
            this.separator08,
            this.menuItem023,
            this.menuItem138,
            this.separator10,
            this.menuItem088,
            this.separator11,
            this.menuItem022});
            this.contextMenu06.Name = StringResolver.GetString(37939);
            this.contextMenu06.Size = new System.Drawing.Size(188, 358);
            this.contextMenu06.Opening += new System.ComponentModel.CancelEventHandler(this.bjc);
            // 
            // menuItem068
            // 
            this.menuItem068.Font = new System.Drawing.Font(StringResolver.GetString(24077), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuItem068.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.menuItem068.Name = StringResolver.GetString(37952);
            this.menuItem068.Size = new System.Drawing.Size(187, 22);
            this.menuItem068.Text = StringResolver.GetString(39506);
            this.menuItem068.Visible = false;
            // 
            // menuItem055
            // 
            this.menuItem055.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem056,
            this.menuItem057,
            this.menuItem058,
            this.menuItem059,
            this.menuItem060,
            this.menuItem061,
            this.menuItem062,
            this.separator29,
            this.menuItem161});
            this.menuItem055.Name = StringResolver.GetString(37983);
            this.menuItem055.Size = new System.Drawing.Size(187, 22);
            this.menuItem055.Text = StringResolver.GetString(28136);
            // 
            // menuItem056
            // 
            this.menuItem056.Name = StringResolver.GetString(38002);
            this.menuItem056.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.menuItem056.Size = new System.Drawing.Size(207, 22);
            this.menuItem056.Text = StringResolver.GetString(38274);
            this.menuItem056.Click += new System.EventHandler(this.bjz);
            // 
            // menuItem057
            // 
            this.menuItem057.Name = StringResolver.GetString(38284);
            this.menuItem057.Size = new System.Drawing.Size(207, 22);
            this.menuItem057.Text = StringResolver.GetString(38300);
            this.menuItem057.Click += new System.EventHandler(this.biq);
            // 
            // menuItem058
            // 
            this.menuItem058.Name = StringResolver.GetString(38324);
            this.menuItem058.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.menuItem058.Size = new System.Drawing.Size(207, 22);
            this.menuItem058.Text = StringResolver.GetString(38339);
            this.menuItem058.Click += new System.EventHandler(this.bif);
            // 
            // menuItem059
            // 
            this.menuItem059.Name = StringResolver.GetString(38346);
            this.menuItem059.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.menuItem059.Size = new System.Drawing.Size(207, 22);
            this.menuItem059.Text = StringResolver.GetString(27488);
            this.menuItem059.Click += new System.EventHandler(this.bix);
            // 
            // menuItem060
            // 
            this.menuItem060.Name = StringResolver.GetString(38361);
            this.menuItem060.Size = new System.Drawing.Size(207, 22);
            this.menuItem060.Text = StringResolver.GetString(39756);
            this.menuItem060.Click += new System.EventHandler(this.bja);
            // 
            // menuItem061
            // 
            this.menuItem061.Name = StringResolver.GetString(38390);
            this.menuItem061.Size = new System.Drawing.Size(207, 22);
            this.menuItem061.Text = StringResolver.GetString(26758);
            this.menuItem061.Click += new System.EventHandler(this.bjv);
            // 
            // menuItem062
            // 
            this.menuItem062.Name = StringResolver.GetString(38147);
            this.menuItem062.Size = new System.Drawing.Size(207, 22);
            this.menuItem062.Text = StringResolver.GetString(39804);
            this.menuItem062.Click += new System.EventHandler(this.bjw);
            // 
            // separator29
            // 
            this.separator29.Name = StringResolver.GetString(38172);
            this.separator29.Size = new System.Drawing.Size(204, 6);
            // 
            // menuItem161
            // 
            this.menuItem161.Name = StringResolver.GetString(38185);
            this.menuItem161.Size = new System.Drawing.Size(207, 22);
            this.menuItem161.Text = StringResolver.GetString(38212);
            this.menuItem161.Click += new System.EventHandler(this.boy);
            // 
            // menuItem049
            // 
            this.menuItem049.Name = StringResolver.GetString(38236);
            this.menuItem049.Size = new System.Drawing.Size(187, 22);
            this.menuItem049.Text = StringResolver.GetString(38274);
            this.menuItem049.Visible = false;
            this.menuItem049.Click += new System.EventHandler(this.bjz);
            // 
            // menuItem024
            // 
            this.menuItem024.Name = StringResolver.GetString(38255);
            this.menuItem024.Size = new System.Drawing.Size(187, 22);
            this.menuItem024.Text = StringResolver.GetString(38270);
            this.menuItem024.Visible = false;
            this.menuItem024.Click += new System.EventHandler(this.biq);
            // 
            // menuItem020
            // 
            this.menuItem020.Name = StringResolver.GetString(37508);
            this.menuItem020.Size = new System.Drawing.Size(187, 22);
            this.menuItem020.Text = StringResolver.GetString(38339);
            this.menuItem020.Visible = false;
            this.menuItem020.Click += new System.EventHandler(this.bif);
            // 
            // menuItem035
            // 
            this.menuItem035.Name = StringResolver.GetString(37522);
            this.menuItem035.Size = new System.Drawing.Size(187, 22);
            this.menuItem035.Text = StringResolver.GetString(27488);
            this.menuItem035.Visible = false;
            this.menuItem035.Click += new System.EventHandler(this.bix);
            // 
            // menuItem025
            // 
            this.menuItem025.Name = StringResolver.GetString(37536);
            this.menuItem025.Size = new System.Drawing.Size(187, 22);
            this.menuItem025.Text = StringResolver.GetString(37552);
            this.menuItem025.Visible = false;
            this.menuItem025.Click += new System.EventHandler(this.bja);
            // 
            // menuItem047
            // 
            this.menuItem047.Name = StringResolver.GetString(37568);
            this.menuItem047.Size = new System.Drawing.Size(187, 22);
            this.menuItem047.Text = StringResolver.GetString(26758);
            this.menuItem047.Visible = false;
            this.menuItem047.Click += new System.EventHandler(this.bjv);
            // 
            // menuItem048
            // 
            this.menuItem048.Name = StringResolver.GetString(37596);
            this.menuItem048.Size = new System.Drawing.Size(187, 22);
            this.menuItem048.Text = StringResolver.GetString(39804);
            this.menuItem048.Visible = false;
            this.menuItem048.Click += new System.EventHandler(this.bjw);
            // 
            // separator12
            // 
            this.separator12.Name = StringResolver.GetString(37608);
            this.separator12.Size = new System.Drawing.Size(184, 6);
            // 
            // menuItem037
            // 
            this.menuItem037.Name = StringResolver.GetString(37381);
            this.menuItem037.Size = new System.Drawing.Size(187, 22);
            this.menuItem037.Text = StringResolver.GetString(37397);
            this.menuItem037.Click += new System.EventHandler(this.bjd);
            // 
            // menuItem095
            // 
            this.menuItem095.Name = StringResolver.GetString(37423);
            this.menuItem095.Size = new System.Drawing.Size(187, 22);
            this.menuItem095.Text = StringResolver.GetString(37433);
            this.menuItem095.Visible = false;
            this.menuItem095.Click += new System.EventHandler(this.blm);
            // 
            // separator08
            // 
            this.separator08.Name = StringResolver.GetString(37463);
            this.separator08.Size = new System.Drawing.Size(184, 6);
            // 
            // menuItem023
            // 
            this.menuItem023.Name = StringResolver.GetString(37472);
            this.menuItem023.Size = new System.Drawing.Size(187, 22);
            this.menuItem023.Text = StringResolver.GetString(18647);
            this.menuItem023.Click += new System.EventHandler(this.bio);
            // 
            // menuItem138
            // 
            this.menuItem138.Name = StringResolver.GetString(37488);
            this.menuItem138.Size = new System.Drawing.Size(187, 22);
            this.menuItem138.Text = StringResolver.GetString(37771);
            this.menuItem138.Click += new System.EventHandler(this.bnq);
            // 
            // separator10
            // 
            this.separator10.Name = StringResolver.GetString(37794);
            this.separator10.Size = new System.Drawing.Size(184, 6);
            // 
            // menuItem088
            // 
            this.menuItem088.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem092,
            this.menuItem089,
            this.menuItem090,
            this.menuItem091});
            this.menuItem088.Name = StringResolver.GetString(37823);
            this.menuItem088.Size = new System.Drawing.Size(187, 22);
            this.menuItem088.Text = StringResolver.GetString(37833);
            // 
            // menuItem092
            // 
            this.menuItem092.Name = StringResolver.GetString(37842);
            this.menuItem092.Size = new System.Drawing.Size(156, 22);
            this.menuItem092.Text = StringResolver.GetString(17913);
            this.menuItem092.Click += new System.EventHandler(this.bik);
            // 
            // menuItem089
            // 
            this.menuItem089.Name = StringResolver.GetString(37861);
            this.menuItem089.Size = new System.Drawing.Size(156, 22);
            this.menuItem089.Text = StringResolver.GetString(59317);
            this.menuItem089.Click += new System.EventHandler(this.bim);
            // 
            // menuItem090
            // 
            this.menuItem090.Name = StringResolver.GetString(37872);
            this.menuItem090.Size = new System.Drawing.Size(156, 22);
            this.menuItem090.Text = StringResolver.GetString(24122);
            this.menuItem090.Click += new System.EventHandler(this.bhi);
            // 
            // menuItem091
            // 
            this.menuItem091.Name = StringResolver.GetString(37646);
            this.menuItem091.Size = new System.Drawing.Size(156, 22);
            this.menuItem091.Text = StringResolver.GetString(37663);
            this.menuItem091.Click += new System.EventHandler(this.bhk);
            // 
            // separator11
            // 
            this.separator11.Name = StringResolver.GetString(37667);
            this.separator11.Size = new System.Drawing.Size(184, 6);
            // 
            // menuItem022
            // 
            this.menuItem022.Name = StringResolver.GetString(37692);
            this.menuItem022.Size = new System.Drawing.Size(187, 22);
            this.menuItem022.Text = StringResolver.GetString(38018);
            this.menuItem022.Click += new System.EventHandler(this.bil);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Title = StringResolver.GetString(37704);
            // 
            // countLabel1
            // 
            this.countLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.countLabel1.Font = new System.Drawing.Font(StringResolver.GetString(24077), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.countLabel1.ForeColor = System.Drawing.Color.Blue;
            this.countLabel1.Location = new System.Drawing.Point(852, 11);
            this.countLabel1.Name = StringResolver.GetString(37721);
            this.countLabel1.Size = new System.Drawing.Size(221, 15);
            this.countLabel1.TabIndex = 73;
            this.countLabel1.Text = StringResolver.GetString(1778);
            this.countLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.countLabel1.Click += new System.EventHandler(this.bgc);
            // 
            // countLabel2
            // 
            this.countLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.countLabel2.Font = new System.Drawing.Font(StringResolver.GetString(24077), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.countLabel2.ForeColor = System.Drawing.Color.Blue;
            this.countLabel2.Location = new System.Drawing.Point(852, 32);
            this.countLabel2.Name = StringResolver.GetString(37737);
            this.countLabel2.Size = new System.Drawing.Size(221, 15);
            this.countLabel2.TabIndex = 74;
            this.countLabel2.Text = StringResolver.GetString(37755);
            this.countLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.countLabel2.Click += new System.EventHandler(this.bgh);
            // 
            // countLabel3
            // 
            this.countLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.countLabel3.Font = new System.Drawing.Font(StringResolver.GetString(24077), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.countLabel3.ForeColor = System.Drawing.Color.Blue;
            this.countLabel3.Location = new System.Drawing.Point(852, 53);
            this.countLabel3.Name = StringResolver.GetString(37006);
            this.countLabel3.Size = new System.Drawing.Size(221, 15);
            this.countLabel3.TabIndex = 75;
            this.countLabel3.Text = StringResolver.GetString(1146);
            this.countLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // countLabel4
            // 
            this.countLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.countLabel4.Font = new System.Drawing.Font(StringResolver.GetString(24077), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.countLabel4.ForeColor = System.Drawing.Color.Blue;
            this.countLabel4.Location = new System.Drawing.Point(852, 77);
            this.countLabel4.Name = StringResolver.GetString(37009);
            this.countLabel4.Size = new System.Drawing.Size(221, 15);
            this.countLabel4.TabIndex = 76;
            this.countLabel4.Text = StringResolver.GetString(3863);
            this.countLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = StringResolver.GetString(37025);
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.Color.AliceBlue;
            this.statusStrip.Font = new System.Drawing.Font(StringResolver.GetString(24077), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.serverStatus,
            this.statusLabel02,
            this.clientStatus,
            this.matchStatus,
            this.statusLabel06,
            this.statusLabel05});
            this.statusStrip.Location = new System.Drawing.Point(0, 683);
            this.statusStrip.Name = StringResolver.GetString(37040);
            this.statusStrip.Size = new System.Drawing.Size(1262, 22);
            this.statusStrip.TabIndex = 77;
            this.statusStrip.Text = StringResolver.GetString(37040);
            // 
            // serverStatus
            // 
            this.serverStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.serverStatus.Name = StringResolver.GetString(37061);
            this.serverStatus.Size = new System.Drawing.Size(59, 17);
            this.serverStatus.Text = StringResolver.GetString(37064);
            // 
            // statusLabel02
            // 
            this.statusLabel02.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.statusLabel02.Name = StringResolver.GetString(37087);
            this.statusLabel02.Size = new System.Drawing.Size(84, 17);
            this.statusLabel02.Text = StringResolver.GetString(37102);
            // 
            // clientStatus
            // 
            this.clientStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.clientStatus.Name = StringResolver.GetString(37105);
            this.clientStatus.Size = new System.Drawing.Size(74, 17);
            this.clientStatus.Text = StringResolver.GetString(36866);
            // 
            // matchStatus
            // 
            this.matchStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.matchStatus.Name = StringResolver.GetString(36887);
            this.matchStatus.Size = new System.Drawing.Size(85, 17);
            this.matchStatus.Text = StringResolver.GetString(36887);
            // 
            // statusLabel06
            // 
            this.statusLabel06.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.statusLabel06.Name = StringResolver.GetString(36902);
            this.statusLabel06.Size = new System.Drawing.Size(72, 17);
            this.statusLabel06.Text = StringResolver.GetString(36902);
            // 
            // statusLabel05
            // 
            this.statusLabel05.Name = StringResolver.GetString(36907);
            this.statusLabel05.Size = new System.Drawing.Size(873, 17);
            this.statusLabel05.Spring = true;
            this.statusLabel05.Text = StringResolver.GetString(36925);
            this.statusLabel05.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bottomGroupBox
            // 
            this.bottomGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bottomGroupBox.Controls.Add(this.infoLabel84);
            this.bottomGroupBox.Controls.Add(this.infoLabel85);
            this.bottomGroupBox.Controls.Add(this.group08);
            this.bottomGroupBox.Controls.Add(this.infoLabel45);
            this.bottomGroupBox.Controls.Add(this.infoLabel46);
            this.bottomGroupBox.Controls.Add(this.listView01);
            this.bottomGroupBox.Controls.Add(this.infoLabel42);
            this.bottomGroupBox.Controls.Add(this.infoLabel43);
            this.bottomGroupBox.Controls.Add(this.infoLabel44);
            this.bottomGroupBox.Location = new System.Drawing.Point(660, 497);
            this.bottomGroupBox.Name = StringResolver.GetString(36940);
            this.bottomGroupBox.Size = new System.Drawing.Size(429, 182);
            this.bottomGroupBox.TabIndex = 79;
            this.bottomGroupBox.TabStop = false;
            this.bottomGroupBox.Text = StringResolver.GetString(36953);
            this.bottomGroupBox.Visible = false;
            // 
            // infoLabel84
            // 
            this.infoLabel84.AutoSize = true;
            this.infoLabel84.Location = new System.Drawing.Point(369, 21);
            this.infoLabel84.Name = StringResolver.GetString(36980);
            this.infoLabel84.Size = new System.Drawing.Size(57, 13);
            this.infoLabel84.TabIndex = 12;
            this.infoLabel84.Text = StringResolver.GetString(36980);
            // 
            // infoLabel85
            // 
            this.infoLabel85.AutoSize = true;
            this.infoLabel85.Location = new System.Drawing.Point(330, 21);
            this.infoLabel85.Name = StringResolver.GetString(32628);
            this.infoLabel85.Size = new System.Drawing.Size(47, 13);
            this.infoLabel85.TabIndex = 11;
            this.infoLabel85.Text = StringResolver.GetString(31756);
            // 
            // group08
            // 
            this.group08.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.group08.Controls.Add(this.infoLabel78);
            this.group08.Controls.Add(this.infoLabel79);
            this.group08.Location = new System.Drawing.Point(216, 109);
            this.group08.Name = StringResolver.GetString(36989);
            this.group08.Size = new System.Drawing.Size(207, 67);
            this.group08.TabIndex = 10;
            this.group08.TabStop = false;
            this.group08.Text = StringResolver.GetString(37249);
            // 
            // infoLabel78
            // 
            this.infoLabel78.AutoSize = true;
            this.infoLabel78.Location = new System.Drawing.Point(6, 22);
            this.infoLabel78.Name = StringResolver.GetString(37279);
            this.infoLabel78.Size = new System.Drawing.Size(56, 13);
            this.infoLabel78.TabIndex = 9;
            this.infoLabel78.Text = StringResolver.GetString(37279);
            // 
            // infoLabel79
            // 
            this.infoLabel79.AutoSize = true;
            this.infoLabel79.Location = new System.Drawing.Point(6, 41);
            this.infoLabel79.Name = StringResolver.GetString(37285);
            this.infoLabel79.Size = new System.Drawing.Size(54, 13);
            this.infoLabel79.TabIndex = 8;
            this.infoLabel79.Text = StringResolver.GetString(37285);
            // 
            // infoLabel45
            // 
            this.infoLabel45.AutoSize = true;
            this.infoLabel45.Location = new System.Drawing.Point(258, 42);
            this.infoLabel45.Name = StringResolver.GetString(37291);
            this.infoLabel45.Size = new System.Drawing.Size(73, 13);
            this.infoLabel45.TabIndex = 7;
            this.infoLabel45.Text = StringResolver.GetString(37291);
            // 
            // infoLabel46
            // 
            this.infoLabel46.AutoSize = true;
            this.infoLabel46.Location = new System.Drawing.Point(258, 21);
            this.infoLabel46.Name = StringResolver.GetString(37310);
            this.infoLabel46.Size = new System.Drawing.Size(78, 13);
            this.infoLabel46.TabIndex = 6;
            this.infoLabel46.Text = StringResolver.GetString(37310);
            // 
            // listView01
            // 
            this.listView01.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader001,
            this.columnHeader002,
            this.columnHeader003});
            this.listView01.ContextMenuStrip = this.contextMenu05;
            this.listView01.FullRowSelect = true;
            this.listView01.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView01.HideSelection = false;
            this.listView01.Location = new System.Drawing.Point(9, 16);
            this.listView01.Name = StringResolver.GetString(37314);
            this.listView01.Size = new System.Drawing.Size(201, 160);
            this.listView01.TabIndex = 4;
            this.listView01.UseCompatibleStateImageBehavior = false;
            this.listView01.View = System.Windows.Forms.View.Details;
            this.listView01.SelectedIndexChanged += new System.EventHandler(this.bhm);
            this.listView01.DoubleClick += new System.EventHandler(this.bhv);
            // 
            // columnHeader001
            // 
            this.columnHeader001.Text = StringResolver.GetString(5728);
            this.columnHeader001.Width = 59;
            // 
            // columnHeader002
            // 
            this.columnHeader002.Text = StringResolver.GetString(22132);
            this.columnHeader002.Width = 89;
            // 
            // columnHeader003
            // 
            this.columnHeader003.Text = StringResolver.GetString(2197);
            this.columnHeader003.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader003.Width = 21;
            // 
            // contextMenu05
            // 
            this.contextMenu05.Font = new System.Drawing.Font(StringResolver.GetString(24077), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenu05.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem011,
            this.menuItem012,
            this.menuItem013,
            this.menuItem097,
            this.separator01,
            this.menuItem014,
            this.menuItem098,
            this.menuItem099,
            this.menuItem096,
            this.separator09,
            this.menuItem044,
            this.separator02,
            this.menuItem026,
            this.menuItem027,
            this.menuItem043,
            this.separator14,
            this.menuItem101,
            this.separator19,
            this.menuItem064,
            this.menuItem051,
            this.menuItem050,
            this.separator15,
            this.menuItem016});
            this.contextMenu05.Name = StringResolver.GetString(37328);
            this.contextMenu05.Size = new System.Drawing.Size(227, 414);
            this.contextMenu05.Opening += new System.ComponentModel.CancelEventHandler(this.bia);
            // 
            // menuItem011
            // 
            this.menuItem011.Name = StringResolver.GetString(37346);
            this.menuItem011.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.menuItem011.Size = new System.Drawing.Size(226, 22);
            this.menuItem011.Text = StringResolver.GetString(25083);
            this.menuItem011.Click += new System.EventHandler(this.bhq);
            // 
            // menuItem012
            // 
            this.menuItem012.Name = StringResolver.GetString(37360);
            this.menuItem012.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.menuItem012.Size = new System.Drawing.Size(226, 22);
            this.menuItem012.Text = StringResolver.GetString(25063);
            this.menuItem012.Click += new System.EventHandler(this.bhr);
            // 
            // menuItem013
            // 
            this.menuItem013.Name = StringResolver.GetString(37133);
            this.menuItem013.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.menuItem013.Size = new System.Drawing.Size(226, 22);
            this.menuItem013.Text = StringResolver.GetString(37158);
            this.menuItem013.Click += new System.EventHandler(this.bhs);
            // 
            // menuItem097
            // 
            this.menuItem097.Name = StringResolver.GetString(37175);
            this.menuItem097.Size = new System.Drawing.Size(226, 22);
            this.menuItem097.Text = StringResolver.GetString(37198);
            this.menuItem097.Click += new System.EventHandler(this.blq);
            // 
            // separator01
            // 
            this.separator01.Name = StringResolver.GetString(37200);
            this.separator01.Size = new System.Drawing.Size(223, 6);
            // 
            // menuItem014
            // 
            this.menuItem014.Name = StringResolver.GetString(37228);
            this.menuItem014.Size = new System.Drawing.Size(226, 22);
            this.menuItem014.Text = StringResolver.GetString(37243);
            this.menuItem014.Click += new System.EventHandler(this.bhu);
            // 
            // menuItem098
            // 
            this.menuItem098.Name = StringResolver.GetString(36489);
            this.menuItem098.Size = new System.Drawing.Size(226, 22);
            this.menuItem098.Text = StringResolver.GetString(38141);
            this.menuItem098.Click += new System.EventHandler(this.blr);
            // 
            // menuItem099
            // 
            this.menuItem099.Name = StringResolver.GetString(36513);
            this.menuItem099.Size = new System.Drawing.Size(226, 22);
            this.menuItem099.Text = StringResolver.GetString(36550);
            this.menuItem099.Click += new System.EventHandler(this.bls);
            // 
            // menuItem096
            // 
            this.menuItem096.Name = StringResolver.GetString(36560);
            this.menuItem096.Size = new System.Drawing.Size(226, 22);
            this.menuItem096.Text = StringResolver.GetString(36590);
            this.menuItem096.Click += new System.EventHandler(this.bln);
            // 
            // separator09
            // 
            this.separator09.Name = StringResolver.GetString(36605);
            this.separator09.Size = new System.Drawing.Size(223, 6);
            // 
            // menuItem044
            // 
            this.menuItem044.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem045,
            this.menuItem046});
            this.menuItem044.Name = StringResolver.GetString(36374);
            this.menuItem044.Size = new System.Drawing.Size(226, 22);
            this.menuItem044.Text = StringResolver.GetString(60412);
            // 
            // menuItem045
            // 
            this.menuItem045.Name = StringResolver.GetString(36399);
            this.menuItem045.Size = new System.Drawing.Size(187, 22);
            this.menuItem045.Text = StringResolver.GetString(36409);
            this.menuItem045.Click += new System.EventHandler(this.bjr);
            // 
            // menuItem046
            // 
            this.menuItem046.Name = StringResolver.GetString(36435);
            this.menuItem046.Size = new System.Drawing.Size(187, 22);
            this.menuItem046.Text = StringResolver.GetString(36458);
            this.menuItem046.Click += new System.EventHandler(this.bje);
            // 
            // separator02
            // 
            this.separator02.Name = StringResolver.GetString(36473);
            this.separator02.Size = new System.Drawing.Size(223, 6);
            // 
            // menuItem026
            // 
            this.menuItem026.Name = StringResolver.GetString(36757);
            this.menuItem026.Size = new System.Drawing.Size(226, 22);
            this.menuItem026.Text = StringResolver.GetString(36780);
            this.menuItem026.Click += new System.EventHandler(this.bis);
            // 
            // menuItem027
            // 
            this.menuItem027.Name = StringResolver.GetString(36802);
            this.menuItem027.Size = new System.Drawing.Size(226, 22);
            this.menuItem027.Text = StringResolver.GetString(36830);
            this.menuItem027.Click += new System.EventHandler(this.bir);
            // 
            // menuItem043
            // 
            this.menuItem043.Name = StringResolver.GetString(36855);
            this.menuItem043.Size = new System.Drawing.Size(226, 22);
            this.menuItem043.Tag = StringResolver.GetString(36609);
            this.menuItem043.Text = StringResolver.GetString(36632);
            this.menuItem043.ToolTipText = StringResolver.GetString(36669);
            this.menuItem043.Visible = false;
            this.menuItem043.Click += new System.EventHandler(this.bjq);
            // 
            // separator14
            // 
            this.separator14.Name = StringResolver.GetString(36702);
            this.separator14.Size = new System.Drawing.Size(223, 6);
            // 
            // menuItem101
            // 
            this.menuItem101.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem102,
            this.menuItem103});
            this.menuItem101.Name = StringResolver.GetString(36714);
            this.menuItem101.Size = new System.Drawing.Size(226, 22);
            this.menuItem101.Text = StringResolver.GetString(35981);
            // 
            // menuItem102
            // 
            this.menuItem102.Name = StringResolver.GetString(35999);
            this.menuItem102.Size = new System.Drawing.Size(115, 22);
            this.menuItem102.Text = StringResolver.GetString(27435);
            this.menuItem102.Click += new System.EventHandler(this.blz);
            // 
            // menuItem103
            // 
            this.menuItem103.Name = StringResolver.GetString(36018);
            this.menuItem103.Size = new System.Drawing.Size(115, 22);
            this.menuItem103.Text = StringResolver.GetString(36054);
            this.menuItem103.Click += new System.EventHandler(this.blv);
            // 
            // separator19
            // 
            this.separator19.Name = StringResolver.GetString(36062);
            this.separator19.Size = new System.Drawing.Size(223, 6);
            // 
            // menuItem064
            // 
            this.menuItem064.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem065,
            this.menuItem066});
            this.menuItem064.Name = StringResolver.GetString(36075);
            this.menuItem064.Size = new System.Drawing.Size(226, 22);
            this.menuItem064.Text = StringResolver.GetString(35840);
            this.menuItem064.Click += new System.EventHandler(this.ble);
            // 
            // menuItem065
            // 
            this.menuItem065.Name = StringResolver.GetString(35848);
            this.menuItem065.Size = new System.Drawing.Size(170, 22);
            this.menuItem065.Text = StringResolver.GetString(35894);
            this.menuItem065.Click += new System.EventHandler(this.bki);
            // 
            // menuItem066
            // 
            this.menuItem066.Name = StringResolver.GetString(35908);
            this.menuItem066.Size = new System.Drawing.Size(170, 22);
            this.menuItem066.Text = StringResolver.GetString(35938);
            this.menuItem066.Click += new System.EventHandler(this.bkj);
            // 
            // menuItem051
            // 
            this.menuItem051.Name = StringResolver.GetString(35952);
            this.menuItem051.Size = new System.Drawing.Size(226, 22);
            this.menuItem051.Text = StringResolver.GetString(36237);
            this.menuItem051.Click += new System.EventHandler(this.bkg);
            // 
            // menuItem050
            // 
            this.menuItem050.Name = StringResolver.GetString(36243);
            this.menuItem050.Size = new System.Drawing.Size(226, 22);
            this.menuItem050.Text = StringResolver.GetString(36268);
            this.menuItem050.Click += new System.EventHandler(this.bka);
            // 
            // separator15
            // 
            this.separator15.Name = StringResolver.GetString(36274);
            this.separator15.Size = new System.Drawing.Size(223, 6);
            // 
            // menuItem016
            // 
            this.menuItem016.Name = StringResolver.GetString(36303);
            this.menuItem016.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.menuItem016.Size = new System.Drawing.Size(226, 22);
            this.menuItem016.Text = StringResolver.GetString(27352);
            this.menuItem016.Click += new System.EventHandler(this.bhv);
            // 
            // infoLabel42
            // 
            this.infoLabel42.AutoSize = true;
            this.infoLabel42.Location = new System.Drawing.Point(219, 63);
            this.infoLabel42.Name = StringResolver.GetString(36312);
            this.infoLabel42.Size = new System.Drawing.Size(71, 13);
            this.infoLabel42.TabIndex = 3;
            this.infoLabel42.Text = StringResolver.GetString(36312);
            // 
            // infoLabel43
            // 
            this.infoLabel43.AutoSize = true;
            this.infoLabel43.Location = new System.Drawing.Point(219, 42);
            this.infoLabel43.Name = StringResolver.GetString(31913);
            this.infoLabel43.Size = new System.Drawing.Size(36, 13);
            this.infoLabel43.TabIndex = 2;
            this.infoLabel43.Text = StringResolver.GetString(5757);
            // 
            // infoLabel44
            // 
            this.infoLabel44.AutoSize = true;
            this.infoLabel44.Location = new System.Drawing.Point(219, 21);
            this.infoLabel44.Name = StringResolver.GetString(31762);
            this.infoLabel44.Size = new System.Drawing.Size(41, 13);
            this.infoLabel44.TabIndex = 1;
            this.infoLabel44.Text = StringResolver.GetString(36335);
            // 
            // infoLabel47
            // 
            this.infoLabel47.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.infoLabel47.Location = new System.Drawing.Point(1114, 497);
            this.infoLabel47.Name = StringResolver.GetString(36329);
            this.infoLabel47.Size = new System.Drawing.Size(89, 13);
            this.infoLabel47.TabIndex = 9;
            this.infoLabel47.Text = StringResolver.GetString(36329);
            this.infoLabel47.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // actionButton03
            // 
            this.actionButton03.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.actionButton03.Location = new System.Drawing.Point(1252, 12);
            this.actionButton03.Name = StringResolver.GetString(36349);
            this.actionButton03.Size = new System.Drawing.Size(10, 13);
            this.actionButton03.TabIndex = 94;
            this.toolTip.SetToolTip(this.actionButton03, StringResolver.GetString(36105));
            this.actionButton03.UseVisualStyleBackColor = true;
            this.actionButton03.Click += new System.EventHandler(this.bes);
            // 
            // picture08
            // 
            this.picture08.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.picture08.Image = global::cynefen.Properties.Resources.cyj;
            this.picture08.Location = new System.Drawing.Point(1185, 661);
            this.picture08.Name = StringResolver.GetString(36127);
            this.picture08.Size = new System.Drawing.Size(18, 18);
            this.picture08.TabIndex = 97;
            this.picture08.TabStop = false;
            this.picture08.Tag = "";
            this.toolTip.SetToolTip(this.picture08, StringResolver.GetString(36133));
            this.picture08.Visible = false;
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.logoPictureBox.Image = global::cynefen.Properties.Resources.cyr;
            this.logoPictureBox.Location = new System.Drawing.Point(1209, 661);
            this.logoPictureBox.Name = StringResolver.GetString(36159);
            this.logoPictureBox.Size = new System.Drawing.Size(18, 18);
            this.logoPictureBox.TabIndex = 96;
            this.logoPictureBox.TabStop = false;
            this.logoPictureBox.Tag = "";
            this.toolTip.SetToolTip(this.logoPictureBox, StringResolver.GetString(50211));
            this.logoPictureBox.Click += new System.EventHandler(this.bng);
            // 
            // picture10
            // 
            this.picture10.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.picture10.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(36161))));
            this.picture10.Location = new System.Drawing.Point(1162, 660);
            this.picture10.Name = StringResolver.GetString(36191);
            this.picture10.Size = new System.Drawing.Size(17, 18);
            this.picture10.TabIndex = 100;
            this.picture10.TabStop = false;
            this.picture10.Tag = "";
            this.toolTip.SetToolTip(this.picture10, StringResolver.GetString(58548));
            this.picture10.Click += new System.EventHandler(this.bpc);
            // 
            // group06
            // 
            this.group06.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.group06.Controls.Add(this.infoLabel86);
            this.group06.Controls.Add(this.infoLabel87);
            this.group06.Controls.Add(this.infoLabel49);
            this.group06.Controls.Add(this.infoLabel50);
            this.group06.Controls.Add(this.infoLabel51);
            this.group06.Controls.Add(this.infoLabel52);
            this.group06.Controls.Add(this.infoLabel53);
            this.group06.Controls.Add(this.infoLabel54);
            this.group06.Controls.Add(this.infoLabel55);
            this.group06.Controls.Add(this.infoLabel56);
            this.group06.Controls.Add(this.infoLabel57);
            this.group06.Controls.Add(this.infoLabel58);
            this.group06.Controls.Add(this.infoLabel59);
            this.group06.Controls.Add(this.infoLabel60);
            this.group06.Controls.Add(this.infoLabel61);
            this.group06.Controls.Add(this.infoLabel62);
            this.group06.Controls.Add(this.infoLabel63);
            this.group06.Controls.Add(this.infoLabel64);
            this.group06.Location = new System.Drawing.Point(12, 497);
            this.group06.Name = StringResolver.GetString(36195);
            this.group06.Size = new System.Drawing.Size(290, 182);
            this.group06.TabIndex = 45;
            this.group06.TabStop = false;
            this.group06.Text = StringResolver.GetString(36212);
            this.group06.Visible = false;
            // 
            // infoLabel86
            // 
            this.infoLabel86.AutoSize = true;
            this.infoLabel86.Location = new System.Drawing.Point(155, 142);
            this.infoLabel86.Name = StringResolver.GetString(32609);
            this.infoLabel86.Size = new System.Drawing.Size(63, 13);
            this.infoLabel86.TabIndex = 39;
            this.infoLabel86.Text = StringResolver.GetString(35458);
            // 
            // infoLabel87
            // 
            this.infoLabel87.AutoSize = true;
            this.infoLabel87.Location = new System.Drawing.Point(220, 142);
            this.infoLabel87.Name = StringResolver.GetString(35478);
            this.infoLabel87.Size = new System.Drawing.Size(57, 13);
            this.infoLabel87.TabIndex = 38;
            this.infoLabel87.Text = StringResolver.GetString(35480);
            // 
            // infoLabel49
            // 
            this.infoLabel49.AutoSize = true;
            this.infoLabel49.Location = new System.Drawing.Point(85, 16);
            this.infoLabel49.Name = StringResolver.GetString(35502);
            this.infoLabel49.Size = new System.Drawing.Size(39, 13);
            this.infoLabel49.TabIndex = 22;
            this.infoLabel49.Text = StringResolver.GetString(1778);
            // 
            // infoLabel50
            // 
            this.infoLabel50.AutoSize = true;
            this.infoLabel50.Location = new System.Drawing.Point(9, 16);
            this.infoLabel50.Name = StringResolver.GetString(22149);
            this.infoLabel50.Size = new System.Drawing.Size(39, 13);
            this.infoLabel50.TabIndex = 1;
            this.infoLabel50.Text = StringResolver.GetString(1778);
            // 
            // infoLabel51
            // 
            this.infoLabel51.AutoSize = true;
            this.infoLabel51.Location = new System.Drawing.Point(9, 37);
            this.infoLabel51.Name = StringResolver.GetString(22162);
            this.infoLabel51.Size = new System.Drawing.Size(67, 13);
            this.infoLabel51.TabIndex = 2;
            this.infoLabel51.Text = StringResolver.GetString(37755);
            // 
            // infoLabel52
            // 
            this.infoLabel52.AutoSize = true;
            this.infoLabel52.Location = new System.Drawing.Point(9, 58);
            this.infoLabel52.Name = StringResolver.GetString(19305);
            this.infoLabel52.Size = new System.Drawing.Size(35, 13);
            this.infoLabel52.TabIndex = 3;
            this.infoLabel52.Text = StringResolver.GetString(1146);
            // 
            // infoLabel53
            // 
            this.infoLabel53.AutoSize = true;
            this.infoLabel53.Location = new System.Drawing.Point(9, 79);
            this.infoLabel53.Name = StringResolver.GetString(22813);
            this.infoLabel53.Size = new System.Drawing.Size(38, 13);
            this.infoLabel53.TabIndex = 4;
            this.infoLabel53.Text = StringResolver.GetString(3863);
            // 
            // infoLabel54
            // 
            this.infoLabel54.AutoSize = true;
            this.infoLabel54.Location = new System.Drawing.Point(9, 121);
            this.infoLabel54.Name = StringResolver.GetString(19208);
            this.infoLabel54.Size = new System.Drawing.Size(28, 13);
            this.infoLabel54.TabIndex = 5;
            this.infoLabel54.Text = StringResolver.GetString(1424);
            // 
            // infoLabel55
            // 
            this.infoLabel55.AutoSize = true;
            this.infoLabel55.Location = new System.Drawing.Point(9, 142);
            this.infoLabel55.Name = StringResolver.GetString(27961);
            this.infoLabel55.Size = new System.Drawing.Size(56, 13);
            this.infoLabel55.TabIndex = 6;
            this.infoLabel55.Text = StringResolver.GetString(1437);
            // 
            // infoLabel56
            // 
            this.infoLabel56.AutoSize = true;
            this.infoLabel56.Location = new System.Drawing.Point(9, 163);
            this.infoLabel56.Name = StringResolver.GetString(31236);
            this.infoLabel56.Size = new System.Drawing.Size(39, 13);
            this.infoLabel56.TabIndex = 7;
            this.infoLabel56.Text = StringResolver.GetString(20123);
            // 
            // infoLabel57
            // 
            this.infoLabel57.AutoSize = true;
            this.infoLabel57.Location = new System.Drawing.Point(86, 100);
            this.infoLabel57.Name = StringResolver.GetString(35510);
            this.infoLabel57.Size = new System.Drawing.Size(36, 13);
            this.infoLabel57.TabIndex = 37;
            this.infoLabel57.Text = StringResolver.GetString(40947);
            // 
            // infoLabel58
            // 
            this.infoLabel58.AutoSize = true;
            this.infoLabel58.Location = new System.Drawing.Point(85, 37);
            this.infoLabel58.Name = StringResolver.GetString(35516);
            this.infoLabel58.Size = new System.Drawing.Size(67, 13);
            this.infoLabel58.TabIndex = 23;
            this.infoLabel58.Text = StringResolver.GetString(37755);
            // 
            // infoLabel59
            // 
            this.infoLabel59.AutoSize = true;
            this.infoLabel59.Location = new System.Drawing.Point(10, 100);
            this.infoLabel59.Name = StringResolver.GetString(27560);
            this.infoLabel59.Size = new System.Drawing.Size(36, 13);
            this.infoLabel59.TabIndex = 36;
            this.infoLabel59.Text = StringResolver.GetString(40947);
            // 
            // infoLabel60
            // 
            this.infoLabel60.AutoSize = true;
            this.infoLabel60.Location = new System.Drawing.Point(85, 58);
            this.infoLabel60.Name = StringResolver.GetString(35522);
            this.infoLabel60.Size = new System.Drawing.Size(35, 13);
            this.infoLabel60.TabIndex = 24;
            this.infoLabel60.Text = StringResolver.GetString(1146);
            // 
            // infoLabel61
            // 
            this.infoLabel61.AutoSize = true;
            this.infoLabel61.Location = new System.Drawing.Point(85, 79);
            this.infoLabel61.Name = StringResolver.GetString(35528);
            this.infoLabel61.Size = new System.Drawing.Size(38, 13);
            this.infoLabel61.TabIndex = 25;
            this.infoLabel61.Text = StringResolver.GetString(3863);
            // 
            // infoLabel62
            // 
            this.infoLabel62.AutoSize = true;
            this.infoLabel62.Location = new System.Drawing.Point(85, 121);
            this.infoLabel62.Name = StringResolver.GetString(35551);
            this.infoLabel62.Size = new System.Drawing.Size(28, 13);
            this.infoLabel62.TabIndex = 26;
            this.infoLabel62.Text = StringResolver.GetString(1424);
            // 
            // infoLabel63
            // 
            this.infoLabel63.AutoSize = true;
            this.infoLabel63.Location = new System.Drawing.Point(85, 142);
            this.infoLabel63.Name = StringResolver.GetString(35556);
            this.infoLabel63.Size = new System.Drawing.Size(56, 13);
            this.infoLabel63.TabIndex = 27;
            this.infoLabel63.Text = StringResolver.GetString(1437);
            // 
            // infoLabel64
            // 
            this.infoLabel64.AutoSize = true;
            this.infoLabel64.Location = new System.Drawing.Point(85, 163);
            this.infoLabel64.Name = StringResolver.GetString(35562);
            this.infoLabel64.Size = new System.Drawing.Size(39, 13);
            this.infoLabel64.TabIndex = 28;
            this.infoLabel64.Text = StringResolver.GetString(20123);
            // 
            // infoLabel65
            // 
            this.infoLabel65.AutoSize = true;
            this.infoLabel65.Font = new System.Drawing.Font(StringResolver.GetString(19287), 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoLabel65.Location = new System.Drawing.Point(707, 28);
            this.infoLabel65.Name = StringResolver.GetString(35569);
            this.infoLabel65.Size = new System.Drawing.Size(48, 13);
            this.infoLabel65.TabIndex = 59;
            this.infoLabel65.Text = StringResolver.GetString(35569);
            this.infoLabel65.Visible = false;
            // 
            // conceptTextLabel
            // 
            this.conceptTextLabel.AutoSize = true;
            this.conceptTextLabel.Font = new System.Drawing.Font(StringResolver.GetString(19287), 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.conceptTextLabel.Location = new System.Drawing.Point(707, 49);
            this.conceptTextLabel.Name = StringResolver.GetString(35334);
            this.conceptTextLabel.Size = new System.Drawing.Size(44, 13);
            this.conceptTextLabel.TabIndex = 86;
            this.conceptTextLabel.Text = StringResolver.GetString(35334);
            this.conceptTextLabel.Visible = false;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl.BackColor = System.Drawing.Color.White;
            this.tabControl.Controls.Add(this.tabPage01);
            this.tabControl.Controls.Add(this.mainTabPage);
            this.tabControl.Controls.Add(this.tabPage03);
            this.tabControl.Controls.Add(this.tabPage04);
            this.tabControl.Controls.Add(this.tabPage05);
            this.tabControl.Font = new System.Drawing.Font(StringResolver.GetString(24077), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.Location = new System.Drawing.Point(12, 131);
            this.tabControl.Multiline = true;
            this.tabControl.Name = StringResolver.GetString(35342);
            this.tabControl.SelectedIndex = 0;
            this.tabControl.SelectedTabColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tabControl.SelectedTabFontStyle = System.Drawing.FontStyle.Underline;
            this.tabControl.Size = new System.Drawing.Size(1239, 360);
            this.tabControl.TabColor = System.Drawing.SystemColors.ButtonFace;
            this.tabControl.TabIndex = 72;
            this.tabControl.UseVisualStyles = false;
            this.tabControl.SelectedIndexChanging += new Dotnetrix.Controls.TabPageChangeEventHandler(this.bgm);
            // 
            // tabPage01
            // 
            this.tabPage01.Controls.Add(this.listView);
            this.tabPage01.Location = new System.Drawing.Point(4, 25);
            this.tabPage01.Name = StringResolver.GetString(35347);
            this.tabPage01.Size = new System.Drawing.Size(1231, 331);
            this.tabPage01.TabIndex = 0;
            this.tabPage01.Text = StringResolver.GetString(32764);
            // 
            // imageList03
            // 
            this.imageList03.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResolver.GetString(35366))));
            this.imageList03.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList03.Images.SetKeyName(0, StringResolver.GetString(35377));
            this.imageList03.Images.SetKeyName(1, StringResolver.GetString(35392));
            this.imageList03.Images.SetKeyName(2, StringResolver.GetString(35408));
            this.imageList03.Images.SetKeyName(3, StringResolver.GetString(35426));
            this.imageList03.Images.SetKeyName(4, StringResolver.GetString(35443));
            // 
            // mainTabPage
            // 
            this.mainTabPage.Controls.Add(this.splitContainer);
            this.mainTabPage.Enabled = false;
            this.mainTabPage.Location = new System.Drawing.Point(4, 25);
            this.mainTabPage.Name = StringResolver.GetString(35718);
            this.mainTabPage.Size = new System.Drawing.Size(1231, 331);
            this.mainTabPage.TabIndex = 2;
            this.mainTabPage.Text = StringResolver.GetString(6109);
            // 
            // splitContainer
            // 
            this.splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = StringResolver.GetString(35720);
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.detailListView);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.oakListView03);
            this.splitContainer.Size = new System.Drawing.Size(1231, 331);
            this.splitContainer.SplitterDistance = 155;
            this.splitContainer.TabIndex = 0;
            // 
            // tabPage03
            // 
            this.tabPage03.Controls.Add(this.infoLabel67);
            this.tabPage03.Controls.Add(this.group07);
            this.tabPage03.Controls.Add(this.listView02);
            this.tabPage03.Controls.Add(this.picture05);
            this.tabPage03.Enabled = false;
            this.tabPage03.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPage03.Location = new System.Drawing.Point(4, 25);
            this.tabPage03.Name = StringResolver.GetString(35741);
            this.tabPage03.Size = new System.Drawing.Size(1231, 331);
            this.tabPage03.TabIndex = 1;
            this.tabPage03.Text = StringResolver.GetString(14939);
            // 
            // infoLabel67
            // 
            this.infoLabel67.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.infoLabel67.AutoSize = true;
            this.infoLabel67.ForeColor = System.Drawing.SystemColors.Desktop;
            this.infoLabel67.Location = new System.Drawing.Point(455, 312);
            this.infoLabel67.Name = StringResolver.GetString(35746);
            this.infoLabel67.Size = new System.Drawing.Size(49, 13);
            this.infoLabel67.TabIndex = 45;
            this.infoLabel67.Text = StringResolver.GetString(16125);
            // 
            // group07
            // 
            this.group07.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.group07.BackColor = System.Drawing.Color.Transparent;
            this.group07.Controls.Add(this.infoLabel68);
            this.group07.Controls.Add(this.infoLabel69);
            this.group07.Controls.Add(this.infoLabel70);
            this.group07.Controls.Add(this.infoLabel71);
            this.group07.Controls.Add(this.infoLabel72);
            this.group07.Controls.Add(this.infoLabel73);
            this.group07.Controls.Add(this.infoLabel74);
            this.group07.Controls.Add(this.infoLabel75);
            this.group07.Controls.Add(this.infoLabel76);
            this.group07.Location = new System.Drawing.Point(0, 251);
            this.group07.Name = StringResolver.GetString(35765);
            this.group07.Size = new System.Drawing.Size(449, 74);
            this.group07.TabIndex = 66;
            this.group07.TabStop = false;
            this.group07.Text = StringResolver.GetString(35769);
            // 
            // infoLabel68
            // 
            this.infoLabel68.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.infoLabel68.ForeColor = System.Drawing.SystemColors.Desktop;
            this.infoLabel68.Location = new System.Drawing.Point(305, 0);
            this.infoLabel68.Name = StringResolver.GetString(35791);
            this.infoLabel68.Size = new System.Drawing.Size(135, 13);
            this.infoLabel68.TabIndex = 52;
            this.infoLabel68.Text = StringResolver.GetString(35806);
            this.infoLabel68.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // infoLabel69
            // 
            this.infoLabel69.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.infoLabel69.AutoSize = true;
            this.infoLabel69.ForeColor = System.Drawing.SystemColors.Desktop;
            this.infoLabel69.Location = new System.Drawing.Point(6, 16);
            this.infoLabel69.Name = StringResolver.GetString(35810);
            this.infoLabel69.Size = new System.Drawing.Size(55, 13);
            this.infoLabel69.TabIndex = 38;
            this.infoLabel69.Text = StringResolver.GetString(16048);
            // 
            // infoLabel70
            // 
            this.infoLabel70.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.infoLabel70.AutoSize = true;
            this.infoLabel70.ForeColor = System.Drawing.SystemColors.Desktop;
            this.infoLabel70.Location = new System.Drawing.Point(6, 32);
            this.infoLabel70.Name = StringResolver.GetString(35826);
            this.infoLabel70.Size = new System.Drawing.Size(55, 13);
            this.infoLabel70.TabIndex = 39;
            this.infoLabel70.Text = StringResolver.GetString(16057);
            // 
            // infoLabel71
            // 
            this.infoLabel71.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.infoLabel71.AutoSize = true;
            this.infoLabel71.ForeColor = System.Drawing.SystemColors.Desktop;
            this.infoLabel71.Location = new System.Drawing.Point(53, 49);
            this.infoLabel71.Name = StringResolver.GetString(35586);
            this.infoLabel71.Size = new System.Drawing.Size(55, 13);
            this.infoLabel71.TabIndex = 50;
            this.infoLabel71.Text = StringResolver.GetString(16057);
            // 
            // infoLabel72
            // 
            this.infoLabel72.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.infoLabel72.AutoSize = true;
            this.infoLabel72.ForeColor = System.Drawing.SystemColors.Desktop;
            this.infoLabel72.Location = new System.Drawing.Point(6, 49);
            this.infoLabel72.Name = StringResolver.GetString(27049);
            this.infoLabel72.Size = new System.Drawing.Size(55, 13);
            this.infoLabel72.TabIndex = 40;
            this.infoLabel72.Text = StringResolver.GetString(35605);
            // 
            // infoLabel73
            // 
            this.infoLabel73.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.infoLabel73.AutoSize = true;
            this.infoLabel73.ForeColor = System.Drawing.SystemColors.Desktop;
            this.infoLabel73.Location = new System.Drawing.Point(349, 49);
            this.infoLabel73.Name = StringResolver.GetString(35608);
            this.infoLabel73.Size = new System.Drawing.Size(36, 13);
            this.infoLabel73.TabIndex = 48;
            this.infoLabel73.Text = StringResolver.GetString(35626);
            // 
            // infoLabel74
            // 
            this.infoLabel74.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.infoLabel74.AutoSize = true;
            this.infoLabel74.ForeColor = System.Drawing.SystemColors.Desktop;
            this.infoLabel74.Location = new System.Drawing.Point(199, 49);
            this.infoLabel74.Name = StringResolver.GetString(35637);
            this.infoLabel74.Size = new System.Drawing.Size(34, 13);
            this.infoLabel74.TabIndex = 49;
            this.infoLabel74.Text = StringResolver.GetString(35654);
            // 
            // infoLabel75
            // 
            this.infoLabel75.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.infoLabel75.AutoSize = true;
            this.infoLabel75.ForeColor = System.Drawing.SystemColors.Desktop;
            this.infoLabel75.Location = new System.Drawing.Point(305, 49);
            this.infoLabel75.Name = StringResolver.GetString(35648);
            this.infoLabel75.Size = new System.Drawing.Size(53, 13);
            this.infoLabel75.TabIndex = 42;
            this.infoLabel75.Text = StringResolver.GetString(35656);
            // 
            // infoLabel76
            // 
            this.infoLabel76.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.infoLabel76.AutoSize = true;
            this.infoLabel76.ForeColor = System.Drawing.SystemColors.Desktop;
            this.infoLabel76.Location = new System.Drawing.Point(140, 49);
            this.infoLabel76.Name = StringResolver.GetString(24730);
            this.infoLabel76.Size = new System.Drawing.Size(70, 13);
            this.infoLabel76.TabIndex = 41;
            this.infoLabel76.Text = StringResolver.GetString(35679);
            // 
            // listView02
            // 
            this.listView02.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.listView02.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader057,
            this.columnHeader058,
            this.columnHeader059,
            this.columnHeader060,
            this.columnHeader061,
            this.columnHeader062,
            this.columnHeader063,
            this.columnHeader064,
            this.columnHeader065,
            this.columnHeader066});
            this.listView02.FullRowSelect = true;
            this.listView02.HideSelection = false;
            this.listView02.Location = new System.Drawing.Point(3, 6);
            this.listView02.MultiSelect = false;
            this.listView02.Name = StringResolver.GetString(35680);
            this.listView02.Size = new System.Drawing.Size(449, 239);
            this.listView02.SmallImageList = this.imageList03;
            this.listView02.TabIndex = 1;
            this.listView02.UseCompatibleStateImageBehavior = false;
            this.listView02.View = System.Windows.Forms.View.Details;
            this.listView02.SelectedIndexChanged += new System.EventHandler(this.bfb);
            // 
            // columnHeader057
            // 
            this.columnHeader057.Text = StringResolver.GetString(9957);
            // 
            // columnHeader058
            // 
            this.columnHeader058.Text = StringResolver.GetString(22211);
            this.columnHeader058.Width = 286;
            // 
            // columnHeader059
            // 
            this.columnHeader059.Width = 0;
            // 
            // columnHeader060
            // 
            this.columnHeader060.Width = 0;
            // 
            // columnHeader061
            // 
            this.columnHeader061.Width = 0;
            // 
            // columnHeader062
            // 
            this.columnHeader062.Width = 0;
            // 
            // columnHeader063
            // 
            this.columnHeader063.Width = 0;
            // 
            // columnHeader064
            // 
            this.columnHeader064.Width = 0;
            // 
            // columnHeader065
            // 
            this.columnHeader065.Width = 0;
            // 
            // columnHeader066
            // 
            this.columnHeader066.Text = StringResolver.GetString(23183);
            this.columnHeader066.Width = 73;
            // 
            // picture05
            // 
            this.picture05.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.picture05.BackColor = System.Drawing.Color.Transparent;
            this.picture05.ContextMenuStrip = this.contextMenu01;
            this.picture05.Location = new System.Drawing.Point(458, 6);
            this.picture05.Name = StringResolver.GetString(35702);
            this.picture05.Size = new System.Drawing.Size(754, 300);
            this.picture05.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picture05.TabIndex = 0;
            this.picture05.TabStop = false;
            // 
            // tabPage04
            // 
            this.tabPage04.Controls.Add(this.infoLabel89);
            this.tabPage04.Controls.Add(this.chart);
            this.tabPage04.Controls.Add(this.flowPanel);
            this.tabPage04.Controls.Add(this.numericUpDown);
            this.tabPage04.Controls.Add(this.actionButton04);
            this.tabPage04.Controls.Add(this.betterListView01);
            this.tabPage04.Location = new System.Drawing.Point(4, 25);
            this.tabPage04.Name = StringResolver.GetString(35707);
            this.tabPage04.Size = new System.Drawing.Size(1231, 331);
            this.tabPage04.TabIndex = 3;
            this.tabPage04.Text = StringResolver.GetString(14946);
            // 
            // infoLabel89
            // 
            this.infoLabel89.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.infoLabel89.Font = new System.Drawing.Font(StringResolver.GetString(24077), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoLabel89.ForeColor = System.Drawing.Color.Blue;
            this.infoLabel89.Location = new System.Drawing.Point(497, 305);
            this.infoLabel89.Name = StringResolver.GetString(34959);
            this.infoLabel89.Size = new System.Drawing.Size(731, 15);
            this.infoLabel89.TabIndex = 74;
            this.infoLabel89.Text = StringResolver.GetString(34959);
            this.infoLabel89.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chart
            // 
            this.chart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ChartArea1.Name = StringResolver.GetString(63236);
            this.chart.ChartAreas.Add(ChartArea1);
            this.chart.ContextMenuStrip = this.contextMenu07;
            Legend1.Name = StringResolver.GetString(34972);
            this.chart.Legends.Add(Legend1);
            this.chart.Location = new System.Drawing.Point(317, 119);
            this.chart.Name = StringResolver.GetString(34980);
            this.chart.Size = new System.Drawing.Size(911, 174);
            this.chart.TabIndex = 5;
            this.chart.Text = StringResolver.GetString(34991);
            Title1.Name = StringResolver.GetString(34998);
            Title2.Name = StringResolver.GetString(34993);
            Title3.Name = StringResolver.GetString(35000);
            this.chart.Titles.Add(Title1);
            this.chart.Titles.Add(Title2);
            this.chart.Titles.Add(Title3);
            // 
            // contextMenu07
            // 
            this.contextMenu07.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem157,
            this.menuItem158});
            this.contextMenu07.Name = StringResolver.GetString(35011);
            this.contextMenu07.Size = new System.Drawing.Size(127, 48);
            // 
            // menuItem157
            // 
            this.menuItem157.Font = new System.Drawing.Font(StringResolver.GetString(24077), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuItem157.Name = StringResolver.GetString(35030);
            this.menuItem157.Size = new System.Drawing.Size(126, 22);
            this.menuItem157.Text = StringResolver.GetString(35033);
            this.menuItem157.Click += new System.EventHandler(this.boq);
            // 
            // menuItem158
            // 
            this.menuItem158.Name = StringResolver.GetString(35043);
            this.menuItem158.Size = new System.Drawing.Size(126, 22);
            this.menuItem158.Text = StringResolver.GetString(35070);
            this.menuItem158.Click += new System.EventHandler(this.bor);
            // 
            // flowPanel
            // 
            this.flowPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.flowPanel.AutoScroll = true;
            this.flowPanel.ContextMenuStrip = this.contextMenu07;
            this.flowPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowPanel.Location = new System.Drawing.Point(317, 4);
            this.flowPanel.Name = StringResolver.GetString(34820);
            this.flowPanel.Size = new System.Drawing.Size(911, 104);
            this.flowPanel.TabIndex = 4;
            // 
            // numericUpDown
            // 
            this.numericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDown.Location = new System.Drawing.Point(424, 302);
            this.numericUpDown.Maximum = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.numericUpDown.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown.Name = StringResolver.GetString(34825);
            this.numericUpDown.Size = new System.Drawing.Size(71, 22);
            this.numericUpDown.TabIndex = 3;
            this.numericUpDown.Value = new decimal(new int[] {
            2020,
            0,
            0,
            0});
            this.numericUpDown.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bos);
            // 
            // actionButton04
            // 
            this.actionButton04.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.actionButton04.Location = new System.Drawing.Point(332, 301);
            this.actionButton04.Name = StringResolver.GetString(34845);
            this.actionButton04.Size = new System.Drawing.Size(75, 23);
            this.actionButton04.TabIndex = 1;
            this.actionButton04.Text = StringResolver.GetString(34856);
            this.actionButton04.UseVisualStyleBackColor = true;
            this.actionButton04.Click += new System.EventHandler(this.bop);
            // 
            // betterListView01
            // 
            this.betterListView01.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.betterListView01.Columns.Add(this.betterColumn01);
            this.betterListView01.Columns.Add(this.betterColumn02);
            this.betterListView01.Columns.Add(this.betterColumn03);
            this.betterListView01.Columns.Add(this.betterColumn04);
            this.betterListView01.Columns.Add(this.betterColumn05);
            this.betterListView01.Font = new System.Drawing.Font(StringResolver.GetString(24077), 8.25F);
            this.betterListView01.HideSelectionMode = ComponentOwl.BetterListView.BetterListViewHideSelectionMode.Disable;
            this.betterListView01.Location = new System.Drawing.Point(5, 4);
            this.betterListView01.Name = StringResolver.GetString(34864);
            this.betterListView01.Size = new System.Drawing.Size(306, 325);
            this.betterListView01.TabIndex = 0;
            this.betterListView01.SelectedIndexChanged += new System.EventHandler(this.bov);
            this.betterListView01.DoubleClick += new System.EventHandler(this.bot);
            // 
            // betterColumn01
            // 
            this.betterColumn01.Name = StringResolver.GetString(34885);
            this.betterColumn01.Text = StringResolver.GetString(23183);
            this.betterColumn01.Width = 68;
            // 
            // betterColumn02
            // 
            this.betterColumn02.Name = StringResolver.GetString(34890);
            this.betterColumn02.Text = StringResolver.GetString(53503);
            this.betterColumn02.Width = 56;
            // 
            // betterColumn03
            // 
            this.betterColumn03.Name = StringResolver.GetString(34899);
            this.betterColumn03.Text = StringResolver.GetString(37755);
            this.betterColumn03.Width = 152;
            // 
            // betterColumn04
            // 
            this.betterColumn04.Name = StringResolver.GetString(34904);
            this.betterColumn04.Style = ComponentOwl.BetterListView.BetterListViewColumnHeaderStyle.Unsortable;
            this.betterColumn04.Text = StringResolver.GetString(24384);
            // 
            // betterColumn05
            // 
            this.betterColumn05.Name = StringResolver.GetString(34926);
            this.betterColumn05.Text = StringResolver.GetString(34935);
            // 
            // tabPage05
            // 
            this.tabPage05.Controls.Add(this.picture11);
            this.tabPage05.Controls.Add(this.textBox03);
            this.tabPage05.Controls.Add(this.betterListView02);
            this.tabPage05.Location = new System.Drawing.Point(4, 25);
            this.tabPage05.Name = StringResolver.GetString(34930);
            this.tabPage05.Size = new System.Drawing.Size(1231, 331);
            this.tabPage05.TabIndex = 4;
            this.tabPage05.Text = StringResolver.GetString(15339);
            // 
            // picture11
            // 
            this.picture11.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.picture11.Image = global::cynefen.Properties.Resources.cym;
            this.picture11.Location = new System.Drawing.Point(1206, 309);
            this.picture11.Name = StringResolver.GetString(35207);
            this.picture11.Size = new System.Drawing.Size(18, 18);
            this.picture11.TabIndex = 101;
            this.picture11.TabStop = false;
            this.picture11.Tag = StringResolver.GetString(279);
            this.picture11.Click += new System.EventHandler(this.bpt);
            // 
            // textBox03
            // 
            this.textBox03.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.textBox03.Location = new System.Drawing.Point(1153, 306);
            this.textBox03.MaxLength = 4;
            this.textBox03.Name = StringResolver.GetString(32096);
            this.textBox03.Size = new System.Drawing.Size(47, 22);
            this.textBox03.TabIndex = 1;
            this.textBox03.Text = StringResolver.GetString(35220);
            this.textBox03.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.bpu);
            // 
            // betterListView02
            // 
            this.betterListView02.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.betterListView02.Columns.Add(this.betterColumn06);
            this.betterListView02.Columns.Add(this.betterColumn07);
            this.betterListView02.Columns.Add(this.betterColumn08);
            this.betterListView02.Columns.Add(this.betterColumn09);
            this.betterListView02.Columns.Add(this.betterColumn10);
            this.betterListView02.Columns.Add(this.betterColumn11);
            this.betterListView02.Columns.Add(this.betterColumn12);
            this.betterListView02.Columns.Add(this.betterColumn13);
            this.betterListView02.Columns.Add(this.betterColumn14);
            this.betterListView02.Columns.Add(this.betterColumn15);
            this.betterListView02.Columns.Add(this.betterColumn16);
            this.betterListView02.Columns.Add(this.betterColumn17);
            this.betterListView02.Columns.Add(this.betterColumn18);
            this.betterListView02.Columns.Add(this.betterColumn19);
            this.betterListView02.Columns.Add(this.betterColumn20);
            this.betterListView02.Columns.Add(this.betterColumn21);
            this.betterListView02.ContextMenuStrip = this.contextMenu08;
            this.betterListView02.Font = new System.Drawing.Font(StringResolver.GetString(24077), 8.25F);
            this.betterListView02.LabelEditActivation = ComponentOwl.BetterListView.BetterListViewLabelEditActivation.Immediate | ComponentOwl.BetterListView.BetterListViewLabelEditActivation.SingleClick | ComponentOwl.BetterListView.BetterListViewLabelEditActivation.ClickThrough | ComponentOwl.BetterListView.BetterListViewLabelEditActivation.Keyboard;
            this.betterListView02.LabelEditModeItems = ComponentOwl.BetterListView.BetterListViewLabelEditMode.Text;
            this.betterListView02.LabelEditModeSubItems = ComponentOwl.BetterListView.BetterListViewLabelEditMode.Text;
            this.betterListView02.Location = new System.Drawing.Point(3, 3);
            this.betterListView02.Name = StringResolver.GetString(35217);
            this.betterListView02.Size = new System.Drawing.Size(1225, 302);
            this.betterListView02.TabIndex = 0;
            this.betterListView02.BeforeLabelEdit += new ComponentOwl.BetterListView.BetterListViewLabelEditCancelEventHandler(this.bpr);
            // 
            // betterColumn06
            // 
            this.betterColumn06.Name = StringResolver.GetString(35237);
            this.betterColumn06.Tag = StringResolver.GetString(35237);
            this.betterColumn06.Text = StringResolver.GetString(23183);
            this.betterColumn06.Width = 76;
            // 
            // betterColumn07
            // 
            this.betterColumn07.Name = StringResolver.GetString(35245);
            this.betterColumn07.Tag = StringResolver.GetString(35245);
            this.betterColumn07.Text = StringResolver.GetString(35253);
            this.betterColumn07.Width = 67;
            // 
            // betterColumn08
            // 
            this.betterColumn08.Name = StringResolver.GetString(35261);
            this.betterColumn08.Tag = StringResolver.GetString(35261);
            this.betterColumn08.Text = StringResolver.GetString(20113);
            this.betterColumn08.Width = 81;
            // 
            // betterColumn09
            // 
            this.betterColumn09.Name = StringResolver.GetString(35269);
            this.betterColumn09.Tag = StringResolver.GetString(35269);
            this.betterColumn09.Text = StringResolver.GetString(17360);
            this.betterColumn09.Width = 170;
            // 
            // betterColumn10
            // 
            this.betterColumn10.Name = StringResolver.GetString(35274);
            this.betterColumn10.Tag = StringResolver.GetString(35274);
            this.betterColumn10.Text = StringResolver.GetString(24009);
            this.betterColumn10.Width = 45;
            // 
            // betterColumn11
            // 
            this.betterColumn11.Name = StringResolver.GetString(35280);
            this.betterColumn11.Tag = StringResolver.GetString(35280);
            this.betterColumn11.Text = StringResolver.GetString(20123);
            this.betterColumn11.Width = 60;
            // 
            // betterColumn12
            // 
            this.betterColumn12.Name = StringResolver.GetString(35302);
            this.betterColumn12.Tag = StringResolver.GetString(35302);
            this.betterColumn12.Text = StringResolver.GetString(35306);
            this.betterColumn12.Width = 70;
            // 
            // betterColumn13
            // 
            this.betterColumn13.Name = StringResolver.GetString(35315);
            this.betterColumn13.Tag = StringResolver.GetString(35315);
            this.betterColumn13.Text = StringResolver.GetString(35079);
            this.betterColumn13.Width = 70;
            // 
            // betterColumn14
            // 
            this.betterColumn14.Name = StringResolver.GetString(35084);
            this.betterColumn14.Tag = StringResolver.GetString(35084);
            this.betterColumn14.Text = StringResolver.GetString(35088);
            this.betterColumn14.Width = 70;
            // 
            // betterColumn15
            // 
            this.betterColumn15.Name = StringResolver.GetString(35097);
            this.betterColumn15.Tag = StringResolver.GetString(35097);
            this.betterColumn15.Text = StringResolver.GetString(35117);
            this.betterColumn15.Width = 70;
            // 
            // betterColumn16
            // 
            this.betterColumn16.Name = StringResolver.GetString(35122);
            this.betterColumn16.Tag = StringResolver.GetString(35122);
            this.betterColumn16.Text = StringResolver.GetString(35142);
            this.betterColumn16.Width = 70;
            // 
            // betterColumn17
            // 
            this.betterColumn17.Name = StringResolver.GetString(35151);
            this.betterColumn17.Tag = StringResolver.GetString(35151);
            this.betterColumn17.Text = StringResolver.GetString(35155);
            this.betterColumn17.Width = 70;
            // 
            // betterColumn18
            // 
            this.betterColumn18.Name = StringResolver.GetString(35160);
            this.betterColumn18.Tag = StringResolver.GetString(35160);
            this.betterColumn18.Text = StringResolver.GetString(35180);
            this.betterColumn18.Width = 70;
            // 
            // betterColumn19
            // 
            this.betterColumn19.Name = StringResolver.GetString(35189);
            this.betterColumn19.Tag = StringResolver.GetString(35189);
            this.betterColumn19.Text = StringResolver.GetString(35193);
            this.betterColumn19.Width = 70;
            // 
            // betterColumn20
            // 
            this.betterColumn20.Name = StringResolver.GetString(34446);
            this.betterColumn20.Tag = StringResolver.GetString(34446);
            this.betterColumn20.Text = StringResolver.GetString(34450);
            this.betterColumn20.Width = 70;
            // 
            // betterColumn21
            // 
            this.betterColumn21.Name = StringResolver.GetString(34459);
            this.betterColumn21.Tag = StringResolver.GetString(34459);
            this.betterColumn21.Text = StringResolver.GetString(34479);
            this.betterColumn21.Width = 70;
            // 
            // contextMenu08
            // 
            this.contextMenu08.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem165,
            this.menuItem166});
            this.contextMenu08.Name = StringResolver.GetString(34484);
            this.contextMenu08.Size = new System.Drawing.Size(115, 48);
            this.contextMenu08.Opening += new System.ComponentModel.CancelEventHandler(this.bpv);
            // 
            // menuItem165
            // 
            this.menuItem165.Name = StringResolver.GetString(34503);
            this.menuItem165.Size = new System.Drawing.Size(114, 22);
            this.menuItem165.Text = StringResolver.GetString(38339);
            this.menuItem165.Click += new System.EventHandler(this.bpw);
            // 
            // menuItem166
            // 
            this.menuItem166.Name = StringResolver.GetString(34513);
            this.menuItem166.Size = new System.Drawing.Size(114, 22);
            this.menuItem166.Text = StringResolver.GetString(26758);
            this.menuItem166.Click += new System.EventHandler(this.bpx);
            // 
            // infoLabel77
            // 
            this.infoLabel77.AutoSize = true;
            this.infoLabel77.Font = new System.Drawing.Font(StringResolver.GetString(19287), 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoLabel77.Location = new System.Drawing.Point(710, 73);
            this.infoLabel77.Name = StringResolver.GetString(34536);
            this.infoLabel77.Size = new System.Drawing.Size(39, 13);
            this.infoLabel77.TabIndex = 87;
            this.infoLabel77.Text = StringResolver.GetString(34536);
            this.infoLabel77.Visible = false;
            // 
            // infoLabel80
            // 
            this.infoLabel80.AutoSize = true;
            this.infoLabel80.Font = new System.Drawing.Font(StringResolver.GetString(19287), 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoLabel80.Location = new System.Drawing.Point(775, 28);
            this.infoLabel80.Name = StringResolver.GetString(34558);
            this.infoLabel80.Size = new System.Drawing.Size(60, 13);
            this.infoLabel80.TabIndex = 89;
            this.infoLabel80.Text = StringResolver.GetString(34558);
            this.infoLabel80.Visible = false;
            // 
            // infoLabel81
            // 
            this.infoLabel81.AutoSize = true;
            this.infoLabel81.Font = new System.Drawing.Font(StringResolver.GetString(19287), 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoLabel81.Location = new System.Drawing.Point(775, 52);
            this.infoLabel81.Name = StringResolver.GetString(34309);
            this.infoLabel81.Size = new System.Drawing.Size(52, 13);
            this.infoLabel81.TabIndex = 90;
            this.infoLabel81.Text = StringResolver.GetString(34309);
            this.infoLabel81.Visible = false;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bjf);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bjh);
            // 
            // infoLabel82
            // 
            this.infoLabel82.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.infoLabel82.AutoSize = true;
            this.infoLabel82.Font = new System.Drawing.Font(StringResolver.GetString(19287), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoLabel82.Location = new System.Drawing.Point(775, 75);
            this.infoLabel82.Name = StringResolver.GetString(34315);
            this.infoLabel82.Size = new System.Drawing.Size(52, 13);
            this.infoLabel82.TabIndex = 91;
            this.infoLabel82.Text = StringResolver.GetString(34315);
            this.infoLabel82.Visible = false;
            // 
            // infoLabel83
            // 
            this.infoLabel83.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.infoLabel83.AutoSize = true;
            this.infoLabel83.Location = new System.Drawing.Point(737, 5);
            this.infoLabel83.Name = StringResolver.GetString(31748);
            this.infoLabel83.Size = new System.Drawing.Size(44, 13);
            this.infoLabel83.TabIndex = 92;
            this.infoLabel83.Text = StringResolver.GetString(31748);
            this.infoLabel83.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.infoLabel83.Visible = false;
            // 
            // picture06
            // 
            this.picture06.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.picture06.Location = new System.Drawing.Point(1079, 12);
            this.picture06.Name = StringResolver.GetString(34334);
            this.picture06.Size = new System.Drawing.Size(170, 113);
            this.picture06.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picture06.TabIndex = 93;
            this.picture06.TabStop = false;
            // 
            // picture04
            // 
            this.picture04.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.picture04.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(34336))));
            this.picture04.Location = new System.Drawing.Point(1233, 661);
            this.picture04.Name = StringResolver.GetString(34362);
            this.picture04.Size = new System.Drawing.Size(18, 18);
            this.picture04.TabIndex = 81;
            this.picture04.TabStop = false;
            this.picture04.Tag = StringResolver.GetString(279);
            this.picture04.Click += new System.EventHandler(this.bih);
            // 
            // picture02
            // 
            this.picture02.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.picture02.Location = new System.Drawing.Point(27, 685);
            this.picture02.Name = StringResolver.GetString(34378);
            this.picture02.Size = new System.Drawing.Size(18, 18);
            this.picture02.TabIndex = 70;
            this.picture02.TabStop = false;
            this.picture02.Visible = false;
            // 
            // picture01
            // 
            this.picture01.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.picture01.Location = new System.Drawing.Point(4, 685);
            this.picture01.Name = StringResolver.GetString(34384);
            this.picture01.Size = new System.Drawing.Size(18, 18);
            this.picture01.TabIndex = 69;
            this.picture01.TabStop = false;
            this.picture01.Visible = false;
            // 
            // picture09
            // 
            this.picture09.Image = global::cynefen.Properties.Resources.cyi;
            this.picture09.Location = new System.Drawing.Point(0, 4);
            this.picture09.Name = StringResolver.GetString(18257);
            this.picture09.Size = new System.Drawing.Size(50, 50);
            this.picture09.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picture09.TabIndex = 98;
            this.picture09.TabStop = false;
            // 
            // infoLabel88
            // 
            this.infoLabel88.AutoSize = true;
            this.infoLabel88.Font = new System.Drawing.Font(StringResolver.GetString(24077), 8.25F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoLabel88.Location = new System.Drawing.Point(1139, 518);
            this.infoLabel88.Name = StringResolver.GetString(34393);
            this.infoLabel88.Size = new System.Drawing.Size(44, 13);
            this.infoLabel88.TabIndex = 99;
            this.infoLabel88.Text = StringResolver.GetString(32636);
            this.infoLabel88.Visible = false;
            // 
            // listView
            // 
            this.listView.AllowColumnReorder = true;
            this.listView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader004,
            this.columnHeader005,
            this.columnHeader006,
            this.columnHeader070,
            this.columnHeader007,
            this.columnHeader008,
            this.columnHeader009,
            this.columnHeader010,
            this.columnHeader011,
            this.columnHeader012,
            this.columnHeader013,
            this.columnHeader014,
            this.columnHeader015,
            this.columnHeader016,
            this.columnHeader017,
            this.columnHeader069});
            this.listView.ContextMenuStrip = this.contextMenu02;
            this.listView.Font = new System.Drawing.Font(StringResolver.GetString(24077), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(4, 3);
            this.listView.Name = StringResolver.GetString(34408);
            this.listView.Size = new System.Drawing.Size(1224, 325);
            this.listView.SmallImageList = this.imageList03;
            this.listView.TabIndex = 1;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.bfu);
            this.listView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.boe);
            this.listView.SelectedIndexChanged += new System.EventHandler(this.beq);
            this.listView.DoubleClick += new System.EventHandler(this.bkm);
            this.listView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bgd);
            this.listView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bge);
            this.listView.MouseLeave += new System.EventHandler(this.bgf);
            this.listView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bgg);
            // 
            // columnHeader004
            // 
            this.columnHeader004.Tag = StringResolver.GetString(17269);
            this.columnHeader004.Text = StringResolver.GetString(23183);
            // 
            // columnHeader005
            // 
            this.columnHeader005.Tag = StringResolver.GetString(17274);
            this.columnHeader005.Text = StringResolver.GetString(53503);
            // 
            // columnHeader006
            // 
            this.columnHeader006.Tag = StringResolver.GetString(34428);
            this.columnHeader006.Text = StringResolver.GetString(37755);
            this.columnHeader006.Width = 140;
            // 
            // columnHeader070
            // 
            this.columnHeader070.Tag = StringResolver.GetString(34693);
            this.columnHeader070.Text = StringResolver.GetString(55287);
            this.columnHeader070.Width = 120;
            // 
            // columnHeader007
            // 
            this.columnHeader007.Tag = StringResolver.GetString(34697);
            this.columnHeader007.Text = StringResolver.GetString(1146);
            this.columnHeader007.Width = 120;
            // 
            // columnHeader008
            // 
            this.columnHeader008.Tag = StringResolver.GetString(34719);
            this.columnHeader008.Text = StringResolver.GetString(3863);
            this.columnHeader008.Width = 121;
            // 
            // columnHeader009
            // 
            this.columnHeader009.Tag = StringResolver.GetString(34722);
            this.columnHeader009.Text = StringResolver.GetString(40947);
            this.columnHeader009.Width = 95;
            // 
            // columnHeader010
            // 
            this.columnHeader010.Tag = StringResolver.GetString(34728);
            this.columnHeader010.Text = StringResolver.GetString(1424);
            this.columnHeader010.Width = 101;
            // 
            // columnHeader011
            // 
            this.columnHeader011.Tag = StringResolver.GetString(34737);
            this.columnHeader011.Text = StringResolver.GetString(1437);
            // 
            // columnHeader012
            // 
            this.columnHeader012.Tag = StringResolver.GetString(34754);
            this.columnHeader012.Text = StringResolver.GetString(51797);
            // 
            // columnHeader013
            // 
            this.columnHeader013.Tag = StringResolver.GetString(34763);
            this.columnHeader013.Text = StringResolver.GetString(5344);
            this.columnHeader013.Width = 46;
            // 
            // columnHeader014
            // 
            this.columnHeader014.Tag = StringResolver.GetString(17261);
            this.columnHeader014.Text = StringResolver.GetString(32612);
            // 
            // columnHeader015
            // 
            this.columnHeader015.Tag = StringResolver.GetString(16514);
            this.columnHeader015.Text = StringResolver.GetString(27449);
            // 
            // columnHeader016
            // 
            this.columnHeader016.Tag = StringResolver.GetString(34782);
            this.columnHeader016.Text = StringResolver.GetString(34786);
            this.columnHeader016.Width = 40;
            // 
            // columnHeader017
            // 
            this.columnHeader017.Tag = StringResolver.GetString(34798);
            this.columnHeader017.Text = StringResolver.GetString(12602);
            this.columnHeader017.Width = 40;
            // 
            // columnHeader069
            // 
            this.columnHeader069.Tag = StringResolver.GetString(34805);
            this.columnHeader069.Text = StringResolver.GetString(34812);
            this.columnHeader069.Width = 30;
            // 
            // detailListView
            // 
            this.detailListView.AllowColumnReorder = true;
            this.detailListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.detailListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader018,
            this.columnHeader019,
            this.columnHeader020,
            this.columnHeader021,
            this.columnHeader022,
            this.columnHeader023,
            this.columnHeader024,
            this.columnHeader025,
            this.columnHeader026,
            this.columnHeader027,
            this.columnHeader028,
            this.columnHeader029});
            this.detailListView.ContextMenuStrip = this.contextMenu04;
            this.detailListView.FullRowSelect = true;
            this.detailListView.GridLines = true;
            this.detailListView.HideSelection = false;
            this.detailListView.Location = new System.Drawing.Point(3, 4);
            this.detailListView.Name = StringResolver.GetString(34811);
            this.detailListView.Size = new System.Drawing.Size(1221, 147);
            this.detailListView.SmallImageList = this.imageList03;
            this.detailListView.TabIndex = 3;
            this.detailListView.UseCompatibleStateImageBehavior = false;
            this.detailListView.View = System.Windows.Forms.View.Details;
            this.detailListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.bfs);
            this.detailListView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.biu);
            this.detailListView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bit);
            // 
            // columnHeader018
            // 
            this.columnHeader018.Tag = StringResolver.GetString(49325);
            this.columnHeader018.Text = StringResolver.GetString(23183);
            // 
            // columnHeader019
            // 
            this.columnHeader019.Tag = StringResolver.GetString(49328);
            this.columnHeader019.Text = StringResolver.GetString(53503);
            // 
            // columnHeader020
            // 
            this.columnHeader020.Tag = StringResolver.GetString(34572);
            this.columnHeader020.Text = StringResolver.GetString(32056);
            // 
            // columnHeader021
            // 
            this.columnHeader021.Tag = StringResolver.GetString(126);
            this.columnHeader021.Text = StringResolver.GetString(34579);
            this.columnHeader021.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader021.Width = 45;
            // 
            // columnHeader022
            // 
            this.columnHeader022.Tag = StringResolver.GetString(34586);
            this.columnHeader022.Text = StringResolver.GetString(2197);
            this.columnHeader022.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader022.Width = 32;
            // 
            // columnHeader023
            // 
            this.columnHeader023.Tag = StringResolver.GetString(34594);
            this.columnHeader023.Text = StringResolver.GetString(34601);
            // 
            // columnHeader024
            // 
            this.columnHeader024.Tag = StringResolver.GetString(34620);
            this.columnHeader024.Text = StringResolver.GetString(163);
            this.columnHeader024.Width = 35;
            // 
            // columnHeader025
            // 
            this.columnHeader025.Tag = StringResolver.GetString(34631);
            this.columnHeader025.Text = StringResolver.GetString(16326);
            this.columnHeader025.Width = 35;
            // 
            // columnHeader026
            // 
            this.columnHeader026.Tag = StringResolver.GetString(34638);
            this.columnHeader026.Text = StringResolver.GetString(24394);
            this.columnHeader026.Width = 35;
            // 
            // columnHeader027
            // 
            this.columnHeader027.Tag = StringResolver.GetString(34646);
            this.columnHeader027.Text = StringResolver.GetString(24153);
            this.columnHeader027.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader028
            // 
            this.columnHeader028.Tag = StringResolver.GetString(34662);
            this.columnHeader028.Text = StringResolver.GetString(34657);
            // 
            // columnHeader029
            // 
            this.columnHeader029.Tag = StringResolver.GetString(34668);
            this.columnHeader029.Text = StringResolver.GetString(34675);
            this.columnHeader029.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // oakListView03
            // 
            this.oakListView03.AllowColumnReorder = true;
            this.oakListView03.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.oakListView03.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader030,
            this.columnHeader031,
            this.columnHeader032,
            this.columnHeader033,
            this.columnHeader034,
            this.columnHeader035,
            this.columnHeader036,
            this.columnHeader037,
            this.columnHeader038,
            this.columnHeader039,
            this.columnHeader040,
            this.columnHeader041,
            this.columnHeader042,
            this.columnHeader043,
            this.columnHeader044,
            this.columnHeader045,
            this.columnHeader046,
            this.columnHeader047,
            this.columnHeader048,
            this.columnHeader049,
            this.columnHeader050,
            this.columnHeader051,
            this.columnHeader052,
            this.columnHeader053,
            this.columnHeader054,
            this.columnHeader055,
            this.columnHeader056,
            this.columnHeader067,
            this.columnHeader068});
            this.oakListView03.ContextMenuStrip = this.contextMenu06;
            this.oakListView03.FullRowSelect = true;
            this.oakListView03.GridLines = true;
            this.oakListView03.HideSelection = false;
            this.oakListView03.Location = new System.Drawing.Point(4, 3);
            this.oakListView03.Name = StringResolver.GetString(34681);
            this.oakListView03.Size = new System.Drawing.Size(1219, 165);
            this.oakListView03.SmallImageList = this.imageList03;
            this.oakListView03.TabIndex = 2;
            this.oakListView03.UseCompatibleStateImageBehavior = false;
            this.oakListView03.View = System.Windows.Forms.View.Details;
            this.oakListView03.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.bft);
            this.oakListView03.SelectedIndexChanged += new System.EventHandler(this.bij);
            this.oakListView03.DoubleClick += new System.EventHandler(this.bif);
            // 
            // columnHeader030
            // 
            this.columnHeader030.Tag = StringResolver.GetString(33928);
            this.columnHeader030.Text = StringResolver.GetString(31407);
            this.columnHeader030.Width = 200;
            // 
            // columnHeader031
            // 
            this.columnHeader031.Tag = StringResolver.GetString(33948);
            this.columnHeader031.Text = StringResolver.GetString(31429);
            this.columnHeader031.Width = 196;
            // 
            // columnHeader032
            // 
            this.columnHeader032.Tag = StringResolver.GetString(33952);
            this.columnHeader032.Text = StringResolver.GetString(22228);
            this.columnHeader032.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader032.Width = 38;
            // 
            // columnHeader033
            // 
            this.columnHeader033.Tag = StringResolver.GetString(33975);
            this.columnHeader033.Text = StringResolver.GetString(24009);
            this.columnHeader033.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader033.Width = 42;
            // 
            // columnHeader034
            // 
            this.columnHeader034.Tag = StringResolver.GetString(33979);
            this.columnHeader034.Text = StringResolver.GetString(22245);
            this.columnHeader034.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader034.Width = 43;
            // 
            // columnHeader035
            // 
            this.columnHeader035.Tag = StringResolver.GetString(33985);
            this.columnHeader035.Text = StringResolver.GetString(34006);
            this.columnHeader035.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader035.Width = 57;
            // 
            // columnHeader036
            // 
            this.columnHeader036.Tag = StringResolver.GetString(34012);
            this.columnHeader036.Text = StringResolver.GetString(34018);
            this.columnHeader036.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader036.Width = 77;
            // 
            // columnHeader037
            // 
            this.columnHeader037.Tag = StringResolver.GetString(34036);
            this.columnHeader037.Text = StringResolver.GetString(34040);
            this.columnHeader037.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader038
            // 
            this.columnHeader038.Tag = StringResolver.GetString(33806);
            this.columnHeader038.Text = StringResolver.GetString(19777);
            this.columnHeader038.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader038.Width = 53;
            // 
            // columnHeader039
            // 
            this.columnHeader039.Tag = StringResolver.GetString(33812);
            this.columnHeader039.Text = StringResolver.GetString(19778);
            this.columnHeader039.Width = 33;
            // 
            // columnHeader040
            // 
            this.columnHeader040.Tag = StringResolver.GetString(33818);
            this.columnHeader040.Text = StringResolver.GetString(16504);
            this.columnHeader040.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader041
            // 
            this.columnHeader041.Tag = StringResolver.GetString(33838);
            this.columnHeader041.Text = StringResolver.GetString(33841);
            this.columnHeader041.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader042
            // 
            this.columnHeader042.Tag = StringResolver.GetString(33861);
            this.columnHeader042.Text = StringResolver.GetString(33865);
            this.columnHeader042.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader043
            // 
            this.columnHeader043.Tag = StringResolver.GetString(33886);
            this.columnHeader043.Text = StringResolver.GetString(9850);
            this.columnHeader043.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader044
            // 
            this.columnHeader044.Tag = StringResolver.GetString(14386);
            this.columnHeader044.Text = StringResolver.GetString(15241);
            // 
            // columnHeader045
            // 
            this.columnHeader045.Tag = StringResolver.GetString(14405);
            this.columnHeader045.Text = StringResolver.GetString(9764);
            // 
            // columnHeader046
            // 
            this.columnHeader046.Tag = StringResolver.GetString(14420);
            this.columnHeader046.Text = StringResolver.GetString(15236);
            // 
            // columnHeader047
            // 
            this.columnHeader047.Tag = StringResolver.GetString(14438);
            this.columnHeader047.Text = StringResolver.GetString(33890);
            // 
            // columnHeader048
            // 
            this.columnHeader048.Tag = StringResolver.GetString(14443);
            this.columnHeader048.Text = StringResolver.GetString(15285);
            // 
            // columnHeader049
            // 
            this.columnHeader049.Tag = StringResolver.GetString(14457);
            this.columnHeader049.Text = StringResolver.GetString(33898);
            // 
            // columnHeader050
            // 
            this.columnHeader050.Tag = StringResolver.GetString(14730);
            this.columnHeader050.Text = StringResolver.GetString(33906);
            // 
            // columnHeader051
            // 
            this.columnHeader051.Tag = StringResolver.GetString(14749);
            this.columnHeader051.Text = StringResolver.GetString(33912);
            // 
            // columnHeader052
            // 
            this.columnHeader052.Tag = StringResolver.GetString(14765);
            this.columnHeader052.Text = StringResolver.GetString(34191);
            // 
            // columnHeader053
            // 
            this.columnHeader053.Tag = StringResolver.GetString(14783);
            this.columnHeader053.Text = StringResolver.GetString(23793);
            // 
            // columnHeader054
            // 
            this.columnHeader054.Tag = StringResolver.GetString(34196);
            this.columnHeader054.Text = StringResolver.GetString(34200);
            // 
            // columnHeader055
            // 
            this.columnHeader055.Tag = StringResolver.GetString(34211);
            this.columnHeader055.Text = "";
            this.columnHeader055.Width = 25;
            // 
            // columnHeader056
            // 
            this.columnHeader056.Tag = StringResolver.GetString(34229);
            this.columnHeader056.Width = 25;
            // 
            // columnHeader067
            // 
            this.columnHeader067.Tag = StringResolver.GetString(1593);
            this.columnHeader067.Text = StringResolver.GetString(1598);
            this.columnHeader067.Width = 40;
            // 
            // columnHeader068
            // 
            this.columnHeader068.Tag = StringResolver.GetString(1626);
            this.columnHeader068.Text = StringResolver.GetString(1619);
            this.columnHeader068.Width = 40;
            // 
            // menuItem170
            // 
            this.menuItem170.Name = StringResolver.GetString(34233);
            this.menuItem170.Size = new System.Drawing.Size(259, 22);
            this.menuItem170.Text = StringResolver.GetString(34258);
            this.menuItem170.Click += new System.EventHandler(this.bqg);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1262, 705);
            this.ContextMenuStrip = this.contextMenu03;
            this.Controls.Add(this.picture10);
            this.Controls.Add(this.infoLabel88);
            this.Controls.Add(this.picture09);
            this.Controls.Add(this.picture08);
            this.Controls.Add(this.logoPictureBox);
            this.Controls.Add(this.actionButton03);
            this.Controls.Add(this.picture06);
            this.Controls.Add(this.infoLabel83);
            this.Controls.Add(this.infoLabel82);
            this.Controls.Add(this.infoLabel81);
            this.Controls.Add(this.infoLabel80);
            this.Controls.Add(this.infoLabel77);
            this.Controls.Add(this.conceptTextLabel);
            this.Controls.Add(this.infoLabel65);
            this.Controls.Add(this.picture04);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.picture02);
            this.Controls.Add(this.picture01);
            this.Controls.Add(this.group03);
            this.Controls.Add(this.bottomGroupBox);
            this.Controls.Add(this.infoLabel47);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.group06);
            this.Controls.Add(this.detailGroupBox);
            this.Controls.Add(this.group01);
            this.Controls.Add(this.countLabel4);
            this.Controls.Add(this.countLabel2);
            this.Controls.Add(this.group04);
            this.Controls.Add(this.countLabel1);
            this.Controls.Add(this.countLabel3);
            this.Font = new System.Drawing.Font(StringResolver.GetString(24077), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringResolver.GetString(24508))));
            this.MinimumSize = new System.Drawing.Size(936, 731);
            this.Name = StringResolver.GetString(51779);
            this.Text = StringResolver.GetString(34276);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.bgr);
            this.Load += new System.EventHandler(this.InitializeMainData);
            this.Shown += new System.EventHandler(this.bpm);
            this.contextMenu02.ResumeLayout(false);
            this.contextMenu01.ResumeLayout(false);
            this.group01.ResumeLayout(false);
            this.group01.PerformLayout();
            this.detailGroupBox.ResumeLayout(false);
            this.detailGroupBox.PerformLayout();
            this.group03.ResumeLayout(false);
            this.group03.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture03)).EndInit();
            this.group04.ResumeLayout(false);
            this.contextMenu03.ResumeLayout(false);
            this.contextMenu04.ResumeLayout(false);
            this.contextMenu06.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.bottomGroupBox.ResumeLayout(false);
            this.bottomGroupBox.PerformLayout();
            this.group08.ResumeLayout(false);
            this.group08.PerformLayout();
            this.contextMenu05.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picture08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture10)).EndInit();
            this.group06.ResumeLayout(false);
            this.group06.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPage01.ResumeLayout(false);
            this.mainTabPage.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.tabPage03.ResumeLayout(false);
            this.tabPage03.PerformLayout();
            this.group07.ResumeLayout(false);
            this.group07.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture05)).EndInit();
            this.tabPage04.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            this.contextMenu07.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.betterListView01)).EndInit();
            this.tabPage05.ResumeLayout(false);
            this.tabPage05.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.betterListView02)).EndInit();
            this.contextMenu08.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picture06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture09)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
