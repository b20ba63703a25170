/*
 * Sets up the main form and runs its startup sequence. The constructors take server, user and
 * client from the command line and blank the filter arrays before InitializeComponent.
 * InitializeMainData then works out the number and date formats, builds the ODBC connection
 * string, settles on a user, reads that user's settings and permissions, loads filters and the
 * overview list, and mounts the measure control on the second tab. Fields such as
 * connectionString, clientCode, sPar_User, CurUser, cParms and Project are shared between these
 * steps. Because later steps read values that earlier steps fill in, the order of the steps
 * matters.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.Odbc;
using System.Diagnostics;
using System.Reflection;
using System.Xml;



namespace cynefen
{
	public partial class MainForm : Form
    {

        /// <summary>
        /// Starts as a resolved string. InitializeMainData replaces it with the nine concatenated
        /// connection parts or with cParms.sConnection, so this starting value only lasts until
        /// that step runs.
        /// </summary>
        private string connectionString = StringResolver.GetString(3327);
        /// <summary>
        /// Can be overwritten three times in order: by the tenth line of the local settings file,
        /// by cParms.sKlantCode, and lastly by sPar_Klant when that is non-empty.
        /// </summary>
        private string clientCode = StringResolver.GetString(3465);
        /// <summary>
        /// Filled from the first row of the first filter query in InitializeMainData. It stays
        /// empty if that query fails, because the failure is swallowed.
        /// </summary>
        private string sessionCode = "";
        /// <summary>
        /// Scratch text reused for several different queries. Each assignment replaces the previous
        /// statement.
        /// </summary>
        private string sqlStatement = "";
        private string photoFolder = "";
        private string displayPath = "";
        private string extraPath = "";
        private string reportFolder = "";
        public Floater frmFloater = new Floater();
        public FloaterFotoGebreken frmFloaterGebreken = new FloaterFotoGebreken();
        public locatie frmFloaterLocaties = new locatie();
        public teksten frmFloaterTeksten = new teksten();
        public cynefen_grafiek frmCynefenGrafiek = new cynefen_grafiek();
        private DataSet mainDataSet = new DataSet();
        /// <summary>
        /// Starts with the same resolved string that InitializeMainData compares against before
        /// calling CheckMutationGroup. If no user row overrides it, the group check is skipped and
        /// the user is allowed in.
        /// </summary>
        private string mutationSetting = StringResolver.GetString(19919);
        /// <summary>
        /// Ten entries, each set to an empty string by both constructors.
        /// </summary>
        public string[] sExtendedFilter = new string[10];
        /// <summary>
        /// Six entries, blanked in the constructors. Entries 0 to 4 are copied to the five filter
        /// labels; entry 5 is stored but not displayed here.
        /// </summary>
        private string[] filterValues = new string[6];
        /// <summary>
        /// Holds the first comma-separated field of the command line. InitializeMainData splits it
        /// on '@' and needs at least two parts, for example "host@db".
        /// </summary>
        public string sPar_Server = "";
        public string sPar_User = "";
        public string sPar_Klant = "";
        private DataSet inspectionsData = new DataSet();
        private DataSet articlesData = new DataSet();
        private DataSet actionsData = new DataSet();
        private DataSet locationsData = new DataSet();
        private DataSet defectsData = new DataSet();
        private DataSet photosData = new DataSet();
        private DataSet textsData = new DataSet();
        private DataSet gridData = new DataSet();
        public gebreken_overzicht frmFloaterGbOv = new gebreken_overzicht();
        public artikelteksten frmFloaterCmArt = new artikelteksten();
        public string sDecimal = "";
        public string sDateFor = "";
        private int[] viewOrder = new int[6];
        public flt_stdregel frmStdRegels = new flt_stdregel();
        public cynefen_details frmStdDetails = new cynefen_details();
        private string selectedArticle = "";
        private string selectedAction = "";
        /// <summary>
        /// Replaced by the user's value during startup. When it is empty, HideMenusOnClosing hides
        /// the related menu items.
        /// </summary>
        private string wwCynefenKey = StringResolver.GetString(3477);
        /// <summary>
        /// The three titles share one starting string. Each is replaced only when the matching
        /// column in the user row is non-blank, and only non-blank titles are added to userFilter.
        /// </summary>
        private string conceptTitle = StringResolver.GetString(3481);
        private string mutationTitle = StringResolver.GetString(3481);
        private string wwTitle = StringResolver.GetString(3481);
        private string userFilter = "";
        private bool isLoaded = true;
        private bool isReady = true;
        private string displayFormat = StringResolver.GetString(3495);
        private int[] columnSizes = new int[4];
        private int[] gridFlags = new int[16];
        /// <summary>
        /// Replaced with a new window at the end of startup if the background worker is still
        /// running at that point.
        /// </summary>
        private Loadbron loadingWindow = new Loadbron();
        private int maxSegments = 5;
        private int startYear = 2014;
        private string searchText = "";
        private global::cynefen.usercontrols.mjobklassiek measureControl = new global::cynefen.usercontrols.mjobklassiek();
        public double[] dJaarBedragen = new double[50];

        /// <summary>
        /// This and the following properties read and write their backing fields directly, with no
        /// checks.
        /// </summary>
        private ComponentOwl.BetterListView.BetterListViewSearchMode SearchMode
        {
            get { return searchMode; }
            set { searchMode = value; }
        }

        private int[] ColumnOrder
        {
            get { return columnOrder; }
            set { columnOrder = value; }
        }

        private int[] ColumnWidths
        {
            get { return columnWidths; }
            set { columnWidths = value; }
        }

        private FilterState ViewFilter
        {
            get { return viewFilter; }
            set { viewFilter = value; }
        }

        public global::cynefen.commands.sqlcommands.clIndexering cIndexering
        {
            get { return indexingCommand; }
            set { indexingCommand = value; }
        }

        public classes.MultiYearExport cynefenSettings
        {
            get { return printSettings; }
            set { printSettings = value; }
        }


        /// <summary>
        /// Builds sqlStatement from a different resolved prefix than the parameterised constructor.
        /// The filter arrays are blanked before InitializeComponent runs.
        /// </summary>
        public MainForm()
        {
            sqlStatement = StringResolver.GetString(3513) + clientCode + StringResolver.GetString(24321);
            int i;
            for (i = 0; i < 10; i++)
            {
                sExtendedFilter[i] = "";
            }
            int j = 0;
            while (true)
            {
                if (j >= 6)
                    break;
                filterValues[j] = "";
                j++;
            }


            InitializeComponent();
        }

        public MainForm(string[] sParams)
        {
            
	        // An empty argument array skips parsing, so the three sPar_ fields stay empty and
	        // InitializeMainData falls back to the settings file.
	        if (sParams.Length > 0)
	        {
	            if (sParams.Length > 1)
	            {
	                string sPar = "";
	                // The arguments are trimmed and joined with no separator, so the commas have
	                // to be part of the arguments themselves. For example, "a@b," "u," "k" becomes
	                // "a@b,u,k", whereas "a@b" "u" "k" becomes "a@buk" and yields only one field.
	                for (int i = 0; i < sParams.Length; i++)
	                {
	                    sPar += sParams[i].Trim();
	                }

	                sParams[0] = sPar;
	            }
	            if (sParams[0].ToString().Length > 0)
	            {
	                // For "srv@db,jan,K01", this gives sPar_Server "srv@db", sPar_User "jan" and
	                // sPar_Klant "K01".
	                string[] sFind = sParams[0].Split(',');
	                sPar_Server = sFind[0].ToString();
	                sPar_User = sFind[1].ToString();
	                sPar_Klant = sFind[2].ToString();
	            }
	        }
	        sqlStatement = StringResolver.GetString(3555) + clientCode + StringResolver.GetString(24321);
	        int j;
	        for (j = 0; j < 10; j++)
	        {
	            sExtendedFilter[j] = "";
	        }
	        int k = 0;
	        while (true)
	        {
	            if (k >= 6)
	                break;
	            filterValues[k] = "";
	            k++;
	        }

	        InitializeComponent();
        }

        public delegate void _cynefenLoaded();

        public delegate void Show_Contracten(bool bTonen);

        /// <summary>
        /// Subscribers are kept in the showContractenHandler delegate field. The accessors only
        /// combine and remove delegates.
        /// </summary>
        public event Show_Contracten _Show_Contracten
        {
            add { showContractenHandler += value; }
            remove { showContractenHandler -= value; }
        }

        /// <summary>
        /// Subscribers are kept in the loadedHandler delegate field.
        /// </summary>
        public event _cynefenLoaded cynefenLoaded
        {
            add { loadedHandler += value; }
            remove { loadedHandler -= value; }
        }

        /// <summary>
        /// Must run after InitializeComponent, because it touches designer controls straight away.
        /// It writes a timestamped Console line at the start of each phase.
        /// </summary>
        private void InitializeMainData(object sender, System.EventArgs e)
        {
	        string str = StringResolver.GetString(3341) + DateTime.Now.ToString(StringResolver.GetString(31598));
	        Console.WriteLine(str);
	        this.Height = 750;
	        this.Width = 1000;
	        this.tabControl.TabPages[0].BringToFront();
	        // The detail views and the split container stay hidden during loading. They are shown
	        // again only on the allowed path further down.
	        detailListView.Visible = oakListView03.Visible = false;
	        splitContainer.Visible = false;
	        listView.Tag = "";
	        infoLabel65.Text = "";
	        // Places the splitter 180 pixels above the bottom of the main tab page.
	        splitContainer.SplitterDistance = ((Control) mainTabPage).Height - 180;
	        matchStatus.Text = clientStatus.Text = statusLabel05.Text = infoLabel47.Text = "";
	        countLabel3.Text = countLabel2.Text = countLabel4.Text = countLabel1.Text = "";
	        this.columnSorter = new ListViewColumnSorter();
	        listView.ListViewItemSorter = this.columnSorter;
	        this.columnSorter = new ListViewColumnSorter();
	        listView.ListViewItemSorter = this.columnSorter;
	        RegistryKey registryKey;
	        // Without a Project, the formats are read from the current user's registry key.
	        // CreateSubKey opens the key if it exists and creates it otherwise, and a missing
	        // value falls back to a resolved default.
	        if (this.Project == null)
	        {
	            registryKey = Registry.CurrentUser.CreateSubKey(StringResolver.GetString(3349));
	            this.sDecimal = (string) registryKey.GetValue(StringResolver.GetString(3383));
	            this.sDateFor = (string) registryKey.GetValue(StringResolver.GetString(3391));
	            if (this.sDecimal == null)
	            {
	                this.sDecimal = StringResolver.GetString(24368);
	            }
	            if (this.sDateFor == null)
	            {
	                this.sDateFor = StringResolver.GetString(3398);
	            }
	        }
	        else
	        {
	            this.sDecimal = this.Project.sDecimal;
	            this.sDateFor = this.Project.sDatum;
	        }

	        string directoryName = Path.GetDirectoryName(Application.ExecutablePath);
	        string[] connectionParts = new string[9];
	        // Only without existing cParms is the connection string assembled here. The result is
	        // stored in a new cParms, so any later run of this method takes the else branch.
	        if (this.cParms == null)
	        {
	            // The settings file next to the executable is used only when no server argument
	            // was given. Its first nine lines become connectionParts 0 to 8 and the tenth
	            // becomes clientCode. A shorter file gives nulls from ReadLine, and string.Concat
	            // treats those as empty.
	            if (this.sPar_Server == "" && File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + StringResolver.GetString(3392)))
	            {
	                StreamReader streamReader = new System.IO.StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + StringResolver.GetString(3392));
	                connectionParts[0] = streamReader.ReadLine();
	                connectionParts[1] = streamReader.ReadLine();
	                connectionParts[2] = streamReader.ReadLine();
	                connectionParts[3] = streamReader.ReadLine();
	                connectionParts[4] = streamReader.ReadLine();
	                connectionParts[5] = streamReader.ReadLine();
	                connectionParts[6] = streamReader.ReadLine();
	                connectionParts[7] = streamReader.ReadLine();
	                connectionParts[8] = streamReader.ReadLine();
	                this.clientCode = streamReader.ReadLine();
	                streamReader.Close();
	            }
	            // A server argument fills parts 1, 3 and 6 from its two '@' halves. Parts 0, 2, 4,
	            // 5, 7 and 8 are filled only when a matching row is found in the XML list.
	            if (this.sPar_Server.Length > 0)
	            {
	                string[] serverParts = this.sPar_Server.Split(new char[]
	                {
                        '@'
	                });
	                connectionParts[3] = StringResolver.GetString(3403) + serverParts[0].ToString() + StringResolver.GetString(23474);
	                connectionParts[1] = StringResolver.GetString(3415) + serverParts[1].ToString() + StringResolver.GetString(3420);
	                connectionParts[6] = StringResolver.GetString(3419) + serverParts[1].ToString() + StringResolver.GetString(23474);
	                DataSet dataSet = new DataSet();
	                try
	                {
	                    bool found = false;
	                    string serverKey = serverParts[0].ToString().Trim() + StringResolver.GetString(3429) + serverParts[1].ToString().Trim();
	                    XmlReaderSettings xmlSettings = new XmlReaderSettings();
	                    // DTDs are ignored and no resolver is set, so the XML reader loads no
	                    // external resources.
	                    xmlSettings.DtdProcessing = DtdProcessing.Ignore;
	                    xmlSettings.XmlResolver = null;
	                    using (XmlReader xmlReader = XmlReader.Create(Path.GetDirectoryName(Application.ExecutablePath) + StringResolver.GetString(3427), xmlSettings))
	                    {
	                        dataSet.ReadXml(xmlReader);
	                    }
	                    // The first matching row wins because of the break. Part 8 passes its
	                    // stored column through DecodeValue before it is concatenated.
	                    foreach (DataRow dataRow in dataSet.Tables[0].Rows)
	                    {
	                        if (serverKey.ToLower() == (dataRow[StringResolver.GetString(3445)].ToString().Trim() + StringResolver.GetString(3429) + dataRow[StringResolver.GetString(3452)].ToString().Trim()).ToLower())
	                        {
	                            connectionParts[0] = StringResolver.GetString(2695);
	                            connectionParts[2] = StringResolver.GetString(2727) + dataRow[StringResolver.GetString(2720)].ToString() + StringResolver.GetString(23474);
	                            connectionParts[4] = StringResolver.GetString(2733) + dataRow[StringResolver.GetString(2743)].ToString() + StringResolver.GetString(23474);
	                            connectionParts[5] = StringResolver.GetString(2748) + dataRow[StringResolver.GetString(2758)].ToString() + StringResolver.GetString(23474);
	                            connectionParts[7] = StringResolver.GetString(2755) + dataRow[StringResolver.GetString(2764)].ToString() + StringResolver.GetString(23474);
	                            connectionParts[8] = StringResolver.GetString(2773) + this.DecodeValue(dataRow[StringResolver.GetString(2780)].ToString()) + StringResolver.GetString(24321);
	                            found = true;
	                            break;
	                        }
	                    }
	                    // With no matching server, startup shows a message, launches a helper
	                    // executable from the same folder with the three arguments joined by a
	                    // separator, and exits. The return stops the rest of startup.
	                    if (!found)
	                    {
	                        MessageBox.Show(StringResolver.GetString(2791), StringResolver.GetString(2568));
	                        string fileName;
	                        fileName = directoryName + StringResolver.GetString(2580);
	                        Process.Start(fileName, sPar_Server + StringResolver.GetString(23176) + sPar_User + StringResolver.GetString(23176) + sPar_Klant);
	                        Application.Exit();
	                        return;
	                    }
	                }
	                catch
	                {
	                    // Any exception while reading the XML file or its rows ends up here. The
	                    // message includes the executable's folder and the server argument, and
	                    // then the application exits.
	                    MessageBox.Show(StringResolver.GetString(2587) + Path.GetDirectoryName(Application.ExecutablePath) + StringResolver.GetString(2644) + sPar_Server, StringResolver.GetString(2568));
	                    Application.Exit();
	                    return;
	                }
	            }
	            this.group04.Width = 412;
	            // Concatenates the nine parts in index order. A part that was never assigned
	            // contributes nothing.
	            this.connectionString = string.Concat(connectionParts);
	            this.cParms = new IbvUsr.cParameters();
	            this.cParms.sConnection = this.connectionString;
	            this.cParms.sKlantCode = this.clientCode;
	            this.cParms.sGebruiker = this.sPar_User;
	        }
	        else
	        {
	            this.connectionString = this.cParms.sConnection;
	            this.clientCode = this.cParms.sKlantCode;
	            this.sPar_User = this.cParms.sGebruiker;
	        }

	        Console.WriteLine(DateTime.Now.ToString(StringResolver.GetString(31598)) + StringResolver.GetString(2950));
	        // Applied after both branches. cParms.sKlantCode was set before this override, so
	        // cParms keeps the earlier client code while clientCode takes the argument.
	        if (this.sPar_Klant.Length > 0)
	        {
	            this.clientCode = this.sPar_Klant;
	        }

	        this.serverStatus.Text = this.clientCode;
	        this.statusLabel02.Text = StringResolver.GetString(2966);
	        // The command object receives the same connection string and client code that the form
	        // uses.
	        this.CommandSet = new global::cynefen.commands.sqlcommands();
	        this.CommandSet.sConnection = this.connectionString;
	        this.CommandSet.sI400 = this.clientCode;
	        // When no user is known yet, a fixed user name is taken if a resolved file path
	        // exists; otherwise a login dialog asks for one. If the name is still empty after
	        // that, the application exits.
	        if (this.sPar_User == "")
	        {
	            if (File.Exists(StringResolver.GetString(2971)))
	            {
	                this.sPar_User = StringResolver.GetString(2999);
	            }
	            else
	            {
	                userinfo.info info = new userinfo.info();
	                info.sKlant = this.clientCode;
	                info.sConnection = this.connectionString;
	                info.ShowDialog();
	                this.sPar_User = info.sUser;
	                info.Dispose();
	            }
	            if (this.sPar_User == "")
	            {
	                Application.Exit();
	                return;
	            }
	        }

	        this.statusLabel02.Text = this.sPar_User;
	        this.statusLabel06.Text = StringResolver.GetString(3006) + Assembly.GetExecutingAssembly().GetName().Version.ToString();
	        // Records whether CurUser came in already set. This decides later whether the user
	        // settings come from CurUser or from the database.
	        bool isPresetUser = this.CurUser != null;
	        if (this.CurUser == null)
	        {
	            this.CurUser = new IbvUsr.User();
	            this.CurUser.sUsrName = this.statusLabel02.Text;
	        }

	        Console.WriteLine(StringResolver.GetString(3000) + DateTime.Now.ToString(StringResolver.GetString(31598)));
	        OdbcConnection connection = new OdbcConnection();
	        connection = new OdbcConnection();
	        connection.ConnectionString = this.connectionString;
	        try
	        {
	            // If opening the connection fails, the error is shown and the method returns. The
	            // loader and the background worker have not been started at that point, and the
	            // panels stay hidden.
	            connection.Open();
	        }
	        catch (Exception ex)
	        {
	            MessageBox.Show(ex.Message);
	            return;
	        }

	        // This loader window is closed only on the allowed path further down.
	        Loadbron loader = new Loadbron();
	        loader.Show();
	        loader.Refresh();
	        // The worker runs alongside the queries below, which execute on the UI thread. Calling
	        // RunWorkerAsync again while it is busy throws InvalidOperationException.
	        this.backgroundWorker.RunWorkerAsync();
	        Console.WriteLine(StringResolver.GetString(3030) + DateTime.Now.ToString(StringResolver.GetString(31598)));
	        // The first cell of the result is compared with a resolved value, and a command runs
	        // when they differ, with its errors ignored. Rows[0] needs the query to return at
	        // least one row.
	        OdbcDataAdapter odbcDataAdapter = this.CreateAdapter(StringResolver.GetString(3042) + this.clientCode + StringResolver.GetString(2839), connection);
	        DataSet checkData = new DataSet();
	        odbcDataAdapter.Fill(checkData);
	        if (checkData.Tables[0].Rows[0][0].ToString() != StringResolver.GetString(22789))
	        {
	            try
	            {
	                this.sqlStatement = StringResolver.GetString(2862) + this.clientCode + StringResolver.GetString(2839);
	                this.ExecuteCommand(this.sqlStatement, connection);
	            }
	            catch
	            {
	            }
	        }

	        checkData.Dispose();
	        odbcDataAdapter.Dispose();
	        Console.WriteLine(StringResolver.GetString(2931) + DateTime.Now.ToString(StringResolver.GetString(31598)));
	        Console.WriteLine(StringResolver.GetString(2191) + DateTime.Now.ToString(StringResolver.GetString(31598)));
	        bool isClientUser = false;
	        // A preset user supplies the concept text, key, mutation setting and level directly.
	        // The titles and userFilter keep their starting values in that case.
	        if (isPresetUser)
	        {
	            this.conceptTextLabel.Text = this.CurUser.sConceptCynefen;
	            this.wwCynefenKey = this.CurUser.sWWCynefen;
	            this.mutationSetting = this.CurUser.sMuteren;
	            if (this.CurUser.sNiveau == StringResolver.GetString(2197))
	            {
	                isClientUser = true;
	            }
	        }
	        else
	        {
	            // Single quotes in the user name are doubled so the name stays inside the quoted
	            // literal, and a null name becomes empty.
	            this.sqlStatement = StringResolver.GetString(2195) + (this.sPar_User ?? "").Replace("'", "''") + StringResolver.GetString(24321);
	            OdbcDataAdapter userAdapter = this.CreateAdapter(this.sqlStatement, connection);
	            this.conceptTextLabel.Text = "";
	            DataSet userData = new DataSet();
	            userAdapter.Fill(userData);
	            // Any failure in this block, such as no user row or a missing column, is
	            // swallowed. Whatever was assigned before the failure is kept, and mutationSetting
	            // may still hold its starting value.
	            try
	            {
	                DataRow userRow = userData.Tables[0].Rows[0];
	                this.conceptTextLabel.Text = userRow[StringResolver.GetString(31228)].ToString().Trim();
	                this.wwCynefenKey = userRow[StringResolver.GetString(2238)].ToString().Trim();
	                this.mutationSetting = userRow[StringResolver.GetString(2254)].ToString().Trim();
	                if (userRow[StringResolver.GetString(19752)].ToString().Trim() != "")
	                {
	                    this.conceptTitle = userRow[StringResolver.GetString(19752)].ToString().Trim();
	                }

	                if (userRow[StringResolver.GetString(18118)].ToString().Trim() != "")
	                {
	                    this.wwTitle = userRow[StringResolver.GetString(18118)].ToString().Trim();
	                }

	                if (userRow[StringResolver.GetString(18155)].ToString().Trim() != "")
	                {
	                    this.mutationTitle = userRow[StringResolver.GetString(18155)].ToString().Trim();
	                }

	                // Each non-blank title adds one resolved fragment to userFilter. With all
	                // three titles blank, userFilter stays empty and the overview query gets no
	                // extra condition.
	                if (userRow[StringResolver.GetString(19752)].ToString().Trim() != "")
	                {
	                    this.userFilter = this.userFilter + StringResolver.GetString(2262) + this.conceptTitle + StringResolver.GetString(24321);
	                }

	                if (userRow[StringResolver.GetString(18118)].ToString().Trim() != "")
	                {
	                    this.userFilter = this.userFilter + StringResolver.GetString(2276) + this.wwTitle + StringResolver.GetString(24321);
	                }

	                if (userRow[StringResolver.GetString(18155)].ToString().Trim() != "")
	                {
	                    this.userFilter = this.userFilter + StringResolver.GetString(2290) + this.mutationTitle + StringResolver.GetString(24321);
	                }

	                if (userRow[StringResolver.GetString(2048)].ToString().Trim() == StringResolver.GetString(2197))
	                {
	                    isClientUser = true;
	                }

	                this.CurUser.sConceptCynefen = userRow[StringResolver.GetString(31228)].ToString().Trim();
	                this.CurUser.sWWCynefen = userRow[StringResolver.GetString(2238)].ToString().Trim();
	                this.CurUser.sMuteren = userRow[StringResolver.GetString(2254)].ToString().Trim();
	                this.CurUser.sNiveau = userRow[StringResolver.GetString(2048)].ToString().Trim();
	                // The permission table is cleared first and refilled only when mutationSetting
	                // equals one specific resolved value.
	                this.CurUser.dtUsrPerm = null;
	                userData.Dispose();
	                if (this.mutationSetting == StringResolver.GetString(2058))
	                {
	                    this.sqlStatement = StringResolver.GetString(2056) + (this.sPar_User ?? "").Replace("'", "''") + StringResolver.GetString(24321);
	                    userAdapter = this.CreateAdapter(this.sqlStatement, connection);
	                    DataSet permissionData = new DataSet();
	                    userAdapter.Fill(permissionData);
	                    this.CurUser.dtUsrPerm = permissionData.Tables[0];
	                }
	                userAdapter.Dispose();
	            }
	            catch
	            {
	            }
	        }

	        // Lets the loader window paint and processes pending messages before the possibly slow
	        // group check.
	        Application.DoEvents();
	        bool isAllowed = true;
	        // The group check runs only when the setting is non-empty and differs from the field's
	        // starting string.
	        if (this.mutationSetting != StringResolver.GetString(19919) && this.mutationSetting != "")
	        {
	            isAllowed = this.CheckMutationGroup(this.mutationSetting);
	        }
	        Console.WriteLine(StringResolver.GetString(2110) + DateTime.Now.ToString(StringResolver.GetString(31598)));
	        if (!isAllowed)
	        {
	            // Close does not end this method. The steps after the if/else block still run.
	            this.Close();
	        }
	        else
	        {
	            // Every failure in the filter loading is swallowed. The labels then keep whatever
	            // was set before the failure, and filterValues entries keep their empty strings
	            // from the constructor.
	            try
	            {
	                string filterSql = StringResolver.GetString(2113) + this.clientCode + StringResolver.GetString(24321);
	                OdbcDataAdapter filterAdapter = this.CreateAdapter(filterSql, connection);
	                DataSet filterData = new DataSet();
	                filterAdapter.Fill(filterData);
	                this.sessionCode = filterData.Tables[0].Rows[0][StringResolver.GetString(31192)].ToString().Trim();
	                filterData.Dispose();
	                // Without cFilters, the six names come from the first row of a query.
	                // Otherwise they are copied from the cFilters object.
	                if (this.cFilters == null)
	                {
	                    filterSql = StringResolver.GetString(2154) + this.clientCode + StringResolver.GetString(24321);
	                    filterAdapter = this.CreateAdapter(filterSql, connection);
	                    filterData = new DataSet();
	                    filterAdapter.Fill(filterData);
	                    this.filterValues[0] = filterData.Tables[0].Rows[0][StringResolver.GetString(2452)].ToString().Trim();
	                    this.filterValues[1] = filterData.Tables[0].Rows[0][StringResolver.GetString(2458)].ToString().Trim();
	                    this.filterValues[2] = filterData.Tables[0].Rows[0][StringResolver.GetString(2464)].ToString().Trim();
	                    this.filterValues[3] = filterData.Tables[0].Rows[0][StringResolver.GetString(2486)].ToString().Trim();
	                    this.filterValues[4] = filterData.Tables[0].Rows[0][StringResolver.GetString(2492)].ToString().Trim();
	                    this.filterValues[5] = filterData.Tables[0].Rows[0][StringResolver.GetString(2498)].ToString().Trim();
	                }
	                else
	                {
	                    this.filterValues[0] = this.cFilters.obj1_naam;
	                    this.filterValues[1] = this.cFilters.obj2_naam;
	                    this.filterValues[2] = this.cFilters.obj3_naam;
	                    this.filterValues[3] = this.cFilters.obj4_naam;
	                    this.filterValues[4] = this.cFilters.obj5_naam;
	                    this.filterValues[5] = this.cFilters.objreg1_naam;
	                }

	                this.filterLabel1.Text = this.filterValues[0].ToString();
	                this.filterLabel2.Text = this.filterValues[1].ToString();
	                this.filterLabel3.Text = this.filterValues[2].ToString();
	                this.filterLabel4.Text = this.filterValues[3].ToString();
	                this.filterLabel5.Text = this.filterValues[4].ToString();
	            }
	            catch
	            {
	            }

	            Console.WriteLine(StringResolver.GetString(2519) + DateTime.Now.ToString(StringResolver.GetString(31598)));
	            // Reuses the earlier adapter and data set variables for a second check. When the
	            // first cell differs from the resolved value, indexing runs and its errors are
	            // ignored.
	            odbcDataAdapter = this.CreateAdapter(StringResolver.GetString(2521) + this.clientCode + StringResolver.GetString(2314), connection);
	            checkData = new DataSet();
	            odbcDataAdapter.Fill(checkData);
	            if (checkData.Tables[0].Rows[0][0].ToString() != StringResolver.GetString(22789))
	            {
	                try
	                {
	                    this.RunIndexing(StringResolver.GetString(2336)); 
					} catch
	                {

	                }
	            }
	            // The list stays disabled until the timer below turns it back on.
	            listView.Enabled = false;
	            Console.WriteLine(StringResolver.GetString(2429) + DateTime.Now.ToString(StringResolver.GetString(31598)));
	            this.LoadUserPermissions(); 
				Console.WriteLine(StringResolver.GetString(1676) + DateTime.Now.ToString(StringResolver.GetString(31598)));
	            this.FillFilterLists(connection);
	            Console.WriteLine(StringResolver.GetString(1688) + DateTime.Now.ToString(StringResolver.GetString(31598)));
	            // Uses the same resolved prefix as the parameterised constructor, followed by the
	            // client code, a resolved fragment and the conditions collected in userFilter.
	            this.LoadOverview(StringResolver.GetString(3555) + this.clientCode + StringResolver.GetString(1719) + this.userFilter, connection);
	            this.autoRefreshCheckBox.Checked = true;
	            Console.WriteLine(StringResolver.GetString(1730) + DateTime.Now.ToString(StringResolver.GetString(31598)));
	            this.RefreshView();
	            // All database work in this branch is done at this point, so the connection is
	            // closed before the views are shown.
	            connection.Close();
	            this.detailListView.Visible = this.oakListView03.Visible = true;
	            this.splitContainer.Visible = true;
	            this.group03.Visible = (this.detailGroupBox).Visible = (this.group06).Visible = (this.group01).Visible = true;
	            Console.WriteLine(StringResolver.GetString(1737) + DateTime.Now.ToString(StringResolver.GetString(31598)));
	            loader.Close();
	            loader.Dispose();
	            this.ApplyUserLevel(isClientUser);
	            // If the worker is still busy, a wait cursor and a new loading window are shown
	            // instead. The list then stays disabled here.
	            if (this.backgroundWorker.IsBusy)
	            {
	                Cursor.Current = Cursors.WaitCursor;
	                this.loadingWindow = new Loadbron();
	                this.loadingWindow.Show();
	            }
	            else
	            {
	                // A Windows Forms timer raises Tick on the UI thread. Its handler enables the
	                // list and stops the timer, so it fires once, about half a second later.
	                Timer timer = new Timer();
	                timer.Interval = 500;
	                timer.Tick += this.EnableListOnTimer;
	                timer.Start();
	            }
	        }

	        this.logoPictureBox.Tag = null;
	        // This chained assignment hides bottomGroupBox, group06 and group01, including the two
	        // groups that were made visible a few steps earlier.
	        this.bottomGroupBox.Visible = (this.group06.Visible = (this.group01).Visible = false);
	        this.RefreshDetails(null, null);
	        // Creates Project from the formats and folders resolved here. A later run of this
	        // method then reads the formats from Project instead of the registry.
	        if (this.Project == null)
	        {
	            this.Project = new IbvUsr.cProject();
	            this.Project.sDecimal = this.sDecimal;
	            this.Project.sDatum = this.sDateFor;
	            this.Project.sMapRep = this.reportFolder;
	            this.Project.sMapFoto = this.photoFolder;
	        }

	        this._Muteerbaar();
	        // The control is placed on the second tab with a 7-pixel margin on each side and
	        // anchored on all four edges. For example, a page 800 pixels wide gives a control 786
	        // pixels wide at left 7.
	        this.measureControl.Visible = false;
	        this.measureControl._OpmakenRead();
	        this.tabControl.TabPages[1].Controls.Add(this.measureControl);
	        this.measureControl.Width = this.tabControl.TabPages[1].Width - 14;
	        this.measureControl.Height = this.tabControl.TabPages[1].Height - 14;
	        this.measureControl.Left = 7;
	        this.measureControl.Top = 7;
	        this.measureControl.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
	        // The measure control's nine events are routed to the form's handlers.
	        this.measureControl.MaatRegelNieuw += new global::cynefen.usercontrols.mjobklassiek._MaatregelNieuw(this.OnMeasureNew);
	        this.measureControl.MaatRegelWijzig += new global::cynefen.usercontrols.mjobklassiek._MaatregelWijzig(this.OnMeasureChange);
	        this.measureControl.MaatregelDelete += new global::cynefen.usercontrols.mjobklassiek._MaatregelDelete(this.OnMeasureDelete);
	        this.measureControl.MaatregelStandaard += new global::cynefen.usercontrols.mjobklassiek._MaatregelStandaard(this.OnMeasureStandard);
	        this.measureControl.MaatregelGrafiek += new global::cynefen.usercontrols.mjobklassiek._MaatregelGrafiek(this.OnMeasureChart);
	        this.measureControl.MaatregelKopieer += new global::cynefen.usercontrols.mjobklassiek._MaatregelKopieer(this.OnMeasureCopy);
	        this.measureControl.MaatregelTekst += new global::cynefen.usercontrols.mjobklassiek._MaatregelTekst(this.OnMeasureText);
	        this.measureControl.MaatregelDeel += new global::cynefen.usercontrols.mjobklassiek._MaatregelDeel(this.OnMeasurePart);
	        this.measureControl.MaatregelIndexeren += new global::cynefen.usercontrols.mjobklassiek._MaatregelIndexeren(this.OnMeasureIndexing);
	        // The control shares the form's command object, so both use the same connection string
	        // and client code.
	        this.measureControl.qlb = this.CommandSet;

	        // Indexing is hidden when sWWCynefen is empty. A null value throws from Length, and
	        // the catch hides it in the same way.
	        try
	        {
	            if (this.CurUser.sWWCynefen.Length == 0)
	            {
	                this.measureControl._indexerenVerbergen();
	            }
	        }
	        catch
	        {
	            this.measureControl._indexerenVerbergen();
	        }

	        this.picture10.Left = 12;
	        this.RestoreLayout();
	        // Layout is restored before CompleteLoading, which is the last step of startup.
	        this.CompleteLoading();
        }

		/// <summary>
		/// Must only be attached to a Timer. For any other sender the as cast yields null and the
		/// call to Stop throws.
		/// </summary>
		private void EnableListOnTimer(object sender, System.EventArgs e) {
            OAKControls.OAKListView list = listView;
            var enabled = true;
            list.Enabled = enabled;
            Timer timer = sender as Timer;
            timer.Stop();
        }

		/// <summary>
		/// Uses the CancelEventArgs closing signature but never sets Cancel. It only hides the menu
		/// items when wwCynefenKey is empty, and a null key throws and is swallowed.
		/// </summary>
		private void HideMenusOnClosing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				switch (wwCynefenKey.Length)
				{
					case 0:
						menuItem052.Visible = menuSeparator.Visible = false;
						menuItem063.Visible = false;
						break;
				}
			}
			catch
			{
			}
		}
	}
}
