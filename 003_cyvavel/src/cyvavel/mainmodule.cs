/*
 * Hosts the main window: a ribbon across the top and a master panel where module forms are
 * embedded as borderless, non-top-level children that fill the panel. Load builds a
 * ProjectDatabase from the injected query library, parameters, user and filter set. Shown then
 * runs a key-file or licence check, enables module buttons from permission rows, and closes the
 * form when HasNewRecords is false; otherwise it embeds the objects form and applies user rights.
 * Module buttons mostly re-check the session, take the current selection from the visible module,
 * create their form once, hide the others, reset the contextual ribbon panels and show their own.
 * A selection change raises pending flags, so each module replays the shared selection list once
 * on its next show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using cyvavel.database;

namespace cyvavel {
	public class mainmodule : Form {

    private string scsIgnore = StringTable.aaq(15317);
    /// <summary>
    /// Nothing in this class assigns it, so it stays null and Dispose skips components.Dispose().
    /// </summary>
    private IContainer components = null;

    /// <summary>
    /// Tabs[0] is tabModules; several module handlers reset its text to the same StringTable value
    /// the designer code gives it.
    /// </summary>
    protected Ribbon MainRibbon;
    private RibbonTab tabModules;
    private RibbonPanel pnlProjecten;
    private RibbonButton btnProjecten;
    private RibbonButton btnDatCons;
    private RibbonPanel pnlModules;
    private RibbonButton btnOmgevingsgegevens;
    private RibbonButton btnIBRisico;
    private RibbonButton btnLighouding;
    private RibbonTab tabBeheer;
    private RibbonPanel pnlBeheer;
    private RibbonButton btnBeheerExtra;
    private RibbonButton btnLicenties;
    private RibbonButton btnSessie;
    private RibbonPanel pnlGebruiker;
    private RibbonButton btnPassword;
    private RibbonTab tabImportExport;
    private RibbonPanel pnlImport;
    private RibbonButton btnProjectenImport;
    private RibbonButton btnTabelImport;
    private RibbonPanel pnlExport;
    private RibbonButton btnProjectenExport;
    private RibbonButton btnTabelExport;
    private RibbonPanel pnlKopie;
    private RibbonButton btnProjectenKopie;
    private RibbonPanel pnlBronbestanden;
    private RibbonButton btnObjectenKopie;
    private RibbonButton btnWegbeheer;
    private RibbonButton btnContracten;
    private RibbonButton btnBhProjecten;
    private RibbonButton btnOrbItem1;
    private RibbonButton btnOrbOption1;
    private RibbonButton btnOrbItem2;
    private RibbonButton btnOrbSub1;
    private RibbonButton btnOrbSub2;
    private RibbonButton btnOrbSub3;
    private RibbonButton btnOrbSub4;
    private RibbonButton btnOrbSub5;
    private RibbonButton btnOrbSub6;
    private RibbonButton btnOrbSub7;
    private RibbonButton btnOrbOption2;
    private RibbonButton btnOrbOption3;
    private RibbonButton btnOrbOption4;
    private RibbonButton btnOrbOption5;
    private RibbonButton btnOrbOption6;
    private RibbonButton btnBronbestanden;
    /// <summary>
    /// Parent of every embedded module form. A form must have TopLevel set to false before it can
    /// be added to this panel's Controls, because WinForms rejects a top-level form as a child
    /// control.
    /// </summary>
    private Panel pnlMaster;
    private RibbonButton btnModuleMgt;
    private RibbonButton btnUpdate;
    private RibbonButton btnGgaMutaties;
    private RibbonTab tabInfo;
    private RibbonPanel pnlInfo;
    private RibbonButton btnLicentie;
    private RibbonButton btnWebsite;
    private RibbonButton btnHelp;
    /// <summary>
    /// pnlConditie, pnlCynefen, pnlContracten, pnlPlanning and pnlDashboard are contextual panels.
    /// Load and creeerScherm hide them, and a module handler shows its own panel again, in most
    /// cases only when cPrj.bMuteer is true.
    /// </summary>
    private RibbonPanel pnlConditie;
    private RibbonButton btnCondInstellingen;
    private RibbonButton btnCondDefaultGebrek;
    private RibbonButton btnCondMatrix;
    private RibbonPanel pnlCynefen;
    private RibbonButton btnCynefen_Standaardregels;
    private RibbonPanel pnlContracten;
    private RibbonButton btnContractBron;
    private RibbonButton btnContractNieuw;
    private RibbonButton btnContractWissen;
    private RibbonButton btnContractWijzig;
    private RibbonButton btnContractKopieer;
    private RibbonButton btnContractKoppel;
    private RibbonButton btnContractEmailMgr;
    private RibbonButton btnContractSelectie;
    private RibbonButton btnContractRefresh;
    private RibbonPanel pnlPlanning;
    private RibbonButton btnPlanningKopieer;
    private RibbonButton btnPlanningDelete;
    private RibbonButton btnPlanningjaarCluster;
    private RibbonButton btnPlanningBedrijven;
    private RibbonButton btnPlanningGunning;
    private RibbonButton btnOpenCluster;
    private RibbonPanel pnlRekenmodel;
    private RibbonButton btnRekenmodel;
    private RibbonButton btnStudiegericht;
    private RibbonPanel pnlDashboard;
    private RibbonButton btnDashboardSettings;
    private RibbonButton btnDashboardRecalc;
    /// <summary>
    /// Start-year box for the dashboard. txtStartJaar_TextBoxValidated accepts only whole numbers
    /// from 2010 to 2080 and otherwise restores the chart form's current year.
    /// </summary>
    private RibbonTextBox txtStartJaar;
    private RibbonPanel pnlAfsluiten;
    private RibbonButton btnLogUit;
    private RibbonButton btnKernwaarden;
    private RibbonButton btnCynefen_Liftenimport;
    private RibbonButton btnCynefenShowContracten;
    private RibbonButton btnCynefenClusterImport;
    private RibbonButton btnCynefenKopieerClusters;
    private RibbonPanel pnlWeergave;
    private RibbonButton btnMinimize;
    private RibbonButton btnObjectImport;
    private RibbonButton btnObjectExport;
    private RibbonButton btnBetermonitor;
    private RibbonButton btnDossiers;

    /// <summary>
    /// The wait cursor covers the designer setup. The delay window is then created and shown at
    /// once, so it is on screen while Load and Shown run. It is hidden later by subDelayClose when
    /// the startup objects form raises its close-delay event.
    /// </summary>
    public mainmodule() {
      Cursor.Current = Cursors.WaitCursor;
      InitializeComponent();
      Cursor.Current = Cursors.Default;

      dly = new delay();
			dly.Visible = true;
			dly.Refresh();
		}

    /// <summary>
    /// No code in this class assigns CurUser, cParms, QueryLibrary or cPrj. They must be set before
    /// the form is shown, because Load dereferences cParms and cPrj straight away.
    /// </summary>
    public IbvUsr.User CurUser { get; set; }
    public IbvUsr.cParameters cParms { get; set; }
    public InformixQueryLibrary QueryLibrary { get; set; }
    public IbvUsr.cProject cPrj { get; set; }
    /// <summary>
    /// Created in Load and used by Shown, creeer_Omhuisreeks and btnLicentie_Click, so it must not
    /// be touched before Load has run.
    /// </summary>
    private ProjectDatabase prjDb { get; set; }
    public IbvUsr.cFilterNaam cFilters { get; set; }

    /// <summary>
    /// Each module form field stays null until its button is first clicked. After that the same
    /// instance is hidden and shown again rather than rebuilt, so its state survives switching
    /// between modules.
    /// </summary>
    private objecten.objecten objectenForm { get; set; }
    private datcons.MainForm datconsForm { get; set; }
    private contracten.frmContracten contractenForm { get; set; }
    private conditie.conditie conditieForm { get; set; }
    private cynefen.MainForm cynefenForm { get; set; }
    private pjp.pjp pjpForm { get; set; }
    private Relaties.Relatie relatieForm { get; set; }
    private ZenraDor.ViewMain updateForm { get; set; }
    private gga.gga ggaForm { get; set; }
    private dashboard.charts chartForm { get; set; }
    private kernwaarde.kern kernwaardeForm { get; set; }
    private bm.bm bmForm { get; set; }
    /// <summary>
    /// subDelayShow overwrites this with a new delay window each time a module form is built for
    /// the first time. subDelayClose hides whichever instance the field holds at that moment.
    /// </summary>
    private delay dly { get; set; }
    private dossiers.dossiers dosForm { get; set; }
    private clusters.clusters cluForm { get; set; }

		/// <summary>
		/// The selection shared between modules. Shown creates it only on the branch where
		/// HasNewRecords is true. subGetSelectedObjects replaces it with the list returned by
		/// whichever module is visible, and handlers replay it into the module being opened.
		/// </summary>
		private List<IbvUsr.clObject> getGeselecteerden { get; set; }

    /// <summary>
    /// Null until subSelectedObjectenChanged first runs. Each selection-change event replaces it
    /// with a fresh instance whose flags are all true, and each module clears only its own flag
    /// after replaying the selection.
    /// </summary>
    private RefreshFlags refreshFlags { get; set; }
    /// <summary>
    /// Startup path plus a StringTable suffix. Joined with another StringTable value, it gives the
    /// executable whose presence Shown checks and which btnRekenmodel_Click launches.
    /// </summary>
    private string subFilePath { get; set; }
    /// <summary>
    /// Reset to empty by subGetSelectedObjects and filled only when the datcons form was the
    /// visible module. The conditie, cynefen and update handlers use it to choose iSerie.
    /// </summary>
    private string tabblad { get; set; }
    /// <summary>
    /// Load sets it false. It becomes true on the code paths in this class that call Close()
    /// themselves (rejected session, no new records, log-out), so closing the window by hand leaves
    /// it false.
    /// </summary>
    public bool bLogout { get; set; }

    /// <summary>
    /// Resets the contextual panels and the log-out flag, then builds the orb caption and the
    /// shared project-database helper. The property assignments below must precede Shown, which
    /// calls into prjDb.
    /// </summary>
    private void mainmodule_Load(object sender, EventArgs e) {
			// Eerst panelen onzichtbaar
			pnlConditie.Visible = false;
			pnlCynefen.Visible = false;
			pnlContracten.Visible = false;
			pnlPlanning.Visible = false;
			pnlDashboard.Visible = false;
			bLogout = false;

			subFilePath = Application.StartupPath + StringTable.aaq(4814);
			// The orb shows the customer code. When the current project cannot be edited, a
			// StringTable suffix is appended, and btnProjecten_Click later adds or strips exactly
			// that suffix, so both places must use the same value.
			MainRibbon.OrbText = cParms.sKlantCode;
			if (!cPrj.bMuteer) MainRibbon.OrbText += StringTable.aaq(15344);

      // A single filter instance is handed both to prjDb here and to the objecten, cynefen,
      // relatie and dossiers forms and the bronbestanden dialog later, so they all share it by
      // reference.
      cFilters = new IbvUsr.cFilterNaam();
      prjDb = new ProjectDatabase();
      prjDb.Database = QueryLibrary;
      prjDb.Parameters = cParms;
      prjDb.User = CurUser;
      prjDb.FilterName = cFilters;
    }

    /// <summary>
    /// Runs once after the window first appears. It does the licence or schema check (skipped when
    /// the key file exists), loads filter names, enables module buttons from permission rows, then
    /// either closes the form or embeds the objects module. In both cases it applies user rights
    /// and the Rekenmodel check afterwards.
    /// </summary>
    private void mainmodule_Shown(object sender, EventArgs e) {

      // Controle sleutelbestand
      bool bb = File.Exists(StringTable.aaq(14884));
      if (!bb) {
        try {
          // Row 0 of the connection table supplies two trimmed values for LoadSchemaFromXml. An
          // empty table makes Rows[0] throw, which sends control to the catch block below.
          DataTable xdt = prjDb.GetConnectionTable();
          string bFound = prjDb.LoadSchemaFromXml(xdt.Rows[0][StringTable.aaq(8031)].ToString().Trim(), xdt.Rows[0][StringTable.aaq(1954)].ToString().Trim());

          // One specific result hides the Rekenmodel panel and is then treated like success by
          // clearing bFound. Any other non-empty result opens the licence dialog, and an empty
          // result skips it.
          if (bFound == StringTable.aaq(782)) {
            pnlRekenmodel.Visible = false;
            bFound = "";
          }

          if (bFound != "") {
            view.licentie flic = new view.licentie();
            flic.cParms = cParms;
            flic.ShowDialog();
            // The dialog's name and number are read before Dispose. If the user continues, they
            // are queued as audit entries; otherwise Application.Exit is called, which returns
            // here, so the code after this block still runs while the forms close.
            bool bVal = flic.bContinue;
            if (bVal) {
              string snaam = flic.LicenseName;
              string snummer = flic.sNummer;
              flic.Dispose();
              prjDb.QueueAuditEntries(snaam, snummer);
            }
            else {
              flic.Dispose();
              Application.Exit();
            }
          }
        }
        catch {
          prjDb.ResetSchema();
          view.licentie flic = new view.licentie();
          flic.cParms = cParms;
          flic.ShowDialog();
          bool bVal = flic.bContinue;
          if (bVal) {
            string snaam = flic.LicenseName;
            string snummer = flic.sNummer;
            flic.Dispose();
            prjDb.QueueAuditEntries(snaam, snummer);
          }
          else {
            flic.Dispose();
            Application.Exit();
          }
        }
      }

      // Filter names are loaded only after the licence step. The secondary table supplies one row
      // per module right and drives the button loop below.
      prjDb.LoadFilterNames();
      DataTable dtUPerm = prjDb.GetSecondaryTable();

			// eerst alle toolbuttons dichtgooien
			btnLighouding.Enabled = btnIBRisico.Enabled = btnWegbeheer.Enabled = btnContracten.Enabled = btnUpdate.Enabled = false;

			// vervolgens de buttons vrijgeven waarvoor de gebruiker rechten heeft
			foreach (DataRow dtRow in dtUPerm.Rows) {
        // The key column is upper-cased and trimmed before comparison. Each of six keys maps to
        // one button, and that button is enabled when the row's second column differs from one
        // StringTable value. Rows with other keys are ignored, and since nothing in the loop
        // disables a button, any one qualifying row for a key is enough.
        string ss = dtRow[StringTable.aaq(14902)].ToString().ToUpper().Trim();
        if (ss == StringTable.aaq(14917)) {
          if (dtRow[StringTable.aaq(14941)].ToString().Trim() != StringTable.aaq(4456)) btnLighouding.Enabled = true;
        }
        else if (ss == StringTable.aaq(14913)) {
          if (dtRow[StringTable.aaq(14941)].ToString().Trim() != StringTable.aaq(4456)) btnIBRisico.Enabled = true;
        }
        else if (ss == StringTable.aaq(14914)) {
          if (dtRow[StringTable.aaq(14941)].ToString().Trim() != StringTable.aaq(4456)) btnWegbeheer.Enabled = true;
        }
        else if (ss == StringTable.aaq(14926)) {
          if (dtRow[StringTable.aaq(14941)].ToString().Trim() != StringTable.aaq(4456)) btnContracten.Enabled = true;
        }
        else if (ss == StringTable.aaq(14933)) {
          if (dtRow[StringTable.aaq(14941)].ToString().Trim() != StringTable.aaq(4456)) btnUpdate.Enabled = true;
        }
        else if (ss == StringTable.aaq(14928)) {
          if (dtRow[StringTable.aaq(14941)].ToString().Trim() != StringTable.aaq(4456)) btnBetermonitor.Enabled = true;
        }
      }
      dtUPerm.Dispose();

      // When HasNewRecords is false, a message is built from a prefix, every row's value from
      // GetAllTable each followed by a separator, and a closing text. For example, rows A and B
      // give prefix+A+sep+B+sep+suffix. If the table is null, only the closing text is shown.
      bool bMutatie = prjDb.HasNewRecords();
      if (!bMutatie) {
        string s = "";
        DataTable pdt = prjDb.GetAllTable();
        if (pdt != null) {
          s = StringTable.aaq(14949);
          foreach (DataRow dRow in pdt.Rows) {
            s += dRow[StringTable.aaq(6932)].ToString() + StringTable.aaq(14953);
          }
          pdt.Dispose();
        }
        s += StringTable.aaq(14955);
        MessageBox.Show(s, StringTable.aaq(14998));
        bLogout = true;
        // Close() returns to this method, so subSetPermissions and the lines after the if/else
        // still run on this branch as well.
        Close();
	    }
      else {
        // The selection list exists only on this branch. The module handlers read
        // getGeselecteerden.Count, so they rely on this assignment having happened.
        getGeselecteerden = new List<IbvUsr.clObject>();
        subInitializingModule();
      }
      subSetPermissions();
      // Overrides the designer default of hidden for btnBetermonitor, making it visible whenever
      // IsNotConfigured returns true.
      btnBetermonitor.Visible = prjDb.IsNotConfigured();

      // Hides the Rekenmodel panel when the external executable is missing, so btnRekenmodel_Click
      // is only reachable when the file existed at start-up.
      if (!File.Exists(string.Concat(subFilePath, StringTable.aaq(15006)))) pnlRekenmodel.Visible = false;
    }

    // **********************************************
    // Initialiseren ObjectBeheer: herbruikbaar object
    private void subInitializingModule() {
      objectenForm = new objecten.objecten();
      objectenForm.cParms = cParms;
      objectenForm.cPrj = cPrj;
      objectenForm.CurUser = CurUser;
      objectenForm.cFilters = cFilters;
			objectenForm.Dock = DockStyle.Fill;
			objectenForm.FormBorderStyle = FormBorderStyle.None;
			// Must be false before the Controls.Add below, otherwise WinForms refuses to host the
			// form inside pnlMaster.
			objectenForm.TopLevel = false;
			objectenForm.WindowState = FormWindowState.Normal;
			objectenForm._Send_SelectieChanged += new objecten.objecten.Send_SelectieChanged(subSelectedObjectenChanged);
			objectenForm._Send_CloseDelay += new objecten.objecten.Send_CloseDelay(subDelayClose);
      objectenForm._i640Update += new objecten.objecten.i640Update(subUpdateForms);
      pnlMaster.Controls.Add(objectenForm);
      creeerScherm();
      objectenForm._tabPagesHide();
      objectenForm.Show();
    }

    // ********************* ObjectBeheer: Toolbutton btnOmgevingsgegevens
    private void btnOmgevingsgegevens_Click(object sender, EventArgs e) {

      // creeer_Omhuisreeks closes the main form and returns false when the session check fails, so
      // the handler stops at once. The selection is read from the currently visible module before
      // subHideOtherForms hides it.
      bool btmp = creeer_Omhuisreeks();

      if (!btmp) return;
      subGetSelectedObjects();
      // This branch is reached only when the objects form was not created in Shown. It subscribes
      // only the selection-change event before embedding the form.
      if (objectenForm == null) {
        objectenForm = new objecten.objecten();
        objectenForm.cParms = cParms;
        objectenForm.cPrj = cPrj;
        objectenForm.CurUser = CurUser;
        objectenForm.cFilters = cFilters;
				objectenForm.Dock = DockStyle.Fill;
				objectenForm.FormBorderStyle = FormBorderStyle.None;
				objectenForm.TopLevel = false;
				objectenForm.WindowState = FormWindowState.Normal;
        objectenForm._Send_SelectieChanged += new objecten.objecten.Send_SelectieChanged(subSelectedObjectenChanged);

        pnlMaster.Controls.Add(objectenForm);
        subHideOtherForms(StringTable.aaq(15022));
        creeerScherm();
        objectenForm.Show();

        // The selection is replayed only when the list is non-empty and this module's flag is
        // pending, and the flag is then cleared. For example, after a change in cynefen, the first
        // visit here loads the list and a second visit does not reload it.
        if (getGeselecteerden.Count > 0 && refreshFlags.ObjectenPending) {
          objectenForm._TObjectenShow(getGeselecteerden);
          refreshFlags.ObjectenPending = false;
        }
        return;
      }

      subHideOtherForms(StringTable.aaq(15022));
      // Replay happens before creeerScherm and before the form is made visible again, matching the
      // first-creation branch, which replays after Show.
      if (getGeselecteerden.Count > 0 && refreshFlags.ObjectenPending) {
        objectenForm._TObjectenShow(getGeselecteerden);
        refreshFlags.ObjectenPending = false;
      }
      creeerScherm();
      objectenForm.Visible = true;
    }

    // ********************* ConditieDeel: Toolbutton btnIBRisico
    private void btnIBRisico_Click(object sender, EventArgs e) {
      // Same flow as the objects handler, plus a wait window. The conditie form's cmLoaded event
      // hides it, and pnlConditie appears only for editable projects.
      bool btmp = creeer_Omhuisreeks();

      if (!btmp) return;
      subGetSelectedObjects();
      if (conditieForm == null) {
        subDelayShow();
        conditieForm = new conditie.conditie();
        conditieForm.cmLoaded += new conditie.conditie._cmLoaded(subDelayClose);
        conditieForm.cParms = cParms;
        conditieForm.cPrj = cPrj;
        conditieForm.CurUser = CurUser;
				conditieForm.Dock = DockStyle.Fill;
				conditieForm.FormBorderStyle = FormBorderStyle.None;
				conditieForm.TopLevel = false;
				conditieForm.WindowState = FormWindowState.Normal;
        conditieForm._Send_SelectieChanged += new conditie.conditie.Send_SelectieChanged(subSelectedObjectenChanged);
        
        pnlMaster.Controls.Add(conditieForm);
        subHideOtherForms(StringTable.aaq(15026));
        creeerScherm();
        conditieForm._tabPagesHide();
        conditieForm.Show();
        // creeerScherm has just hidden every contextual panel, so this line alone decides whether
        // the conditie tool panel shows.
        if (cPrj.bMuteer) pnlConditie.Visible = true;

        if (getGeselecteerden.Count > 0 && refreshFlags.ConditiePending) {
          int iSerie = 1;
          // iSerie is 1 unless tabblad holds a value other than one StringTable value. For
          // example, empty (selection not from datcons) gives 1, that specific value gives 1, and
          // any other datcons tab gives 0.
          if (tabblad != StringTable.aaq(1560) && tabblad != "") iSerie = 0;
          conditieForm._TObjectenShow(getGeselecteerden, iSerie);
          refreshFlags.ConditiePending = false;
        }
      }
      else {
        subHideOtherForms(StringTable.aaq(15026));
        if (getGeselecteerden.Count > 0 && refreshFlags.ConditiePending) {
          int iSerie = 1;
          if (tabblad != StringTable.aaq(1560) && tabblad != "") iSerie = 0;
          conditieForm._TObjectenShow(getGeselecteerden, iSerie);
          refreshFlags.ConditiePending = false;
        }
        creeerScherm();
        conditieForm.Show();
        if (cPrj.bMuteer) pnlConditie.Visible = true;
      }
      MainRibbon.Tabs[0].Text = StringTable.aaq(15046);
    }

    // ********************* CynefenDeel: Toolbutton btnLighouding
    private void btnLighouding_Click(object sender, EventArgs e) {
      // Same flow as the conditie handler for the cynefen form. Its _Show_Contracten event drives
      // the enabled state of btnCynefenShowContracten through subCynefenContractToolbar.
      bool btmp = creeer_Omhuisreeks();
      if (!btmp) return;
      subGetSelectedObjects();
      if (cynefenForm == null) {
        subDelayShow();
        cynefenForm = new cynefen.MainForm();
        cynefenForm.cynefenLoaded += new cynefen.MainForm._cynefenLoaded(subDelayClose);
        cynefenForm.cParms = cParms;
        cynefenForm.cPrj = cPrj;
        cynefenForm.CurUser = CurUser;
        cynefenForm.cFilters = cFilters;
				cynefenForm.Dock = DockStyle.Fill;
				cynefenForm.FormBorderStyle = FormBorderStyle.None;
				cynefenForm.TopLevel = false;
				cynefenForm.WindowState = FormWindowState.Normal;
				cynefenForm._Send_SelectieChanged += new cynefen.MainForm.Send_SelectieChanged(subSelectedObjectenChanged);
				cynefenForm._Show_Contracten += new cynefen.MainForm.Show_Contracten(subCynefenContractToolbar);

				pnlMaster.Controls.Add(cynefenForm);
				subHideOtherForms(StringTable.aaq(15054));
				// The lift-import button is disabled when a file under the start-up path is
				// missing. This is checked only when the form is first built, so a file added
				// later needs a restart to take effect.
				if (!File.Exists(Application.StartupPath + StringTable.aaq(15063))) btnCynefen_Liftenimport.Enabled = false;

				creeerScherm();
        if (cPrj.bMuteer) pnlCynefen.Visible = true;
				cynefenForm._tabPagesHide();
				cynefenForm.Show();

        if (getGeselecteerden.Count > 0 && refreshFlags.CynefenPending) {
          int iSerie = 1;
          if (tabblad != StringTable.aaq(2007) && tabblad != "") iSerie = 0;
          cynefenForm._TObjectenShow(getGeselecteerden, iSerie);
          refreshFlags.CynefenPending = false;
        }
      }
      else {
        subHideOtherForms(StringTable.aaq(15054));
        if (getGeselecteerden.Count > 0 && refreshFlags.CynefenPending) {
          int iSerie = 1;
          if (tabblad != StringTable.aaq(2007) && tabblad != "") iSerie = 0;
          cynefenForm._TObjectenShow(getGeselecteerden, iSerie);
          refreshFlags.CynefenPending = false;
        }
        creeerScherm();
        cynefenForm.Show();
        if (cPrj.bMuteer) pnlCynefen.Visible = true;
      }
      MainRibbon.Tabs[0].Text = StringTable.aaq(15046);
	  }

    // ************* PlanningsDeel: Toolbutton btnWegbeheer
    private void btnWegbeheer_Click(object sender, EventArgs e) {
      // The planning form gets no selection replay. It is sized to pnlMaster before _SetForm runs
      // and only then receives its parameters and Fill docking. Keep this order, because _SetForm
      // sees the panel size but not yet cParms, CurUser or cPrj.
      bool btmp = creeer_Omhuisreeks();
      if (!btmp) return;
      if (pjpForm == null) {
        subDelayShow();
        pjpForm = new pjp.pjp();
				pjpForm.pjpLoaded += new pjp.pjp._pjpLoaded(subDelayClose);
        pjpForm.Height = pnlMaster.Height;
				pjpForm.Width = pnlMaster.Width;
        pjpForm._SetForm();
        pjpForm.cParms = cParms;
        pjpForm.CurUser = CurUser;
        pjpForm.cPrj = cPrj;
        pjpForm.FormBorderStyle = FormBorderStyle.None;
				pjpForm.TopLevel = false;
				pjpForm.WindowState = FormWindowState.Normal;
				pjpForm.Dock = DockStyle.Fill;
        pnlMaster.Controls.Add(pjpForm);
        subHideOtherForms(StringTable.aaq(15075));
        creeerScherm();
        pjpForm._tabPagesHide();
				pjpForm.Show();
        if (cPrj.bMuteer) pnlPlanning.Visible = true;
      }
      else {
        subHideOtherForms(StringTable.aaq(15075));
        creeerScherm();
        pjpForm.Visible = true;
        if (cPrj.bMuteer) pnlPlanning.Visible = true;
      }
      MainRibbon.Tabs[0].Text = StringTable.aaq(15046);
    }

    // ************* ContractDeel: Toolbutton btnContracten
    private void btnContracten_Click(object sender, EventArgs e) {
      // Builds the contracts module. Its _Contract_EnableCynefen event toggles the e-mail button
      // through subSetContractToolbar, and its moduleLoaded event hides the wait window.
      bool btmp = creeer_Omhuisreeks();
      if (!btmp) return;
      if (contractenForm == null) {
        subDelayShow();
        contractenForm = new contracten.frmContracten();
        contractenForm.moduleLoaded += new contracten.frmContracten._moduleLoaded(subDelayClose);
        contractenForm.cParms = cParms;
        contractenForm.CurUser = CurUser;
        contractenForm.cPrj = cPrj;
        contractenForm._Contract_EnableCynefen += new contracten.frmContracten.Contract_EnableCynefen(subSetContractToolbar);
        contractenForm.Dock = DockStyle.Fill;
        contractenForm.FormBorderStyle = FormBorderStyle.None;
        contractenForm.TopLevel = false;
        contractenForm.WindowState = FormWindowState.Normal;
        pnlMaster.Controls.Add(contractenForm);
        subHideOtherForms(StringTable.aaq(15080));
        creeerScherm();
        contractenForm._tabPagesHide();
        contractenForm.Show();
        if (cPrj.bMuteer) pnlContracten.Visible = true;
      }
      else {
        subHideOtherForms(StringTable.aaq(15080));
        creeerScherm();
        contractenForm.Visible = true;
        if (cPrj.bMuteer) pnlContracten.Visible = true;
      }
      MainRibbon.Tabs[0].Text = StringTable.aaq(15046);
    }

    // ************* DatConsDeel: Toolbutton btnDatCons
    private void btnDatCons_Click(object sender, EventArgs e) {
      // Besides the shared parameter object, the datcons form receives database, server, customer
      // and user names as separate strings. It replays the selection without an iSerie argument.
      bool btmp = creeer_Omhuisreeks();
      if (!btmp) return;
      if (datconsForm == null) {
        subDelayShow();
        datconsForm = new datcons.MainForm();
        datconsForm.moduleLoaded += new datcons.MainForm._moduleLoaded(subDelayClose);
        datconsForm.sDbNaam = cParms.sDatabase;
        datconsForm.sSrNaam = cParms.sServer;
        datconsForm.sKlNaam = cParms.sKlantCode;
        datconsForm.sUsrNaam = cParms.sGebruiker;
        datconsForm.cParms = cParms;
        datconsForm.CurUser = CurUser;
        datconsForm.cPrj = cPrj;
        datconsForm.Dock = DockStyle.Fill;
        datconsForm.FormBorderStyle = FormBorderStyle.None;
        datconsForm.TopLevel = false;
        datconsForm.WindowState = FormWindowState.Normal;
        datconsForm._Send_SelectieChanged += new datcons.MainForm.Send_SelectieChanged(subSelectedObjectenChanged);
        pnlMaster.Controls.Add(datconsForm);
        subHideOtherForms(StringTable.aaq(15102));
        creeerScherm();
        datconsForm.Show();
        if (getGeselecteerden.Count > 0 && refreshFlags.DatConsPending) {
          datconsForm._TObjectenShow(getGeselecteerden);
          refreshFlags.DatConsPending = false;
        }
        return;
      }
      subHideOtherForms(StringTable.aaq(15102));
      if (getGeselecteerden.Count > 0 && refreshFlags.DatConsPending) {
        datconsForm._TObjectenShow(getGeselecteerden);
        refreshFlags.DatConsPending = false;
      }
      creeerScherm();
      datconsForm.Visible = true;
    }

    // ************************ RelatieDeel: Toolbutton btnModuleMgt
    private void btnModuleMgt_Click(object sender, EventArgs e) {
      // The relatie form gets the shared filter set but no selection replay. RelatiePending is
      // raised by selection changes but not read here.
      bool btmp = creeer_Omhuisreeks();

      if (!btmp) return;
      if (relatieForm == null) {
        subDelayShow();
        relatieForm = new Relaties.Relatie();
				relatieForm.moduleLoaded += new Relaties.Relatie._moduleLoaded(subDelayClose);
				relatieForm.cParms = cParms;
				relatieForm.CurUser = CurUser;
				relatieForm.cPrj = cPrj;
				relatieForm.cFilters = cFilters;
				relatieForm.Dock = DockStyle.Fill;
				relatieForm.FormBorderStyle = FormBorderStyle.None;
				relatieForm.TopLevel = false;
				relatieForm.WindowState = FormWindowState.Normal;
        pnlMaster.Controls.Add(relatieForm);
        subHideOtherForms(StringTable.aaq(14595));
        creeerScherm();

        relatieForm.Show();
        return;
      }

      subHideOtherForms(StringTable.aaq(14595));
      creeerScherm();

      relatieForm.Visible = true;
    }

    // ******************* Projecten: Toolbutton btnProjecten
    private void btnProjecten_Click(object sender, EventArgs e) {
      // Opens the project dialog modally on the shared cPrj. If the editable state changed while
      // the dialog was open, the seven module forms that expose _Muteerbaar are told to update,
      // and the orb suffix is then brought in line.
      bool btmp = creeer_Omhuisreeks();
      if (!btmp) return;

      bool bMuteer = cPrj.bMuteer;
      view.projecten frm = new view.projecten();
      frm.QueryLibrary = QueryLibrary;
      frm.cParms = cParms;
      frm.CurrentProject = cPrj;
      frm.cUser = CurUser;
      frm.ShowDialog();
      frm.Dispose();

      if (bMuteer != cPrj.bMuteer) {
        if (conditieForm != null) conditieForm._Muteerbaar();
        if (objectenForm != null) objectenForm._Muteerbaar();
        if (cynefenForm != null) cynefenForm._Muteerbaar();
        if (bmForm != null) bmForm._Muteerbaar();
        if (contractenForm != null) contractenForm._Muteerbaar();
        if (relatieForm != null) relatieForm._Muteerbaar();
        if (pjpForm != null) pjpForm._Muteerbaar();
      }

      if (!cPrj.bMuteer) {
        if (!MainRibbon.OrbText.Contains(StringTable.aaq(15344))) MainRibbon.OrbText += StringTable.aaq(15344);
        return;
      }
      // Strips everything from the first occurrence of the suffix. For example, the customer code
      // followed by the suffix becomes just the customer code once the project is editable again.
      if (MainRibbon.OrbText.Contains(StringTable.aaq(15344)))
        MainRibbon.OrbText = MainRibbon.OrbText.Substring(0, MainRibbon.OrbText.IndexOf(StringTable.aaq(15344)));
    }

    private void btnBhProjecten_Click(object sender, EventArgs e) {
      // Modal dialog with no session check, disposed as soon as it closes.
      view.bh_projecten frm = new view.bh_projecten();
      frm.Database = QueryLibrary;
      frm.cParms = cParms;
      frm.CurUser = CurUser;
      frm.ShowDialog();
      frm.Dispose();
    }

    private void btnProjectenKopie_Click(object sender, EventArgs e) {
      // Project copy dialog, reached only after a successful session check.
      bool btmp = creeer_Omhuisreeks();
      if (!btmp) return;
      view.projecten_copy frm = new view.projecten_copy();
      frm.qlb = QueryLibrary;
      frm.cParms = cParms;
      frm.ShowDialog();
      frm.Dispose();
    }

    private void btnLicenties_Click(object sender, EventArgs e) {
      // The single argument joins database and server with a StringTable separator. The licence
      // dialog also gets the live connection string from the query library's connector.
      string[] sArgs = new string[1];
      sArgs[0] = cParms.sDatabase + StringTable.aaq(7982) + cParms.sServer;
      updateinstall.Licenties frm = new updateinstall.Licenties(sArgs);
      frm.sConnection = QueryLibrary.Connector.ConnectionString;
      frm.ShowDialog();
      frm.Dispose();
    }

    /// <summary>
    /// The import, export and copy handlers below share one shape: session check, a modal dialog
    /// fed with the connection string or query library plus cParms, then Dispose after it closes.
    /// </summary>
    private void btnProjectenImport_Click(object sender, EventArgs e) {
      bool btmp = creeer_Omhuisreeks();
      if (!btmp) return;
      importwizzard.view.projecten_importeer frm = new importwizzard.view.projecten_importeer();
      frm.sConnection = QueryLibrary.Connector.ConnectionString;
      frm.cParms = cParms;
      frm.ShowDialog();
      frm.Dispose();
    }

    private void btnProjectenExport_Click(object sender, EventArgs e) {
      creeer_Omhuisreeks();
      importwizzard.view.projecten_exporteer frm = new importwizzard.view.projecten_exporteer();
      frm.sConnection = QueryLibrary.Connector.ConnectionString;
      frm.cParms = cParms;
      frm.ShowDialog();
      frm.Dispose();
    }

    private void btnTabelExport_Click(object sender, EventArgs e) {
      bool btmp = creeer_Omhuisreeks();
      if (!btmp) return;
      importwizzard.view.tabel_exporteer frm = new importwizzard.view.tabel_exporteer();
      frm.sConnection = QueryLibrary.Connector.ConnectionString;
      frm.cParms = cParms;
      frm.ShowDialog();
      frm.Dispose();
    }

    private void btnObjectExport_Click(object sender, EventArgs e) {
      bool btmp = creeer_Omhuisreeks();
      if (!btmp) return;
      importwizzard.view.object_exporteer frm = new importwizzard.view.object_exporteer();
      frm.sConnection = QueryLibrary.Connector.ConnectionString;
      frm.cParms = cParms;
      frm.ShowDialog();
      frm.Dispose();
    }

    private void btnObjectImport_Click(object sender, EventArgs e) {
      bool btmp = creeer_Omhuisreeks();
      if (!btmp) return;
      importwizzard.view.object_importeer frm = new importwizzard.view.object_importeer();
      frm.sConnection = QueryLibrary.Connector.ConnectionString;
      frm.cParms = cParms;
      frm.ShowDialog();
      frm.Dispose();
    }

    private void btnObjectenKopie_Click(object sender, EventArgs e) {
      // Object copy dialog. It gets the query library rather than a connection string and runs
      // without a session check.
      view.objecten_copy frm = new view.objecten_copy();
      frm.QueryLibrary = QueryLibrary;
      frm.cParms = cParms;
      frm.ShowDialog();
      frm.Dispose();
    }

    private void btnTabelImport_Click(object sender, EventArgs e) {
      bool btmp = creeer_Omhuisreeks();
      if (!btmp) return;
      importwizzard.view.tabel_importeer frm = new importwizzard.view.tabel_importeer();
      frm.sConnection = QueryLibrary.Connector.ConnectionString;
      frm.cParms = cParms;
      frm.ShowDialog();
      frm.Dispose();
    }

    private void btnSessie_Click(object sender, EventArgs e) {
      // Session dialog, fed the query library and parameters, with no session check.
      view.sessie frm = new view.sessie();
      frm.QueryLibrary = QueryLibrary;
      frm.cParms = cParms;
      frm.ShowDialog();
      frm.Dispose();
    }

    private void btnPassword_Click(object sender, EventArgs e) {
      permissies.password frm = new permissies.password();
      frm.CurUser = CurUser;
      frm.cParms = cParms;
      frm.ShowDialog();
      frm.Dispose();
    }

    private void btnBronbestanden_Click(object sender, EventArgs e) {
      // The bronbestanden window receives parameters, filters and user both through its
      // constructor and again through properties before it is shown modally.
      bronbestanden.ViewMain frm = new bronbestanden.ViewMain(cParms, cFilters, CurUser);
      frm.cParms = cParms;
      frm.cFilter = cFilters;
      frm.CurUser = CurUser;
      frm.ShowDialog();
      frm.Dispose();
    }

    // ******************* UpdateDeel: Toolbutton btnUpdate
    private void btnUpdate_Click(object sender, EventArgs e) {
      // Update module flow. After the first Show it also calls moduleGeladen. On later visits the
      // selection is replayed before the other forms are hidden, which is the reverse of the order
      // in the conditie and cynefen handlers.
      bool btmp = creeer_Omhuisreeks();
      if (!btmp) return;
      subGetSelectedObjects();
      if (updateForm == null) {
        subDelayShow();
        updateForm = new ZenraDor.ViewMain();
				updateForm.moduleLoaded += new ZenraDor.ViewMain._moduleLoaded(subDelayClose);
				updateForm.cParms = cParms;
        updateForm.CurUser = CurUser;
        updateForm.cPrj = cPrj;
				updateForm.Dock = DockStyle.Fill;
				updateForm.FormBorderStyle = FormBorderStyle.None;
				updateForm.TopLevel = false;
				updateForm.WindowState = FormWindowState.Normal;
        pnlMaster.Controls.Add(updateForm);
        subHideOtherForms(StringTable.aaq(14663));
        creeerScherm();
        updateForm._tabPagesHide();
				updateForm.Show();
        updateForm.moduleGeladen();

        if (getGeselecteerden.Count > 0 && refreshFlags.ViewMainPending) {
          int iSerie = 1;
          // Same iSerie rule as conditie and cynefen, with a different StringTable value marking
          // the tab that keeps iSerie at 1.
          if (tabblad != StringTable.aaq(14668) && tabblad != "") iSerie = 0;
          updateForm._TObjectenShow(getGeselecteerden, iSerie);
          refreshFlags.ViewMainPending = false;
        }
        return;
      }
      if (getGeselecteerden.Count > 0 && refreshFlags.ViewMainPending) {
        int iSerie = 1;
        if (tabblad != StringTable.aaq(14668) && tabblad != "") iSerie = 0;
        updateForm._TObjectenShow(getGeselecteerden, iSerie);
        refreshFlags.ViewMainPending = false;
      }
      subHideOtherForms(StringTable.aaq(14663));
      creeerScherm();
      updateForm.Visible = true;
    }

		// ********************* GLG&GGA: Toolbutton btnGgaMutaties
		private void btnGgaMutaties_Click(object sender, EventArgs e) {
      // The GGA module skips the session check and selection replay. Its button starts disabled in
      // the designer and is not in the permission loop of Shown.
      if (ggaForm == null) {
        subDelayShow();
        ggaForm = new gga.gga();
        ggaForm.moduleLoaded += new gga.gga._moduleLoaded(subDelayClose);
        ggaForm.cParms = cParms;
        ggaForm.CurUser = CurUser;
        ggaForm.cPrj = cPrj;
				ggaForm.Dock = DockStyle.Fill;
				ggaForm.FormBorderStyle = FormBorderStyle.None;
				ggaForm.TopLevel = false;
				ggaForm.WindowState = FormWindowState.Normal;
        pnlMaster.Controls.Add(ggaForm);
        subHideOtherForms(StringTable.aaq(14664));
        creeerScherm();
        ggaForm._tabPagesHide();
				ggaForm.Show();
        return;
      }
      subHideOtherForms(StringTable.aaq(14664));
      creeerScherm();
      ggaForm.Visible = true;
    }

    private void btnHelp_Click(object sender, EventArgs e) {
      // Process.Start hands the StringTable value to the shell, so it opens with whatever program
      // the system associates with it.
      Process.Start(StringTable.aaq(14673));
    }

    private void btnWebsite_Click(object sender, EventArgs e) {
      Process.Start(StringTable.aaq(14690));
    }

    private void btnLicentie_Click(object sender, EventArgs e) {
      // Re-points prjDb at the current library and parameters, then fills the licence dialog with
      // the name and number from row 0 of the connection table, read-only for display.
      prjDb.Database = QueryLibrary;
      prjDb.Parameters = cParms;
      DataTable dt = prjDb.GetConnectionTable();
      view.licentie flic = new view.licentie();
      flic.cParms = cParms;
      flic.LicenseName = dt.Rows[0][StringTable.aaq(8031)].ToString().Trim();
      flic.sNummer = dt.Rows[0][StringTable.aaq(1954)].ToString().Trim();
      flic.ShowDialog();
      flic.Dispose();
    }

		// **************** Dashboard: Toolbutton btnStudiegericht
		private void btnStudiegericht_Click(object sender, EventArgs e) {
      // The dashboard chart form is created without a wait window or session check. pnlDashboard
      // is shown regardless of the project's editable state, and the dashboard toolbar handlers
      // use chartForm.
      if (chartForm == null) {
        chartForm = new dashboard.charts();
        chartForm.cParms = cParms;
        chartForm.CurUser = CurUser;
        chartForm.cPrj = cPrj;
				chartForm.Dock = DockStyle.Fill;
				chartForm.FormBorderStyle = FormBorderStyle.None;
				chartForm.TopLevel = false;
				chartForm.WindowState = FormWindowState.Normal;
        pnlMaster.Controls.Add(chartForm);
        subHideOtherForms(StringTable.aaq(14729));
        creeerScherm();
        chartForm.Show();
        pnlDashboard.Visible = true;
      }
      else {
        subHideOtherForms(StringTable.aaq(14729));
        creeerScherm();
        chartForm.Show();
        pnlDashboard.Visible = true;
      }
      MainRibbon.Tabs[0].Text = StringTable.aaq(15046);
    }

    // ***** kernwaardeform: Toolbuttons btnKernwaarden btnBetermonitor btnOpenCluster
    #region kernwaardeformToolbuttons
    private void buttonKernWaardenDashBoard_Click(object sender, EventArgs e) {
      // Key-value dashboard. Created once and then only hidden and shown. Its values are saved by
      // _SaveKernWaarde when the main form closes.
      if (kernwaardeForm == null) {
        kernwaardeForm = new kernwaarde.kern();
        kernwaardeForm.cParms = cParms;
        kernwaardeForm.CurUser = CurUser;
        kernwaardeForm.cPrj = cPrj;
				kernwaardeForm.Dock = DockStyle.Fill;
				kernwaardeForm.FormBorderStyle = FormBorderStyle.None;
				kernwaardeForm.TopLevel = false;
				kernwaardeForm.WindowState = FormWindowState.Normal;
        pnlMaster.Controls.Add(kernwaardeForm);
        subHideOtherForms(StringTable.aaq(14739));
        creeerScherm();
        kernwaardeForm.Show();
      }
      else {
        subHideOtherForms(StringTable.aaq(14739));
        creeerScherm();
        kernwaardeForm.Show();
      }
      MainRibbon.Tabs[0].Text = StringTable.aaq(15046);
    }

    private void buttonKernWaardenBetermonitor_Click(object sender, EventArgs e) {
      // Shows a wait window hidden by the bm form's moduleLoaded event. FormClosing calls _Opmaken
      // on the form before disposing it.
      if (bmForm == null) {
        subDelayShow();
        bmForm = new bm.bm();
        bmForm.moduleLoaded += new bm.bm._moduleLoaded(subDelayClose);
        bmForm.cParms = cParms;
        bmForm.CurUser = CurUser;
        bmForm.cPrj = cPrj;
				bmForm.Dock = DockStyle.Fill;
				bmForm.FormBorderStyle = FormBorderStyle.None;
				bmForm.TopLevel = false;
				bmForm.WindowState = FormWindowState.Normal;
        pnlMaster.Controls.Add(bmForm);
        subHideOtherForms(StringTable.aaq(14747));
        creeerScherm();
        bmForm._tabPagesHide();
				bmForm.Show();
      }
      else {
        subHideOtherForms(StringTable.aaq(14747));
        creeerScherm();
        bmForm.Show();
      }
      MainRibbon.Tabs[0].Text = StringTable.aaq(15046);
    }

    private void btnOpenCluster_Click(object sender, EventArgs e) {
			// Unlike the other modules, the cluster form is a separate top-level window, not
			// embedded. Closing a modeless form disposes it, so a disposed instance is replaced.
			// Its parameters are reassigned on every click.
			if (cluForm == null) cluForm = new clusters.clusters();
			if (cluForm.IsDisposed) cluForm = new clusters.clusters();
			cluForm.cParms = cParms;
			cluForm.cPrj = cPrj;
			cluForm.CurUser = CurUser;

			cluForm.Show();
		}
		#endregion kernwaardeformToolbuttons

		// ******************* DossierDeel: Toolbutton btnDossiers
		private void btnDossiers_Click(object sender, EventArgs e) {
			// Dossier module with the shared filter set. The wait window is hidden by its
			// moduleLoaded event, and no session check or selection replay is done.
			if (dosForm == null) {
				subDelayShow();

				dosForm = new dossiers.dossiers();
				dosForm.moduleLoaded += new dossiers.dossiers._moduleLoaded(subDelayClose);
				dosForm.cParms = cParms;
				dosForm.CurUser = CurUser;
				dosForm.cPrj = cPrj;
				dosForm.cFilters = cFilters;
				dosForm.Dock = DockStyle.Fill;
				dosForm.FormBorderStyle = FormBorderStyle.None;
				dosForm.TopLevel = false;
				dosForm.WindowState = FormWindowState.Normal;
				pnlMaster.Controls.Add(dosForm);
				subHideOtherForms(StringTable.aaq(14753));
				creeerScherm();
				dosForm._tabPagesHide();
				dosForm.Show();
			}
			else {
				subHideOtherForms(StringTable.aaq(14753));
				creeerScherm();
				dosForm.Show();
			}
			MainRibbon.Tabs[0].Text = StringTable.aaq(15046);
		}

    // ************ Planning en wegbeheer: Toolbuttons btnPlanningGunning btnPlanningBedrijven
    #region PlanningFormsToolbuttons
    private void btnPlanningGunning_Click(object sender, EventArgs e) {
      // The planning, contract, pjp and dashboard toolbar handlers call their form directly. They
      // rely on their panel being visible only after that form exists; the cynefen and conditie
      // handlers check for null and visibility instead.
      pjpForm.Pln_Gunning();
    }

    private void btnPlanningBedrijven_Click(object sender, EventArgs e) {
      // Like the other planning buttons, this forwards straight to the planning form. It relies on
      // pnlPlanning being visible only after btnWegbeheer_Click has created pjpForm.
      pjpForm.Pln_Bedrijven();
    }

    private void btnPlanningjaarCluster_Click(object sender, EventArgs e) {
      pjpForm.Pln_PlanjaarCluster();
    }

    private void btnPlanningDelete_Click(object sender, EventArgs e) {
      pjpForm.Pln_Delete();
    }

    private void btnPlanningKopieer_Click(object sender, EventArgs e) {
      pjpForm.Pln_Kopieer();
    }
    #endregion PlanningFormsToolbuttons

    // *************** contractform: Toolbuttons
    #region contractFormToolbuttons
    private void buttonContractBron_Click(object sender, EventArgs e) {
      // The contract toolbar buttons forward to the contracts form. pnlContracten is only shown by
      // btnContracten_Click after that form exists.
      contractenForm.Con_Bronbestand();
    }

    private void buttonContractNieuw_Click(object sender, EventArgs e) {
      contractenForm.Con_Aanmaken();
    }

    private void buttonContractWissen_Click(object sender, EventArgs e) {
      contractenForm.Con_Wiscontract();
    }

    private void buttonContractWijzig_Click(object sender, EventArgs e) {
      contractenForm.Con_Editcontract();
    }

    private void buttonContractKopieer_Click(object sender, EventArgs e) {
      contractenForm.Con_Copycontract();
    }

    private void btnContractKoppel_Click(object sender, EventArgs e) {
      contractenForm.Con_Koppel();
    }

    private void buttonContractEmailMgr_Click(object sender, EventArgs e) {
      contractenForm._CheckForMessages();
    }

    private void buttonContractSelectie_Click(object sender, EventArgs e) {
      contractenForm.Con_Filter();
    }

    private void buttonContractRefresh_Click(object sender, EventArgs e) {
      contractenForm.Con_Refresh();
    }
    #endregion contractFormToolbuttons

    #region Show_Contracten
    private void subSetContractToolbar(bool bToggle) {
      // Raised by the contracts form through _Contract_EnableCynefen. The flag becomes the enabled
      // state of the e-mail button, which starts disabled.
      btnContractEmailMgr.Enabled = bToggle;
    }

    private void subCynefenContractToolbar(bool bToggle) {
      // Raised by the cynefen form through _Show_Contracten. The flag becomes the enabled state of
      // the show-contracts button, which starts disabled.
      btnCynefenShowContracten.Enabled = bToggle;
    }

    private void btnCynefenShowContracten_Click(object sender, EventArgs e) {
			cynefenForm._Contracten_Show();
    }
    #endregion Show_Contracten

    // ************ cynefenDeel: Toolbuttons btnCynefen_Standaardregels btnCynefen_Liftenimport
    #region cynefenFormToolbuttons
    private void btnCynefen_Standaardregels_Click(object sender, EventArgs e) {
      // Does nothing unless the cynefen form exists and is the visible module, so a stale click
      // after switching modules is ignored.
      if (cynefenForm == null) return;
      if (!cynefenForm.Visible) return;
      cynefenForm.Cynefen_Standaardregels();
    }

    private void btnCynefen_Liftenimport_Click(object sender, EventArgs e) {
      if (cynefenForm == null) return;
      if (!cynefenForm.Visible) return;
      cynefenForm.Cynefen_Liftenimport();
    }
    #endregion cynefenFormToolbuttons

    // ************ conditieForm: Toolbuttons  btnCondInstellingen btnCondDefaultGebrek
    #region conditieFormToolbuttons
    private void btnCondInstellingen_Click(object sender, EventArgs e) {
      // The three conditie tool handlers share the same guard: they act only when the conditie
      // form exists and is currently visible.
      if (conditieForm == null) return;
      if (!conditieForm.Visible) return;
      conditieForm.Cm_Instellingen();
    }

    private void btnCondDefaultGebrek_Click(object sender, EventArgs e) {
      if (conditieForm == null) return;
      if (!conditieForm.Visible) return;
      conditieForm.Cm_DefaultGebrek();
    }

    private void btnCondMatrix_Click(object sender, EventArgs e) {
      if (conditieForm == null) return;
      if (!conditieForm.Visible) return;
      conditieForm.Cm_RisicoMatrix();
    }
    #endregion conditieFormToolbuttons

    // ************ pjpForm: Toolbuttons  btnCynefenClusterImport btnCynefenKopieerClusters
    #region pjpFormToolbuttons
    private void btnCynefenClusterImport_Click(object sender, EventArgs e) {
      // Both buttons sit on pnlPlanning and forward to pjpForm. They are reachable only after
      // btnWegbeheer_Click has created it.
      pjpForm.PJP_Facturenimport();
    }

    private void btnCynefenKopieerClusters_Click(object sender, EventArgs e) {
      pjpForm.PJP_KopieerClusters();
    }
    #endregion pjpFormToolbuttons

    // ************ dashboard: Toolbuttons
    private void btnDashboardRecalc_Click(object sender, EventArgs e) {
      // The dashboard panel is shown only by btnStudiegericht_Click, after chartForm has been
      // assigned.
      chartForm._CynefenRecalc();
    }

    private void btnDashboardSettings_Click(object sender, EventArgs e) {
      chartForm._Settings();
    }

    private void txtStartJaar_TextBoxValidated(object sender, EventArgs e) {
      // Any parse failure, such as empty or non-numeric text, lands in the catch block and
      // restores the chart's year, as do values outside 2010 to 2080. For example, 1999 shows a
      // message and reverts, while 2035 is passed to _ChangeJaartal. An exception raised inside
      // _ChangeJaartal is also caught and reverts the box.
      try {
        int iJaar = int.Parse(txtStartJaar.TextBoxText);
        if (iJaar < 2010) {
          MessageBox.Show(StringTable.aaq(14762), StringTable.aaq(14998));
          txtStartJaar.TextBoxText = chartForm.iStartJaar.ToString();
          return;
        }
        if (iJaar > 2080) {
          MessageBox.Show(StringTable.aaq(14807), StringTable.aaq(14998));
          txtStartJaar.TextBoxText = chartForm.iStartJaar.ToString();
          return;
        }
        chartForm._ChangeJaartal(iJaar);
      }
      catch {
        txtStartJaar.TextBoxText = chartForm.iStartJaar.ToString();
      }
    }

    private void btnMinimize_Click(object sender, EventArgs e) {
      // Flips the ribbon between collapsed and expanded on each click.
      MainRibbon.Minimized = !MainRibbon.Minimized ? true : false;
    }

    private void MainRibbon_Click(object sender, EventArgs e) {
    }

    private bool creeer_Omhuisreeks() {
      // Session check used by most module buttons. It fails when GetUserTable returns null or when
      // the first cell of row 0 differs from CurUser.iUsrId as text (for example, "42" matches a
      // user id of 42). On failure it shows a message, marks log-out, closes the form and returns
      // false, and callers return at once.
      bool val = true;
      DataTable dt = prjDb.GetUserTable();

      if (dt == null) val = false;
      else {
        if (dt.Rows[0][0].ToString() != CurUser.iUsrId.ToString()) {
          dt.Dispose();
          val = false;
        }
        dt.Dispose();
      }

      if (!val) {
        MessageBox.Show(StringTable.aaq(14832), StringTable.aaq(14998));
        bLogout = true;
        Close();
      }
      return val;
    }

    private void mainmodule_FormClosing(object sender, FormClosingEventArgs e) {

      try {
        if (conditieForm != null) {
          conditieForm._Opmaken();
          conditieForm.Dispose();
        }
      }
      catch { }

      try {
        if (contractenForm != null) contractenForm.Dispose();
      }
      catch { }

      try {
        if (updateForm != null) updateForm.Dispose();
      }
      catch { }

      try {
        if (datconsForm != null) datconsForm.Dispose();
      }
      catch { }

      try {
        if (ggaForm != null) ggaForm.Dispose();
      }
      catch { }

      try {
        if (cynefenForm != null) {
          cynefenForm._Opmaken();
          cynefenForm.Dispose();
        }
      }
      catch { }

      try {
        if (objectenForm != null)
          objectenForm._Opmaken();
        objectenForm.Dispose();
      }
      catch { }

      try {
        if (pjpForm != null) {
          pjpForm._Opmaken();
          pjpForm.Dispose();
        }
      }
      catch { }

      try {
        if (relatieForm != null) relatieForm.Dispose();
      }
      catch { }

      try {
        if (kernwaardeForm != null) {
          kernwaardeForm._SaveKernWaarde();
          kernwaardeForm.Dispose();
        }
      }
      catch { }

      try {
        if (chartForm != null) {
          chartForm._StopBackgrounds();
          chartForm.Dispose();
        }
      }
      catch { }

      try {
        if (bmForm != null) {
          bmForm._Opmaken();
          bmForm.Dispose();
        }
      }
      catch { }

      try {
        if (dosForm != null) {
          dosForm.Dispose();
        }
      }
      catch { }
    }

    // De geselecteerde objecten uit de zichtbare module ophalen
    private void subGetSelectedObjects() {
      // Takes the selection from the first visible module in a fixed order: cynefen, conditie,
      // objects, datcons, update. Only datcons sets tabblad. When exactly one object is selected,
      // its two identifiers are copied into the shared project; otherwise cPrj is left unchanged.
      // Handlers call this before subHideOtherForms, while the previous module is still visible.
      bool bZoek = true;
      tabblad = "";

      if (cynefenForm != null && cynefenForm.Visible) {
        getGeselecteerden.Clear();
        getGeselecteerden = cynefenForm._TObjectenSelected();
        bZoek = false;
      }
      if (bZoek && conditieForm != null && conditieForm.Visible) {
        getGeselecteerden.Clear();
        getGeselecteerden = conditieForm._TObjectenSelected();
        bZoek = false;
      }
      if (bZoek && objectenForm != null && objectenForm.Visible) {
        getGeselecteerden.Clear();
        getGeselecteerden = objectenForm._TObjectenSelected();
        bZoek = false;
      }
      if (bZoek && datconsForm != null && datconsForm.Visible) {
        tabblad = datconsForm.sTabBlad;
        getGeselecteerden.Clear();
        getGeselecteerden = datconsForm._TObjectenSelected();
        bZoek = false;
      }
      if (bZoek && updateForm != null && updateForm.Visible) {
        getGeselecteerden.Clear();
        getGeselecteerden = updateForm._TObjectenSelected();
        bZoek = false;
      }

      // For example, with three selected objects, or with none, cPrj keeps its previous
      // identifiers.
      if (getGeselecteerden.Count != 1) return;
      IbvUsr.clObject obj = getGeselecteerden[0];
      cPrj.sI600 = obj.sI600;
      cPrj.sI500 = obj.sI500;
    }

    // Om verder te laden worden de geselecteerde objecten bij elke module opnieuw getoond
    private void subSelectedObjectenChanged() {
      // Raised by the objects, conditie, cynefen and datcons forms. A new instance marks all eight
      // modules pending, so each module replays the selection on its next visit and then clears
      // only its own flag.
      refreshFlags = new RefreshFlags();
      refreshFlags.ConditiePending = refreshFlags.BmPending = refreshFlags.CynefenPending = refreshFlags.ObjectenPending
        = refreshFlags.RelatiePending = refreshFlags.DatConsPending = refreshFlags.GgaPending = refreshFlags.ViewMainPending = true;
    }

    // Alle vormen zijn geladen: het dly-object verdwijnt
    private void subDelayClose() {
			// Shared handler for every module's loaded event. It returns early if the current wait
			// window is already hidden.
			if (dly.Visible == false) return;
			dly.Hide();
		}

    // Tonen van het wachtscherm tijdens het laden
    private void subDelayShow() {
			// A new wait window is created each time instead of reusing the old one, and it is
			// painted at once so it appears before the slow form construction that follows.
			dly = new delay();
			dly.Visible = true;
			dly.Refresh();
		}

    // Alle reeds geopende vormen worden opnieuw geladen
    private void subUpdateForms() {
      // Raised through the objects form's i640Update event. Only the cynefen, conditie and bm
      // forms that already exist are reloaded; others pick up data when they are first created.
      if (cynefenForm != null) cynefenForm._i640Reload();
      if (conditieForm != null) conditieForm._i640Reload();
      if (bmForm != null) bmForm._i640Reload();
    }

    // Alle modules behalve de gevraagde verbergen
    private void subHideOtherForms(string sModule) {
      // The argument is compared with one StringTable key per module. Each handler must pass the
      // same key that marks its own form here, or its form would be hidden too. Forms not yet
      // created are skipped.
      if (sModule != StringTable.aaq(15022) && objectenForm != null) objectenForm.Hide();
      if (sModule != StringTable.aaq(15080) && contractenForm != null) contractenForm.Hide();
      if (sModule != StringTable.aaq(15026) && conditieForm != null) conditieForm.Hide();
      if (sModule != StringTable.aaq(15054) && cynefenForm != null) cynefenForm.Hide();
      if (sModule != StringTable.aaq(15075) && pjpForm != null) pjpForm.Hide();
      if (sModule != StringTable.aaq(14595) && relatieForm != null) relatieForm.Hide();
      if (sModule != StringTable.aaq(14663) && updateForm != null) updateForm.Hide();
      if (sModule != StringTable.aaq(14664) && ggaForm != null) ggaForm.Hide();
      if (sModule != StringTable.aaq(15102) && datconsForm != null) datconsForm.Hide();
      if (sModule != StringTable.aaq(14729) && chartForm != null) chartForm.Hide();
      if (sModule != StringTable.aaq(14739) && kernwaardeForm != null) kernwaardeForm.Visible = false;
      if (sModule != StringTable.aaq(14747) && bmForm != null) bmForm.Visible = false;
      if (sModule != StringTable.aaq(14753) && dosForm != null) dosForm.Visible = false;
    }

		// Eerst alle modulepanelen onzichtbaar
		private void creeerScherm() {
			// Runs before a module shows its own panel, so at most that module's contextual panel
			// is visible afterwards.
			if (pnlConditie.Visible) pnlConditie.Visible = false;
			if (pnlCynefen.Visible) pnlCynefen.Visible = false;
			if (pnlContracten.Visible) pnlContracten.Visible = false;
			if (pnlCynefen.Visible) pnlCynefen.Visible = false;
			if (pnlDashboard.Visible) pnlDashboard.Visible = false;
			if (pnlPlanning.Visible) pnlPlanning.Visible = false;
		}

    // *********Afsluiten van alle vormen en uitloggen
    private void btnLogUit_Click(object sender, EventArgs e) {
      // Closes and disposes the created module forms, then marks log-out and closes the main
      // window. That in turn runs FormClosing over the same references, whose try blocks absorb
      // errors from forms that are already disposed.
      creeerScherm();
      if (objectenForm != null) {
        objectenForm.Close();
        objectenForm.Dispose();
      }
      if (contractenForm != null) {
        contractenForm.Close();
        contractenForm.Dispose();
      }
      if (conditieForm != null) {
        conditieForm.Close();
        conditieForm.Dispose();
      }
      if (cynefenForm != null) {
        cynefenForm.Close();
        cynefenForm.Dispose();
      }
      if (pjpForm != null) {
        pjpForm.Close();
        pjpForm.Dispose();
      }
      if (relatieForm != null) {
        relatieForm.Close();
        relatieForm.Dispose();
      }
      if (updateForm != null) {
        updateForm.Close();
        updateForm.Dispose();
      }
      if (ggaForm != null) {
        ggaForm.Close();
        ggaForm.Dispose();
      }
      if (datconsForm != null) {
        datconsForm.Close();
        datconsForm.Dispose();
      }
      if (chartForm != null) {
        chartForm._StopBackgrounds();
        chartForm.Close();
        chartForm.Dispose();
      }
      if (kernwaardeForm != null) {
        kernwaardeForm.Close();
        kernwaardeForm.Dispose();
      }
      bLogout = true;
			Close();
		}

    private void btnRekenmodel_Click(object sender, EventArgs e) {
      // Arguments are database and server joined by one separator, then user and customer code
      // joined by another. The executable path is the same one Shown checked before leaving
      // pnlRekenmodel visible.
      string sArgs = string.Concat(new string[] {
        cParms.sDatabase, StringTable.aaq(7982), cParms.sServer, StringTable.aaq(14355),
        cParms.sGebruiker, StringTable.aaq(14355), cParms.sKlantCode });
      string sExe = subFilePath + StringTable.aaq(15006);
      Process.Start(sExe, sArgs);
    }

    // De benodigde panelen en buttons volgens de rechten van de gebruiker
    private void subSetPermissions() {
      // The checks run in order and the first match returns. First, a read-only kind of user loses
      // admin panels, import/export and tool buttons. Second, one level shows all admin parts.
      // Third, another edit value gets import/export but no admin. Fourth, only one specific value
      // reaches the per-key rules below, and any other value keeps the designer defaults.
      if (CurUser.sMuteren == StringTable.aaq(4358)) {
        pnlBeheer.Visible = pnlGebruiker.Visible = pnlBronbestanden.Visible = false;
        tabImportExport.Visible = false;
        btnLicentie.Visible = false;
        btnCynefenShowContracten.Visible = btnCynefen_Liftenimport.Visible = btnCynefen_Standaardregels.Visible = false;
        btnCondMatrix.Visible = btnCondDefaultGebrek.Visible = btnCondInstellingen.Visible = false;
        return;
      }

      if (CurUser.sNiveau == StringTable.aaq(14365)) {
        pnlBeheer.Visible = pnlGebruiker.Visible = pnlBronbestanden.Visible = true;
        pnlBeheer.Visible = true;
        btnPassword.Visible = true;
        pnlGebruiker.Visible = true;
        tabImportExport.Visible = true;
        btnLicentie.Visible = true;
        return;
      }

      if (CurUser.sMuteren == StringTable.aaq(4237)) {
        pnlBeheer.Visible = false;
        btnPassword.Visible = false;
        pnlBeheer.Visible = false;
        tabImportExport.Visible = true;
        btnLicentie.Visible = false;
        if (CurUser.sMeerklant == StringTable.aaq(4358)) pnlGebruiker.Visible = false;
        return;
      }

      if (CurUser.sMuteren != StringTable.aaq(14367)) return;

      // The view is sorted on a key column so that DataView.Find can locate a permission row. Find
      // requires a sort key.
      DataView dv = new DataView(CurUser.dtUsrPerm, "", StringTable.aaq(14361), DataViewRowState.CurrentRows);
      // Returns true only when a row for the key exists and its flag column equals one StringTable
      // value. A missing key leaves the related buttons visible.
      Func<string, bool> bGeenRecht = sKey => {
        int iRow = dv.Find(sKey);
        return iRow > -1 && dv[iRow][StringTable.aaq(14380)].ToString() == StringTable.aaq(4358);
      };

      if (bGeenRecht(StringTable.aaq(14369))) btnCynefen_Liftenimport.Visible = btnCynefenShowContracten.Visible = false;
      if (bGeenRecht(StringTable.aaq(14391))) btnCynefen_Standaardregels.Visible = false;
      if (bGeenRecht(StringTable.aaq(14386))) btnCondMatrix.Visible = false;
      if (bGeenRecht(StringTable.aaq(14393))) btnCondInstellingen.Visible = false;
      if (bGeenRecht(StringTable.aaq(2404))) btnCondDefaultGebrek.Visible = false;
      if (bGeenRecht(StringTable.aaq(14404))) btnProjectenImport.Visible = btnProjectenExport.Visible = btnProjectenKopie.Visible = false;
      if (bGeenRecht(StringTable.aaq(3428))) btnObjectImport.Visible = btnObjectExport.Visible = btnObjectenKopie.Visible = false;
      // btnObjectenKopie starts hidden in the designer, so in practice hiding btnProjectenKopie is
      // enough to hide the whole copy panel.
      if (!btnObjectenKopie.Visible && !btnProjectenKopie.Visible) pnlKopie.Visible = false;
      if (bGeenRecht(StringTable.aaq(14403)))
        btnPlanningBedrijven.Visible = btnPlanningKopieer.Visible = btnCynefenKopieerClusters.Visible = btnPlanningGunning.Visible = btnPlanningDelete.Visible = false;
      if (bGeenRecht(StringTable.aaq(14414))) btnPlanningjaarCluster.Visible = false;
      if (bGeenRecht(StringTable.aaq(14421))) btnCynefenClusterImport.Visible = false;
      if (bGeenRecht(StringTable.aaq(14416)))
        btnContractNieuw.Visible = btnContractWissen.Visible = btnContractWijzig.Visible = btnContractKopieer.Visible = btnContractKoppel.Visible = false;

      dv.Dispose();
    }

    protected override void Dispose(bool disposing) {
      // Releases the designer container if one was created, then lets the Form base class dispose
      // the controls it owns.
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-style construction of the whole ribbon: four tabs, their panels and buttons, image
    /// resources, and Click handlers that bind each button to a method of this class. It ends by
    /// adding pnlMaster and the ribbon to the form, maximising the window and subscribing
    /// FormClosing, Load and Shown. Layout is suspended during setup and resumed at the end.
    /// </summary>
    private void InitializeComponent() {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(mainmodule));
      tabModules = new RibbonTab();
      pnlProjecten = new RibbonPanel();
      btnProjecten = new RibbonButton();
      btnDatCons = new RibbonButton();
      btnStudiegericht = new RibbonButton();
      btnKernwaarden = new RibbonButton();
      pnlModules = new RibbonPanel();
      btnOmgevingsgegevens = new RibbonButton();
      btnIBRisico = new RibbonButton();
      btnLighouding = new RibbonButton();
      btnWegbeheer = new RibbonButton();
      btnContracten = new RibbonButton();
      btnModuleMgt = new RibbonButton();
      btnUpdate = new RibbonButton();
      btnGgaMutaties = new RibbonButton();
      btnBetermonitor = new RibbonButton();
      btnDossiers = new RibbonButton();
      pnlConditie = new RibbonPanel();
      btnCondInstellingen = new RibbonButton();
      btnCondDefaultGebrek = new RibbonButton();
      btnCondMatrix = new RibbonButton();
      pnlCynefen = new RibbonPanel();
      btnCynefen_Standaardregels = new RibbonButton();
      btnCynefen_Liftenimport = new RibbonButton();
      btnCynefenShowContracten = new RibbonButton();
      pnlContracten = new RibbonPanel();
      btnContractBron = new RibbonButton();
      btnContractNieuw = new RibbonButton();
      btnContractWissen = new RibbonButton();
      btnContractWijzig = new RibbonButton();
      btnContractKopieer = new RibbonButton();
      btnContractKoppel = new RibbonButton();
      btnContractEmailMgr = new RibbonButton();
      btnContractSelectie = new RibbonButton();
      btnContractRefresh = new RibbonButton();
      pnlPlanning = new RibbonPanel();
      btnOpenCluster = new RibbonButton();
      btnPlanningKopieer = new RibbonButton();
      btnCynefenKopieerClusters = new RibbonButton();
      btnPlanningjaarCluster = new RibbonButton();
      btnPlanningBedrijven = new RibbonButton();
      btnPlanningGunning = new RibbonButton();
      btnCynefenClusterImport = new RibbonButton();
      btnPlanningDelete = new RibbonButton();
      pnlDashboard = new RibbonPanel();
      btnDashboardSettings = new RibbonButton();
      btnDashboardRecalc = new RibbonButton();
      txtStartJaar = new RibbonTextBox();
      tabBeheer = new RibbonTab();
      pnlBeheer = new RibbonPanel();
      btnBeheerExtra = new RibbonButton();
      btnLicenties = new RibbonButton();
      btnSessie = new RibbonButton();
      pnlGebruiker = new RibbonPanel();
      btnBhProjecten = new RibbonButton();
      btnPassword = new RibbonButton();
      pnlBronbestanden = new RibbonPanel();
      btnBronbestanden = new RibbonButton();
      pnlAfsluiten = new RibbonPanel();
      btnLogUit = new RibbonButton();
      tabImportExport = new RibbonTab();
      pnlImport = new RibbonPanel();
      btnProjectenImport = new RibbonButton();
      btnObjectImport = new RibbonButton();
      btnTabelImport = new RibbonButton();
      pnlExport = new RibbonPanel();
      btnProjectenExport = new RibbonButton();
      btnObjectExport = new RibbonButton();
      btnTabelExport = new RibbonButton();
      pnlKopie = new RibbonPanel();
      btnProjectenKopie = new RibbonButton();
      btnObjectenKopie = new RibbonButton();
      MainRibbon = new Ribbon();
      btnOrbItem1 = new RibbonButton();
      btnOrbItem2 = new RibbonButton();
      btnOrbSub1 = new RibbonButton();
      btnOrbSub2 = new RibbonButton();
      btnOrbSub3 = new RibbonButton();
      btnOrbSub4 = new RibbonButton();
      btnOrbSub5 = new RibbonButton();
      btnOrbSub6 = new RibbonButton();
      btnOrbSub7 = new RibbonButton();
      btnOrbOption1 = new RibbonButton();
      btnOrbOption2 = new RibbonButton();
      btnOrbOption3 = new RibbonButton();
      btnOrbOption4 = new RibbonButton();
      btnOrbOption5 = new RibbonButton();
      btnOrbOption6 = new RibbonButton();
      tabInfo = new RibbonTab();
      pnlInfo = new RibbonPanel();
      btnLicentie = new RibbonButton();
      btnWebsite = new RibbonButton();
      btnHelp = new RibbonButton();
      pnlRekenmodel = new RibbonPanel();
      btnRekenmodel = new RibbonButton();
      pnlWeergave = new RibbonPanel();
      btnMinimize = new RibbonButton();
      pnlMaster = new Panel();
      SuspendLayout();
      //
      // tabModules
      //
      tabModules.Panels.Add(pnlProjecten);
      tabModules.Panels.Add(pnlModules);
      tabModules.Panels.Add(pnlConditie);
      tabModules.Panels.Add(pnlCynefen);
      tabModules.Panels.Add(pnlContracten);
      tabModules.Panels.Add(pnlPlanning);
      tabModules.Panels.Add(pnlDashboard);
      tabModules.Text = StringTable.aaq(15046);
      //
      // pnlProjecten
      //
      pnlProjecten.Items.Add(btnProjecten);
      pnlProjecten.Items.Add(btnDatCons);
      pnlProjecten.Items.Add(btnStudiegericht);
      pnlProjecten.Items.Add(btnKernwaarden);
      pnlProjecten.Text = StringTable.aaq(14431);
      //
      // btnProjecten
      //
      btnProjecten.Image = (Image)resources.GetObject(StringTable.aaq(14438));
      btnProjecten.MaxSizeMode = RibbonElementSizeMode.Large;
      btnProjecten.MinimumSize = new Size(65, 0);
      btnProjecten.MinSizeMode = RibbonElementSizeMode.Large;
      btnProjecten.SmallImage = (Image)resources.GetObject(StringTable.aaq(14461));
      btnProjecten.Text = StringTable.aaq(14487);
      btnProjecten.Click += new EventHandler(btnProjecten_Click);
      //
      // btnDatCons
      //
      btnDatCons.Image = (Image)resources.GetObject(StringTable.aaq(14494));
      btnDatCons.MaxSizeMode = RibbonElementSizeMode.Large;
      btnDatCons.MinimumSize = new Size(65, 0);
      btnDatCons.MinSizeMode = RibbonElementSizeMode.Large;
      btnDatCons.SmallImage = (Image)resources.GetObject(StringTable.aaq(14518));
      btnDatCons.Text = StringTable.aaq(14549);
      btnDatCons.Click += new EventHandler(btnDatCons_Click);
      //
      // btnStudiegericht
      //
      btnStudiegericht.Image = (Image)resources.GetObject(StringTable.aaq(14552));
      btnStudiegericht.MaxSizeMode = RibbonElementSizeMode.Large;
      btnStudiegericht.MinimumSize = new Size(65, 0);
      btnStudiegericht.SmallImage = (Image)resources.GetObject(StringTable.aaq(14581));
      btnStudiegericht.Text = StringTable.aaq(14093);
      btnStudiegericht.Click += new EventHandler(btnStudiegericht_Click);
      //
      // btnKernwaarden
      //
      btnKernwaarden.Image = (Image)resources.GetObject(StringTable.aaq(14101));
      btnKernwaarden.MaxSizeMode = RibbonElementSizeMode.Large;
      btnKernwaarden.MinimumSize = new Size(65, 0);
      btnKernwaarden.MinSizeMode = RibbonElementSizeMode.Medium;
      btnKernwaarden.SmallImage = (Image)resources.GetObject(StringTable.aaq(14116));
      btnKernwaarden.Text = StringTable.aaq(14130);
      btnKernwaarden.Click += new EventHandler(buttonKernWaardenDashBoard_Click);
      //
      // pnlModules
      //
      pnlModules.Items.Add(btnOmgevingsgegevens);
      pnlModules.Items.Add(btnIBRisico);
      pnlModules.Items.Add(btnLighouding);
      pnlModules.Items.Add(btnWegbeheer);
      pnlModules.Items.Add(btnContracten);
      pnlModules.Items.Add(btnModuleMgt);
      pnlModules.Items.Add(btnUpdate);
      pnlModules.Items.Add(btnGgaMutaties);
      pnlModules.Items.Add(btnBetermonitor);
      pnlModules.Items.Add(btnDossiers);
      pnlModules.Text = StringTable.aaq(14151);
      //
      // btnOmgevingsgegevens
      //
      btnOmgevingsgegevens.Image = (Image)resources.GetObject(StringTable.aaq(14159));
      btnOmgevingsgegevens.MaxSizeMode = RibbonElementSizeMode.Large;
      btnOmgevingsgegevens.MinimumSize = new Size(65, 0);
      btnOmgevingsgegevens.MinSizeMode = RibbonElementSizeMode.Large;
      btnOmgevingsgegevens.SmallImage = (Image)resources.GetObject(StringTable.aaq(14170));
      btnOmgevingsgegevens.Text = StringTable.aaq(14204);
      btnOmgevingsgegevens.ToolTip = StringTable.aaq(14204);
      btnOmgevingsgegevens.Click += new EventHandler(btnOmgevingsgegevens_Click);
      //
      // btnIBRisico
      //
      btnIBRisico.Image = (Image)resources.GetObject(StringTable.aaq(14215));
      btnIBRisico.MaxSizeMode = RibbonElementSizeMode.Large;
      btnIBRisico.MinimumSize = new Size(65, 0);
      btnIBRisico.MinSizeMode = RibbonElementSizeMode.Large;
      btnIBRisico.SmallImage = (Image)resources.GetObject(StringTable.aaq(14228));
      btnIBRisico.Text = StringTable.aaq(14240);
      btnIBRisico.ToolTip = StringTable.aaq(14251);
      btnIBRisico.Click += new EventHandler(btnIBRisico_Click);
      //
      // btnLighouding
      //
      btnLighouding.Image = (Image)resources.GetObject(StringTable.aaq(14270));
      btnLighouding.MaxSizeMode = RibbonElementSizeMode.Large;
      btnLighouding.MinimumSize = new Size(65, 0);
      btnLighouding.SmallImage = (Image)resources.GetObject(StringTable.aaq(14286));
      btnLighouding.Text = StringTable.aaq(14309);
      btnLighouding.ToolTip = StringTable.aaq(14304);
      btnLighouding.Click += new EventHandler(btnLighouding_Click);
      //
      // btnWegbeheer
      //
      btnWegbeheer.Image = (Image)resources.GetObject(StringTable.aaq(13830));
      btnWegbeheer.MaxSizeMode = RibbonElementSizeMode.Large;
      btnWegbeheer.MinimumSize = new Size(65, 0);
      btnWegbeheer.MinSizeMode = RibbonElementSizeMode.Large;
      btnWegbeheer.SmallImage = (Image)resources.GetObject(StringTable.aaq(13846));
      btnWegbeheer.Text = StringTable.aaq(13869);
      btnWegbeheer.ToolTip = StringTable.aaq(13865);
      btnWegbeheer.Click += new EventHandler(btnWegbeheer_Click);
      //
      // btnContracten
      //
      btnContracten.Image = (Image)resources.GetObject(StringTable.aaq(13883));
      btnContracten.MaxSizeMode = RibbonElementSizeMode.Large;
      btnContracten.MinimumSize = new Size(65, 0);
      btnContracten.MinSizeMode = RibbonElementSizeMode.Large;
      btnContracten.SmallImage = (Image)resources.GetObject(StringTable.aaq(13898));
      btnContracten.Text = StringTable.aaq(13920);
      btnContracten.Click += new EventHandler(btnContracten_Click);
      //
      // btnModuleMgt
      //
      btnModuleMgt.Image = (Image)resources.GetObject(StringTable.aaq(13944));
      btnModuleMgt.MaxSizeMode = RibbonElementSizeMode.Large;
      btnModuleMgt.MinimumSize = new Size(65, 0);
      btnModuleMgt.MinSizeMode = RibbonElementSizeMode.Large;
      btnModuleMgt.SmallImage = (Image)resources.GetObject(StringTable.aaq(13975));
      btnModuleMgt.Text = StringTable.aaq(13993);
      btnModuleMgt.Click += new EventHandler(btnModuleMgt_Click);
      //
      // btnUpdate
      //
      btnUpdate.Image = (Image)resources.GetObject(StringTable.aaq(14000));
      btnUpdate.MaxSizeMode = RibbonElementSizeMode.Large;
      btnUpdate.MinimumSize = new Size(65, 0);
      btnUpdate.MinSizeMode = RibbonElementSizeMode.Large;
      btnUpdate.SmallImage = (Image)resources.GetObject(StringTable.aaq(14019));
      btnUpdate.Text = StringTable.aaq(14041);
      btnUpdate.Click += new EventHandler(btnUpdate_Click);
      //
      // btnGgaMutaties
      //
      btnGgaMutaties.Enabled = false;
      btnGgaMutaties.Image = (Image)resources.GetObject(StringTable.aaq(14069));
      btnGgaMutaties.MinimumSize = new Size(65, 0);
      btnGgaMutaties.SmallImage = (Image)resources.GetObject(StringTable.aaq(13573));
      btnGgaMutaties.Text = StringTable.aaq(13584);
      btnGgaMutaties.Click += new EventHandler(btnGgaMutaties_Click);
      //
      // btnBetermonitor
      //
      btnBetermonitor.Image = (Image)resources.GetObject(StringTable.aaq(13613));
      btnBetermonitor.MaxSizeMode = RibbonElementSizeMode.Large;
      btnBetermonitor.MinimumSize = new Size(65, 0);
      btnBetermonitor.MinSizeMode = RibbonElementSizeMode.Large;
      btnBetermonitor.SmallImage = (Image)resources.GetObject(StringTable.aaq(13618));
      btnBetermonitor.Text = StringTable.aaq(13646);
      btnBetermonitor.Visible = false;
      btnBetermonitor.Click += new EventHandler(buttonKernWaardenBetermonitor_Click);
      //
      // btnDossiers
      //
      btnDossiers.Image = (Image)resources.GetObject(StringTable.aaq(13662));
      btnDossiers.MaxSizeMode = RibbonElementSizeMode.Large;
      btnDossiers.MinimumSize = new Size(65, 0);
      btnDossiers.MinSizeMode = RibbonElementSizeMode.Large;
      btnDossiers.SmallImage = (Image)resources.GetObject(StringTable.aaq(13674));
      btnDossiers.Text = StringTable.aaq(13709);
      btnDossiers.Click += new EventHandler(btnDossiers_Click);
      //
      // pnlConditie
      //
      pnlConditie.Items.Add(btnCondInstellingen);
      pnlConditie.Items.Add(btnCondDefaultGebrek);
      pnlConditie.Items.Add(btnCondMatrix);
      pnlConditie.Text = StringTable.aaq(14240);
      //
      // btnCondInstellingen
      //
      btnCondInstellingen.Image = (Image)resources.GetObject(StringTable.aaq(13716));
      btnCondInstellingen.MinimumSize = new Size(65, 0);
      btnCondInstellingen.SmallImage = (Image)resources.GetObject(StringTable.aaq(13741));
      btnCondInstellingen.Text = StringTable.aaq(13761);
      btnCondInstellingen.Click += new EventHandler(btnCondInstellingen_Click);
      //
      // btnCondDefaultGebrek
      //
      btnCondDefaultGebrek.Image = (Image)resources.GetObject(StringTable.aaq(13770));
      btnCondDefaultGebrek.SmallImage = (Image)resources.GetObject(StringTable.aaq(13793));
      btnCondDefaultGebrek.Text = StringTable.aaq(13819);
      btnCondDefaultGebrek.Click += new EventHandler(btnCondDefaultGebrek_Click);
      //
      // btnCondMatrix
      //
      btnCondMatrix.Image = (Image)resources.GetObject(StringTable.aaq(13314));
      btnCondMatrix.MinimumSize = new Size(65, 0);
      btnCondMatrix.SmallImage = (Image)resources.GetObject(StringTable.aaq(13349));
      btnCondMatrix.Text = StringTable.aaq(13371);
      btnCondMatrix.Click += new EventHandler(btnCondMatrix_Click);
      //
      // pnlCynefen
      //
      pnlCynefen.Items.Add(btnCynefen_Standaardregels);
      pnlCynefen.Items.Add(btnCynefen_Liftenimport);
      pnlCynefen.Items.Add(btnCynefenShowContracten);
      pnlCynefen.Text = StringTable.aaq(13390);
      //
      // btnCynefen_Standaardregels
      //
      btnCynefen_Standaardregels.Image = (Image)resources.GetObject(StringTable.aaq(13405));
      btnCynefen_Standaardregels.SmallImage = (Image)resources.GetObject(StringTable.aaq(13419));
      btnCynefen_Standaardregels.Text = StringTable.aaq(13452);
      btnCynefen_Standaardregels.Click += new EventHandler(btnCynefen_Standaardregels_Click);
      //
      // btnCynefen_Liftenimport
      //
      btnCynefen_Liftenimport.Image = (Image)resources.GetObject(StringTable.aaq(13471));
      btnCynefen_Liftenimport.MinimumSize = new Size(65, 0);
      btnCynefen_Liftenimport.SmallImage = (Image)resources.GetObject(StringTable.aaq(13480));
      btnCynefen_Liftenimport.Text = StringTable.aaq(13504);
      btnCynefen_Liftenimport.Click += new EventHandler(btnCynefen_Liftenimport_Click);
      //
      // btnCynefenShowContracten
      //
      btnCynefenShowContracten.Enabled = false;
      btnCynefenShowContracten.Image = (Image)resources.GetObject(StringTable.aaq(13526));
      btnCynefenShowContracten.MinimumSize = new Size(65, 0);
      btnCynefenShowContracten.SmallImage = (Image)resources.GetObject(StringTable.aaq(13551));
      btnCynefenShowContracten.Text = StringTable.aaq(13059);
      btnCynefenShowContracten.Click += new EventHandler(btnCynefenShowContracten_Click);
      //
      // pnlContracten
      //
      pnlContracten.Items.Add(btnContractBron);
      pnlContracten.Items.Add(btnContractNieuw);
      pnlContracten.Items.Add(btnContractWissen);
      pnlContracten.Items.Add(btnContractWijzig);
      pnlContracten.Items.Add(btnContractKopieer);
      pnlContracten.Items.Add(btnContractKoppel);
      pnlContracten.Items.Add(btnContractEmailMgr);
      pnlContracten.Items.Add(btnContractSelectie);
      pnlContracten.Items.Add(btnContractRefresh);
      pnlContracten.Text = StringTable.aaq(13059);
      //
      // btnContractBron
      //
      btnContractBron.Image = (Image)resources.GetObject(StringTable.aaq(13076));
      btnContractBron.MinimumSize = new Size(65, 0);
      btnContractBron.SmallImage = (Image)resources.GetObject(StringTable.aaq(13095));
      btnContractBron.Text = StringTable.aaq(13117);
      btnContractBron.ToolTip = StringTable.aaq(13117);
      btnContractBron.Visible = false;
      btnContractBron.Click += new EventHandler(buttonContractBron_Click);
      //
      // btnContractNieuw
      //
      btnContractNieuw.Image = (Image)resources.GetObject(StringTable.aaq(13121));
      btnContractNieuw.MinimumSize = new Size(65, 0);
      btnContractNieuw.SmallImage = (Image)resources.GetObject(StringTable.aaq(13137));
      btnContractNieuw.Text = StringTable.aaq(13164);
      btnContractNieuw.ToolTipTitle = StringTable.aaq(13162);
      btnContractNieuw.Click += new EventHandler(buttonContractNieuw_Click);
      //
      // btnContractWissen
      //
      btnContractWissen.Image = (Image)resources.GetObject(StringTable.aaq(13179));
      btnContractWissen.MinimumSize = new Size(65, 0);
      btnContractWissen.SmallImage = (Image)resources.GetObject(StringTable.aaq(13204));
      btnContractWissen.Text = StringTable.aaq(13228);
      btnContractWissen.ToolTip = StringTable.aaq(13238);
      btnContractWissen.Click += new EventHandler(buttonContractWissen_Click);
      //
      // btnContractWijzig
      //
      btnContractWijzig.Image = (Image)resources.GetObject(StringTable.aaq(13251));
      btnContractWijzig.MinimumSize = new Size(65, 0);
      btnContractWijzig.SmallImage = (Image)resources.GetObject(StringTable.aaq(13266));
      btnContractWijzig.Text = StringTable.aaq(13288);
      btnContractWijzig.ToolTipTitle = StringTable.aaq(13297);
      btnContractWijzig.Click += new EventHandler(buttonContractWijzig_Click);
      //
      // btnContractKopieer
      //
      btnContractKopieer.Image = (Image)resources.GetObject(StringTable.aaq(12801));
      btnContractKopieer.MinimumSize = new Size(65, 0);
      btnContractKopieer.SmallImage = (Image)resources.GetObject(StringTable.aaq(12816));
      btnContractKopieer.Text = StringTable.aaq(12846);
      btnContractKopieer.ToolTip = StringTable.aaq(12854);
      btnContractKopieer.Click += new EventHandler(buttonContractKopieer_Click);
      //
      // btnContractKoppel
      //
      btnContractKoppel.Image = (Image)resources.GetObject(StringTable.aaq(12865));
      btnContractKoppel.MinimumSize = new Size(65, 0);
      btnContractKoppel.SmallImage = (Image)resources.GetObject(StringTable.aaq(12882));
      btnContractKoppel.Text = StringTable.aaq(12906);
      btnContractKoppel.ToolTip = StringTable.aaq(12915);
      btnContractKoppel.Click += new EventHandler(btnContractKoppel_Click);
      //
      // btnContractEmailMgr
      //
      btnContractEmailMgr.Enabled = false;
      btnContractEmailMgr.Image = (Image)resources.GetObject(StringTable.aaq(12931));
      btnContractEmailMgr.MinimumSize = new Size(65, 0);
      btnContractEmailMgr.SmallImage = (Image)resources.GetObject(StringTable.aaq(12947));
      btnContractEmailMgr.Text = StringTable.aaq(12974);
      btnContractEmailMgr.ToolTip = StringTable.aaq(12981);
      btnContractEmailMgr.Click += new EventHandler(buttonContractEmailMgr_Click);
      //
      // btnContractSelectie
      //
      btnContractSelectie.Image = (Image)resources.GetObject(StringTable.aaq(12984));
      btnContractSelectie.MinimumSize = new Size(65, 0);
      btnContractSelectie.SmallImage = (Image)resources.GetObject(StringTable.aaq(13013));
      btnContractSelectie.Text = StringTable.aaq(13037);
      btnContractSelectie.ToolTipTitle = StringTable.aaq(13037);
      btnContractSelectie.Click += new EventHandler(buttonContractSelectie_Click);
      //
      // btnContractRefresh
      //
      btnContractRefresh.Image = (Image)resources.GetObject(StringTable.aaq(13034));
      btnContractRefresh.MinimumSize = new Size(65, 0);
      btnContractRefresh.SmallImage = (Image)resources.GetObject(StringTable.aaq(12550));
      btnContractRefresh.Text = StringTable.aaq(12569);
      btnContractRefresh.ToolTipTitle = StringTable.aaq(12577);
      btnContractRefresh.Click += new EventHandler(buttonContractRefresh_Click);
      //
      // pnlPlanning
      //
      pnlPlanning.Items.Add(btnOpenCluster);
      pnlPlanning.Items.Add(btnPlanningKopieer);
      pnlPlanning.Items.Add(btnCynefenKopieerClusters);
      pnlPlanning.Items.Add(btnPlanningjaarCluster);
      pnlPlanning.Items.Add(btnPlanningBedrijven);
      pnlPlanning.Items.Add(btnPlanningGunning);
      pnlPlanning.Items.Add(btnCynefenClusterImport);
      pnlPlanning.Items.Add(btnPlanningDelete);
      pnlPlanning.Text = StringTable.aaq(13865);
      //
      // btnOpenCluster
      //
      btnOpenCluster.Image = (Image)resources.GetObject(StringTable.aaq(12599));
      btnOpenCluster.MinimumSize = new Size(65, 0);
      btnOpenCluster.SmallImage = (Image)resources.GetObject(StringTable.aaq(12617));
      btnOpenCluster.Text = StringTable.aaq(12654);
      btnOpenCluster.Visible = false;
      btnOpenCluster.Click += new EventHandler(btnOpenCluster_Click);
      //
      // btnPlanningKopieer
      //
      btnPlanningKopieer.Image = (Image)resources.GetObject(StringTable.aaq(12671));
      btnPlanningKopieer.MaximumSize = new Size(65, 0);
      btnPlanningKopieer.SmallImage = (Image)resources.GetObject(StringTable.aaq(12683));
      btnPlanningKopieer.Text = StringTable.aaq(12706);
      btnPlanningKopieer.ToolTip = StringTable.aaq(12733);
      btnPlanningKopieer.Click += new EventHandler(btnPlanningKopieer_Click);
      //
      // btnCynefenKopieerClusters
      //
      btnCynefenKopieerClusters.Image = (Image)resources.GetObject(StringTable.aaq(12748));
      btnCynefenKopieerClusters.SmallImage = (Image)resources.GetObject(StringTable.aaq(12768));
      btnCynefenKopieerClusters.Text = StringTable.aaq(12291);
      btnCynefenKopieerClusters.ToolTip = StringTable.aaq(12291);
      btnCynefenKopieerClusters.Click += new EventHandler(btnCynefenKopieerClusters_Click);
      //
      // btnPlanningjaarCluster
      //
      btnPlanningjaarCluster.Image = (Image)resources.GetObject(StringTable.aaq(12306));
      btnPlanningjaarCluster.MaximumSize = new Size(65, 0);
      btnPlanningjaarCluster.SmallImage = (Image)resources.GetObject(StringTable.aaq(12334));
      btnPlanningjaarCluster.Text = StringTable.aaq(12353);
      btnPlanningjaarCluster.ToolTip = StringTable.aaq(12353);
      btnPlanningjaarCluster.Click += new EventHandler(btnPlanningjaarCluster_Click);
      //
      // btnPlanningBedrijven
      //
      btnPlanningBedrijven.Image = (Image)resources.GetObject(StringTable.aaq(12360));
      btnPlanningBedrijven.MaximumSize = new Size(65, 0);
      btnPlanningBedrijven.SmallImage = (Image)resources.GetObject(StringTable.aaq(12388));
      btnPlanningBedrijven.Text = StringTable.aaq(12415);
      btnPlanningBedrijven.ToolTip = StringTable.aaq(12415);
      btnPlanningBedrijven.Click += new EventHandler(btnPlanningBedrijven_Click);
      //
      // btnPlanningGunning
      //
      btnPlanningGunning.Image = (Image)resources.GetObject(StringTable.aaq(12417));
      btnPlanningGunning.MaximumSize = new Size(65, 0);
      btnPlanningGunning.SmallImage = (Image)resources.GetObject(StringTable.aaq(12445));
      btnPlanningGunning.Text = StringTable.aaq(12468);
      btnPlanningGunning.ToolTip = StringTable.aaq(12468);
      btnPlanningGunning.Click += new EventHandler(btnPlanningGunning_Click);
      //
      // btnCynefenClusterImport
      //
      btnCynefenClusterImport.Image = (Image)resources.GetObject(StringTable.aaq(12476));
      btnCynefenClusterImport.MinimumSize = new Size(65, 0);
      btnCynefenClusterImport.SmallImage = (Image)resources.GetObject(StringTable.aaq(12488));
      btnCynefenClusterImport.Text = StringTable.aaq(12515);
      btnCynefenClusterImport.Click += new EventHandler(btnCynefenClusterImport_Click);
      //
      // btnPlanningDelete
      //
      btnPlanningDelete.Image = (Image)resources.GetObject(StringTable.aaq(12540));
      btnPlanningDelete.MaximumSize = new Size(65, 0);
      btnPlanningDelete.SmallImage = (Image)resources.GetObject(StringTable.aaq(12041));
      btnPlanningDelete.Text = StringTable.aaq(12065);
      btnPlanningDelete.ToolTip = StringTable.aaq(12065);
      btnPlanningDelete.Click += new EventHandler(btnPlanningDelete_Click);
      //
      // pnlDashboard
      //
      pnlDashboard.Items.Add(btnDashboardSettings);
      pnlDashboard.Items.Add(btnDashboardRecalc);
      pnlDashboard.Items.Add(txtStartJaar);
      pnlDashboard.Text = StringTable.aaq(14093);
      //
      // btnDashboardSettings
      //
      btnDashboardSettings.Image = (Image)resources.GetObject(StringTable.aaq(12084));
      btnDashboardSettings.MaxSizeMode = RibbonElementSizeMode.Large;
      btnDashboardSettings.MinimumSize = new Size(65, 0);
      btnDashboardSettings.SmallImage = (Image)resources.GetObject(StringTable.aaq(12099));
      btnDashboardSettings.Text = StringTable.aaq(12133);
      btnDashboardSettings.Click += new EventHandler(btnDashboardSettings_Click);
      //
      // btnDashboardRecalc
      //
      btnDashboardRecalc.Image = (Image)resources.GetObject(StringTable.aaq(12136));
      btnDashboardRecalc.MaxSizeMode = RibbonElementSizeMode.Large;
      btnDashboardRecalc.MinimumSize = new Size(65, 0);
      btnDashboardRecalc.SmallImage = (Image)resources.GetObject(StringTable.aaq(12165));
      btnDashboardRecalc.Text = StringTable.aaq(12189);
      btnDashboardRecalc.Click += new EventHandler(btnDashboardRecalc_Click);
      //
      // txtStartJaar
      //
      txtStartJaar.Text = StringTable.aaq(12193);
      txtStartJaar.TextAlignment = RibbonItem.RibbonItemTextAlignment.Right;
      txtStartJaar.TextBoxText = StringTable.aaq(12204);
      txtStartJaar.TextBoxWidth = 50;
      txtStartJaar.Value = StringTable.aaq(12204);
      txtStartJaar.TextBoxValidated += new EventHandler(txtStartJaar_TextBoxValidated);
      //
      // tabBeheer
      //
      tabBeheer.Panels.Add(pnlBeheer);
      tabBeheer.Panels.Add(pnlGebruiker);
      tabBeheer.Panels.Add(pnlBronbestanden);
      tabBeheer.Panels.Add(pnlAfsluiten);
      tabBeheer.Text = StringTable.aaq(12203);
      //
      // pnlBeheer
      //
      pnlBeheer.Items.Add(btnBeheerExtra);
      pnlBeheer.Items.Add(btnLicenties);
      pnlBeheer.Items.Add(btnSessie);
      pnlBeheer.Text = StringTable.aaq(12133);
      //
      // btnBeheerExtra
      //
      btnBeheerExtra.Image = (Image)resources.GetObject(StringTable.aaq(12221));
      btnBeheerExtra.MaxSizeMode = RibbonElementSizeMode.Large;
      btnBeheerExtra.MinimumSize = new Size(65, 0);
      btnBeheerExtra.MinSizeMode = RibbonElementSizeMode.Large;
      btnBeheerExtra.SmallImage = (Image)resources.GetObject(StringTable.aaq(12233));
      btnBeheerExtra.Text = StringTable.aaq(12256);
      btnBeheerExtra.ToolTip = StringTable.aaq(12256);
      btnBeheerExtra.Visible = false;
      //
      // btnLicenties
      //
      btnLicenties.Image = (Image)resources.GetObject(StringTable.aaq(12265));
      btnLicenties.MaxSizeMode = RibbonElementSizeMode.Large;
      btnLicenties.MinimumSize = new Size(65, 0);
      btnLicenties.MinSizeMode = RibbonElementSizeMode.Large;
      btnLicenties.SmallImage = (Image)resources.GetObject(StringTable.aaq(11780));
      btnLicenties.Text = StringTable.aaq(14151);
      btnLicenties.ToolTip = StringTable.aaq(11806);
      btnLicenties.Click += new EventHandler(btnLicenties_Click);
      //
      // btnSessie
      //
      btnSessie.Image = (Image)resources.GetObject(StringTable.aaq(11816));
      btnSessie.MaxSizeMode = RibbonElementSizeMode.Large;
      btnSessie.MinimumSize = new Size(65, 0);
      btnSessie.MinSizeMode = RibbonElementSizeMode.Large;
      btnSessie.SmallImage = (Image)resources.GetObject(StringTable.aaq(11846));
      btnSessie.Text = StringTable.aaq(11867);
      btnSessie.ToolTip = StringTable.aaq(11874);
      btnSessie.Click += new EventHandler(btnSessie_Click);
      //
      // pnlGebruiker
      //
      pnlGebruiker.Items.Add(btnBhProjecten);
      pnlGebruiker.Items.Add(btnPassword);
      pnlGebruiker.Text = StringTable.aaq(11897);
      //
      // btnBhProjecten
      //
      btnBhProjecten.Image = (Image)resources.GetObject(StringTable.aaq(11910));
      btnBhProjecten.MinimumSize = new Size(65, 0);
      btnBhProjecten.SmallImage = (Image)resources.GetObject(StringTable.aaq(11935));
      btnBhProjecten.Text = StringTable.aaq(11955);
      btnBhProjecten.Click += new EventHandler(btnBhProjecten_Click);
      //
      // btnPassword
      //
      btnPassword.Image = (Image)resources.GetObject(StringTable.aaq(11973));
      btnPassword.MaxSizeMode = RibbonElementSizeMode.Large;
      btnPassword.MinimumSize = new Size(65, 0);
      btnPassword.MinSizeMode = RibbonElementSizeMode.Large;
      btnPassword.SmallImage = (Image)resources.GetObject(StringTable.aaq(11997));
      btnPassword.Text = StringTable.aaq(12016);
      btnPassword.ToolTip = StringTable.aaq(11525);
      btnPassword.Click += new EventHandler(btnPassword_Click);
      //
      // pnlBronbestanden
      //
      pnlBronbestanden.Items.Add(btnBronbestanden);
      pnlBronbestanden.Text = StringTable.aaq(11543);
      //
      // btnBronbestanden
      //
      btnBronbestanden.Image = (Image)resources.GetObject(StringTable.aaq(11550));
      btnBronbestanden.MaxSizeMode = RibbonElementSizeMode.Large;
      btnBronbestanden.MinSizeMode = RibbonElementSizeMode.Large;
      btnBronbestanden.SmallImage = (Image)resources.GetObject(StringTable.aaq(11561));
      btnBronbestanden.Text = StringTable.aaq(11591);
      btnBronbestanden.ToolTip = StringTable.aaq(11591);
      btnBronbestanden.Click += new EventHandler(btnBronbestanden_Click);
      //
      // pnlAfsluiten
      //
      pnlAfsluiten.Items.Add(btnLogUit);
      pnlAfsluiten.Text = StringTable.aaq(11594);
      //
      // btnLogUit
      //
      btnLogUit.Image = (Image)resources.GetObject(StringTable.aaq(11612));
      btnLogUit.MaxSizeMode = RibbonElementSizeMode.Large;
      btnLogUit.MinimumSize = new Size(65, 0);
      btnLogUit.SmallImage = (Image)resources.GetObject(StringTable.aaq(11624));
      btnLogUit.Text = StringTable.aaq(11651);
      btnLogUit.ToolTip = StringTable.aaq(11594);
      btnLogUit.Click += new EventHandler(btnLogUit_Click);
      //
      // tabImportExport
      //
      tabImportExport.Panels.Add(pnlImport);
      tabImportExport.Panels.Add(pnlExport);
      tabImportExport.Panels.Add(pnlKopie);
      tabImportExport.Text = StringTable.aaq(11659);
      //
      // pnlImport
      //
      pnlImport.Items.Add(btnProjectenImport);
      pnlImport.Items.Add(btnObjectImport);
      pnlImport.Items.Add(btnTabelImport);
      pnlImport.Text = StringTable.aaq(11666);
      //
      // btnProjectenImport
      //
      btnProjectenImport.Image = (Image)resources.GetObject(StringTable.aaq(11687));
      btnProjectenImport.MinimumSize = new Size(65, 0);
      btnProjectenImport.SmallImage = (Image)resources.GetObject(StringTable.aaq(11698));
      btnProjectenImport.Text = StringTable.aaq(15046);
      btnProjectenImport.Click += new EventHandler(btnProjectenImport_Click);
      //
      // btnObjectImport
      //
      btnObjectImport.Image = (Image)resources.GetObject(StringTable.aaq(11732));
      btnObjectImport.MinimumSize = new Size(65, 0);
      btnObjectImport.SmallImage = (Image)resources.GetObject(StringTable.aaq(11744));
      btnObjectImport.Text = StringTable.aaq(11771);
      btnObjectImport.Click += new EventHandler(btnObjectImport_Click);
      //
      // btnTabelImport
      //
      btnTabelImport.Image = (Image)resources.GetObject(StringTable.aaq(11264));
      btnTabelImport.MinimumSize = new Size(65, 0);
      btnTabelImport.SmallImage = (Image)resources.GetObject(StringTable.aaq(11293));
      btnTabelImport.Text = StringTable.aaq(11317);
      btnTabelImport.Click += new EventHandler(btnTabelImport_Click);
      //
      // pnlExport
      //
      pnlExport.Items.Add(btnProjectenExport);
      pnlExport.Items.Add(btnObjectExport);
      pnlExport.Items.Add(btnTabelExport);
      pnlExport.Text = StringTable.aaq(11315);
      //
      // btnProjectenExport
      //
      btnProjectenExport.Image = (Image)resources.GetObject(StringTable.aaq(11332));
      btnProjectenExport.MinimumSize = new Size(65, 0);
      btnProjectenExport.SmallImage = (Image)resources.GetObject(StringTable.aaq(11345));
      btnProjectenExport.Text = StringTable.aaq(15046);
      btnProjectenExport.Click += new EventHandler(btnProjectenExport_Click);
      //
      // btnObjectExport
      //
      btnObjectExport.Image = (Image)resources.GetObject(StringTable.aaq(11369));
      btnObjectExport.MinimumSize = new Size(65, 0);
      btnObjectExport.SmallImage = (Image)resources.GetObject(StringTable.aaq(11397));
      btnObjectExport.Text = StringTable.aaq(11771);
      btnObjectExport.Click += new EventHandler(btnObjectExport_Click);
      //
      // btnTabelExport
      //
      btnTabelExport.Image = (Image)resources.GetObject(StringTable.aaq(11420));
      btnTabelExport.MinimumSize = new Size(65, 0);
      btnTabelExport.SmallImage = (Image)resources.GetObject(StringTable.aaq(11433));
      btnTabelExport.Text = StringTable.aaq(11317);
      btnTabelExport.Click += new EventHandler(btnTabelExport_Click);
      //
      // pnlKopie
      //
      pnlKopie.Items.Add(btnProjectenKopie);
      pnlKopie.Items.Add(btnObjectenKopie);
      pnlKopie.Text = StringTable.aaq(11457);
      //
      // btnProjectenKopie
      //
      btnProjectenKopie.Image = (Image)resources.GetObject(StringTable.aaq(11464));
      btnProjectenKopie.MinimumSize = new Size(65, 0);
      btnProjectenKopie.SmallImage = (Image)resources.GetObject(StringTable.aaq(11493));
      btnProjectenKopie.Text = StringTable.aaq(15046);
      btnProjectenKopie.Click += new EventHandler(btnProjectenKopie_Click);
      //
      // btnObjectenKopie
      //
      btnObjectenKopie.Image = (Image)resources.GetObject(StringTable.aaq(11517));
      btnObjectenKopie.MinimumSize = new Size(65, 0);
      btnObjectenKopie.SmallImage = (Image)resources.GetObject(StringTable.aaq(11017));
      btnObjectenKopie.Text = StringTable.aaq(11771);
      btnObjectenKopie.Visible = false;
      btnObjectenKopie.Click += new EventHandler(btnObjectenKopie_Click);
      //
      // MainRibbon
      //
      MainRibbon.CaptionBarVisible = false;
      MainRibbon.Font = new Font(StringTable.aaq(15300), 9f);
      MainRibbon.Location = new Point(0, 0);
      MainRibbon.Minimized = false;
      MainRibbon.Name = StringTable.aaq(11040);
      MainRibbon.OrbDropDown.AccessibleName = StringTable.aaq(11061);
      MainRibbon.OrbDropDown.AllowDrop = true;
      MainRibbon.OrbDropDown.BorderRoundness = 8;
      MainRibbon.OrbDropDown.Location = new Point(0, 0);
      MainRibbon.OrbDropDown.MenuItems.Add(btnOrbItem1);
      MainRibbon.OrbDropDown.MenuItems.Add(btnOrbItem2);
      MainRibbon.OrbDropDown.Name = "";
      MainRibbon.OrbDropDown.OptionItems.Add(btnOrbOption1);
      MainRibbon.OrbDropDown.OptionItems.Add(btnOrbOption2);
      MainRibbon.OrbDropDown.OptionItems.Add(btnOrbOption3);
      MainRibbon.OrbDropDown.OptionItems.Add(btnOrbOption4);
      MainRibbon.OrbDropDown.OptionItems.Add(btnOrbOption5);
      MainRibbon.OrbDropDown.OptionItems.Add(btnOrbOption6);
      MainRibbon.OrbDropDown.Size = new Size(527, 467);
      MainRibbon.OrbDropDown.TabIndex = 0;
      MainRibbon.OrbImage = null;
      MainRibbon.OrbStyle = RibbonOrbStyle.Office_2010;
      MainRibbon.OrbText = StringTable.aaq(11067);
      MainRibbon.QuickAcessToolbar.Visible = false;
      MainRibbon.RibbonTabFont = new Font(StringTable.aaq(11085), 9f);
      MainRibbon.Size = new Size(1028, 124);
      MainRibbon.TabIndex = 1;
      MainRibbon.Tabs.Add(tabModules);
      MainRibbon.Tabs.Add(tabBeheer);
      MainRibbon.Tabs.Add(tabImportExport);
      MainRibbon.Tabs.Add(tabInfo);
      MainRibbon.TabsMargin = new Padding(12, 2, 20, 0);
      MainRibbon.Text = StringTable.aaq(11088);
      MainRibbon.ThemeColor = RibbonTheme.Blue;
      MainRibbon.Click += new EventHandler(MainRibbon_Click);
      //
      // btnOrbItem1
      //
      btnOrbItem1.Image = (Image)resources.GetObject(StringTable.aaq(11096));
      btnOrbItem1.SmallImage = (Image)resources.GetObject(StringTable.aaq(11124));
      btnOrbItem1.Style = RibbonButtonStyle.DropDownListItem;
      btnOrbItem1.Text = StringTable.aaq(11151);
      //
      // btnOrbItem2
      //
      btnOrbItem2.DropDownItems.Add(btnOrbSub1);
      btnOrbItem2.DropDownItems.Add(btnOrbSub2);
      btnOrbItem2.DropDownItems.Add(btnOrbSub3);
      btnOrbItem2.DropDownItems.Add(btnOrbSub4);
      btnOrbItem2.DropDownItems.Add(btnOrbSub5);
      btnOrbItem2.DropDownItems.Add(btnOrbSub6);
      btnOrbItem2.DropDownItems.Add(btnOrbSub7);
      btnOrbItem2.Image = (Image)resources.GetObject(StringTable.aaq(11172));
      btnOrbItem2.SmallImage = (Image)resources.GetObject(StringTable.aaq(11184));
      btnOrbItem2.Text = StringTable.aaq(11211);
      //
      // btnOrbSub1 .. btnOrbSub7
      //
      btnOrbSub1.Image = (Image)resources.GetObject(StringTable.aaq(11218));
      btnOrbSub1.SmallImage = (Image)resources.GetObject(StringTable.aaq(11246));
      btnOrbSub2.Image = (Image)resources.GetObject(StringTable.aaq(10753));
      btnOrbSub2.SmallImage = (Image)resources.GetObject(StringTable.aaq(10781));
      btnOrbSub3.Image = (Image)resources.GetObject(StringTable.aaq(10804));
      btnOrbSub3.SmallImage = (Image)resources.GetObject(StringTable.aaq(10816));
      btnOrbSub4.Image = (Image)resources.GetObject(StringTable.aaq(10843));
      btnOrbSub4.SmallImage = (Image)resources.GetObject(StringTable.aaq(10871));
      btnOrbSub5.Image = (Image)resources.GetObject(StringTable.aaq(10894));
      btnOrbSub5.SmallImage = (Image)resources.GetObject(StringTable.aaq(10906));
      btnOrbSub6.Image = (Image)resources.GetObject(StringTable.aaq(10941));
      btnOrbSub6.SmallImage = (Image)resources.GetObject(StringTable.aaq(10953));
      btnOrbSub7.Image = (Image)resources.GetObject(StringTable.aaq(10976));
      btnOrbSub7.SmallImage = (Image)resources.GetObject(StringTable.aaq(11007));
      //
      // btnOrbOption1 .. btnOrbOption6
      //
      btnOrbOption1.Image = (Image)resources.GetObject(StringTable.aaq(10513));
      btnOrbOption1.SmallImage = (Image)resources.GetObject(StringTable.aaq(10541));
      btnOrbOption1.Text = StringTable.aaq(10564);
      btnOrbOption2.Image = (Image)resources.GetObject(StringTable.aaq(10586));
      btnOrbOption2.SmallImage = (Image)resources.GetObject(StringTable.aaq(10609));
      btnOrbOption3.Image = (Image)resources.GetObject(StringTable.aaq(10635));
      btnOrbOption3.SmallImage = (Image)resources.GetObject(StringTable.aaq(10662));
      btnOrbOption4.Image = (Image)resources.GetObject(StringTable.aaq(10680));
      btnOrbOption4.SmallImage = (Image)resources.GetObject(StringTable.aaq(10711));
      btnOrbOption5.Image = (Image)resources.GetObject(StringTable.aaq(10729));
      btnOrbOption5.SmallImage = (Image)resources.GetObject(StringTable.aaq(10244));
      btnOrbOption6.Image = (Image)resources.GetObject(StringTable.aaq(10270));
      btnOrbOption6.SmallImage = (Image)resources.GetObject(StringTable.aaq(10293));
      //
      // tabInfo
      //
      tabInfo.Panels.Add(pnlInfo);
      tabInfo.Panels.Add(pnlRekenmodel);
      tabInfo.Panels.Add(pnlWeergave);
      tabInfo.Text = StringTable.aaq(10319);
      //
      // pnlInfo
      //
      pnlInfo.Items.Add(btnLicentie);
      pnlInfo.Items.Add(btnWebsite);
      pnlInfo.Items.Add(btnHelp);
      pnlInfo.Text = "";
      //
      // btnLicentie
      //
      btnLicentie.Image = (Image)resources.GetObject(StringTable.aaq(10315));
      btnLicentie.MinimumSize = new Size(65, 0);
      btnLicentie.SmallImage = (Image)resources.GetObject(StringTable.aaq(10337));
      btnLicentie.Text = StringTable.aaq(10362);
      btnLicentie.Click += new EventHandler(btnLicentie_Click);
      //
      // btnWebsite
      //
      btnWebsite.Image = (Image)resources.GetObject(StringTable.aaq(10381));
      btnWebsite.MinimumSize = new Size(65, 0);
      btnWebsite.SmallImage = (Image)resources.GetObject(StringTable.aaq(10399));
      btnWebsite.Text = StringTable.aaq(10420);
      btnWebsite.Click += new EventHandler(btnWebsite_Click);
      //
      // btnHelp
      //
      btnHelp.Image = (Image)resources.GetObject(StringTable.aaq(10419));
      btnHelp.MinimumSize = new Size(65, 0);
      btnHelp.SmallImage = (Image)resources.GetObject(StringTable.aaq(10445));
      btnHelp.Text = StringTable.aaq(10458);
      btnHelp.Click += new EventHandler(btnHelp_Click);
      //
      // pnlRekenmodel
      //
      pnlRekenmodel.Items.Add(btnRekenmodel);
      pnlRekenmodel.Text = StringTable.aaq(10479);
      //
      // btnRekenmodel
      //
      btnRekenmodel.Image = (Image)resources.GetObject(StringTable.aaq(10486));
      btnRekenmodel.MinimumSize = new Size(65, 0);
      btnRekenmodel.SmallImage = (Image)resources.GetObject(StringTable.aaq(9985));
      btnRekenmodel.Text = StringTable.aaq(10319);
      btnRekenmodel.Click += new EventHandler(btnRekenmodel_Click);
      //
      // pnlWeergave
      //
      pnlWeergave.Items.Add(btnMinimize);
      pnlWeergave.Text = "";
      //
      // btnMinimize
      //
      btnMinimize.Image = (Image)resources.GetObject(StringTable.aaq(10015));
      btnMinimize.MinimumSize = new Size(65, 0);
      btnMinimize.SmallImage = (Image)resources.GetObject(StringTable.aaq(10025));
      btnMinimize.Tag = StringTable.aaq(4456);
      btnMinimize.Text = StringTable.aaq(10054);
      btnMinimize.Click += new EventHandler(btnMinimize_Click);
      //
      // pnlMaster
      //
      pnlMaster.AutoScroll = true;
      pnlMaster.AutoSize = true;
      pnlMaster.BackColor = Color.White;
      pnlMaster.BorderStyle = BorderStyle.FixedSingle;
      pnlMaster.Dock = DockStyle.Fill;
      pnlMaster.Location = new Point(0, 124);
      pnlMaster.Name = StringTable.aaq(10061);
      pnlMaster.Size = new Size(1028, 355);
      pnlMaster.TabIndex = 2;
      //
      // mainmodule
      //
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(1028, 479);
      Controls.Add(pnlMaster);
      Controls.Add(MainRibbon);
      Icon = (Icon)resources.GetObject(StringTable.aaq(10069));
      Name = StringTable.aaq(10078);
      Text = StringTable.aaq(10083);
      WindowState = FormWindowState.Maximized;
      FormClosing += new FormClosingEventHandler(mainmodule_FormClosing);
      Load += new EventHandler(mainmodule_Load);
      Shown += new EventHandler(mainmodule_Shown);
      ResumeLayout(false);
      PerformLayout();
    }

    // Welke modules de gewijzigde selectie nog moeten tonen
    private class RefreshFlags {
      /// <summary>
      /// One flag per module, set together by subSelectedObjectenChanged. The objects, conditie,
      /// cynefen, datcons and update handlers each read and clear their own flag. The relatie, GGA
      /// and bm flags are raised in the same way.
      /// </summary>
      public bool ObjectenPending { get; set; }
      public bool ConditiePending { get; set; }
      public bool CynefenPending { get; set; }
      public bool RelatiePending { get; set; }
      public bool GgaPending { get; set; }
      public bool BmPending { get; set; }
      public bool DatConsPending { get; set; }
      public bool ViewMainPending { get; set; }
    }
  }
}
