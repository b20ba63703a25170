/*
 * Windows Forms dialog that shows one project record for the customer code in cParms. A user whose
 * sMeerklant is not "N" can edit the record together with the photo folder, report folder and logo
 * file, and the changes are written through a ProjectDatabase. The caller must set QueryLibrary,
 * cParms, CurrentProject and cUser before the form loads, because the Load handler wires them into
 * a new ProjectDatabase and queries with them. Load fills the boxes and keeps three risk values;
 * the save handler sends them all back in one fixed-order list. String tags on the checkbox and on
 * label6 carry state from Load to the checkbox and save handlers.
 */
namespace cyvavel.view
{
  using cyvavel.database;
  using IbvUsr;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.IO;
  using System.Resources;
  using System.Windows.Forms;

  public class projecten : Form
  {
    private TextBox txtPrjCode;
    private Label label1;
    private TextBox txtPrjOmschr;
    private TextBox txtPrjAdres;
    private TextBox txtPrjPcArr;
    private TextBox txtPrjPlaats;
    private TextBox txtPrjGemeente;
    private TextBox txtPrjProv;
    private Label label2;
    private Label label3;
    private Label label4;
    private Label label5;
    private Label label8;
    private TextBox txtPrjLand;
    private Panel panel1;
    private Button cmdOpslaan;
    private Button cmdSluiten;
    private ProgressBar prbVerwerking;
    private Label lblVerwerking;
    private FolderBrowserDialog fbdSelectDir;
    private OpenFileDialog ofdSelectLogo;
    private Label label9;
    private TextBox txtFotoDir;
    private Label label10;
    private TextBox txtRepDir;
    private Label label13;
    private TextBox txtLogo;
    private Button cmdZoekLogo;
    private Button cmdFindRep;
    private Button cmdZoekFotos;
    private CheckBox cbNietMuteerbaar;
    private Label label6;

    /// <summary>
    /// Must be assigned before the form loads; it becomes the Database of the ProjectDatabase built
    /// in the Load handler.
    /// </summary>
    public InformixQueryLibrary QueryLibrary { get; set; }

    /// <summary>
    /// Created anew on each Load; its Progress event is routed to ShowProgress.
    /// </summary>
    internal ProjectDatabase DataCache { get; set; }

    public cParameters cParms { get; set; }

    public cProject CurrentProject { get; set; }

    public User cUser { get; set; }

    /// <summary>
    /// These three values are not shown on the form; Load reads them from the record and the save
    /// handler passes them back unchanged as the last three list entries.
    /// </summary>
    private string InitialRisk { get; set; }

    private string CurrentRisk { get; set; }

    private string AlertLevel { get; set; }

    private IContainer components = null;

    public projecten()
    {
      this.InitializeComponent();
    }

    private void cmdSluiten_Click(object sender, EventArgs e)
    {
      base.Close();
    }

    private void projecten_Load(object sender, EventArgs e)
    {
      this.DataCache = new ProjectDatabase();
      this.DataCache.Database = this.QueryLibrary;
      this.DataCache.Parameters = this.cParms;
      this.DataCache.Project = this.CurrentProject;
      this.DataCache.Progress += new ProjectDatabase.ProgressCallback(this.ShowProgress);
      this.lblVerwerking.Text = "";
      // Two queries on the same customer code: the first supplies the project fields, the second
      // is read only for its InitStatus column.
      DataTable dataTable = this.DataCache.QueryRecords(this.cParms.sKlantCode, false);
      DataTable initTable = this.DataCache.QueryRecordsByName(this.cParms.sKlantCode, false);
      this.txtFotoDir.Text = this.CurrentProject.sMapFoto;
      this.txtRepDir.Text = this.CurrentProject.sMapRep;
      this.txtLogo.Text = this.CurrentProject.sFileLogo;
      // A user with sMeerklant "N" gets a view-only form: the record is picked by the user's own
      // project code, and the project boxes and the three browse buttons are disabled.
      if (this.cUser.sMeerklant == "N")
      {
        // The filter wraps the code in double quotes, and the first matching row is used, so the
        // view needs at least one row.
        DataView dataView = new DataView(dataTable, "PrjCode = \"" + this.cUser.sPrjCode + "\"", "", DataViewRowState.CurrentRows);
        DataRowView dataRowView = dataView[0];
        this.txtPrjCode.Text = dataRowView["PrjCode"].ToString().Trim();
        this.txtPrjOmschr.Text = dataRowView["Omschr"].ToString().Trim();
        this.txtPrjAdres.Text = dataRowView["Plaats"].ToString().Trim();
        this.txtPrjProv.Text = dataRowView["Prjland"].ToString().Trim();
        this.txtPrjLand.Text = dataRowView["Provincie"].ToString().Trim();
        this.txtPrjPlaats.Text = dataRowView["PrjPCArr"].ToString().Trim();
        this.txtPrjPcArr.Text = dataRowView["Adres"].ToString().Trim();
        this.txtPrjGemeente.Text = dataRowView["PrjGemeente"].ToString().Trim();
        this.InitialRisk = dataRowView["InitRisico"].ToString().Trim();
        this.CurrentRisk = dataRowView["HuidigRisico"].ToString().Trim();
        this.AlertLevel = dataRowView["Alert"].ToString().Trim();
        // The name prefix selects the project boxes; the code box is named "txtprjcode" in lower
        // case, and the case-sensitive StartsWith does not match it.
        foreach (Control control in this.Controls)
        {
          if (control.Name.StartsWith("txtPrj"))
          {
            TextBox textBox;
            textBox = (control as TextBox);
            textBox.Enabled = false;
          }
        }
        this.cmdZoekFotos.Enabled = (this.cmdZoekLogo.Enabled = (this.cmdFindRep.Enabled = false));
        dataView.Dispose();
        dataTable.Dispose();
      }
      else
      {
        // Otherwise the first row of the customer query fills the form.
        if (dataTable != null)
        {
          DataRow dataRow = dataTable.Rows[0];
          this.txtPrjCode.Text = dataRow["PrjCode"].ToString().Trim();
          this.txtPrjOmschr.Text = dataRow["Omschr"].ToString().Trim();
          this.txtPrjAdres.Text = dataRow["Plaats"].ToString().Trim();
          this.txtPrjProv.Text = dataRow["Prjland"].ToString().Trim();
          this.txtPrjLand.Text = dataRow["Provincie"].ToString().Trim();
          this.txtPrjPlaats.Text = dataRow["PrjPCArr"].ToString().Trim();
          this.txtPrjPcArr.Text = dataRow["Adres"].ToString().Trim();
          this.txtPrjGemeente.Text = dataRow["PrjGemeente"].ToString().Trim();
          this.InitialRisk = dataRow["InitRisico"].ToString().Trim();
          this.CurrentRisk = dataRow["HuidigRisico"].ToString().Trim();
          this.AlertLevel = dataRow["Alert"].ToString().Trim();
          foreach (Control control in this.Controls)
          {
            if (control.Name.StartsWith("txtPrj"))
            {
              TextBox textBox2;
              textBox2 = (control as TextBox);
              // Each matched box keeps the text it was loaded with in its Tag.
              textBox2.Tag = textBox2.Text;
            }
          }
          dataTable.Dispose();
        }
        // While this sentinel tag is in place, cbNietMuteerbaar_CheckedChanged ignores changes, so
        // unchecking the box below does not switch editing through the handler.
        this.cbNietMuteerbaar.Tag = "DIT MOET NOG GEINITIEERD WORDEN!";
        if (initTable != null)
        {
          // InitStatus "N" opens the form locked: the box is unchecked, editing is turned off
          // directly, and the tag is replaced so that later clicks on the checkbox do switch
          // editing.
          if ((initTable.Rows[0]["InitStatus"].ToString() == "N"))
          {
            this.cbNietMuteerbaar.Checked = false;
            this.SetEditable(false);
            this.cbNietMuteerbaar.Tag = "INIT REEDS UITGEVOERD";
          }
          // Any label6 tag other than "Muteren PROJECT..." makes the save handler treat init as
          // done.
          this.label6.Tag = "Muteren project onmogelijk omwille van keuze gemaakt bij intake -->";
        }
        else
        {
          // Without an init row the box stays checked, which is its designer default, so no change
          // event fires; label6.Tag then marks init as still to do.
          this.cbNietMuteerbaar.Checked = true;
          this.cbNietMuteerbaar.Tag = "INIT TE DOEN !!";
          this.label6.Tag = "Muteren PROJECT...";
        }
      }
    }

    /// <summary>
    /// Turns the txtPrj-named boxes and cmdFind-named buttons on or off; only cmdFindRep has that
    /// prefix, so the photo and logo buttons are left alone.
    /// </summary>
    private void SetEditable(bool enabled)
    {
      foreach (Control control in this.Controls)
      {
        if (control.Name.StartsWith("txtPrj"))
        {
          TextBox textBox;
          textBox = (control as TextBox);
          textBox.Enabled = enabled;
        }
        if (control.Name.StartsWith("cmdFind"))
        {
          Button button;
          button = (control as Button);
          button.Enabled = enabled;
        }
      }
    }

    private void cmdOpslaan_Click(object sender, EventArgs e)
    {
      // View-only users save nothing; the button just closes the form.
      if (this.cUser.sMeerklant == "N")
      {
        base.Close();
        return;
      }
      List<string> list;
      // The list goes whole to InsertRows or ExecuteInsert in this order: code, description,
      // address, postcode, place, municipality, country, province, then the three stored risk
      // values.
      list = new List<string>();
      list.Add(this.txtPrjCode.Text);
      list.Add(this.txtPrjOmschr.Text);
      list.Add(this.txtPrjAdres.Text);
      list.Add(this.txtPrjPcArr.Text);
      list.Add(this.txtPrjPlaats.Text);
      list.Add(this.txtPrjGemeente.Text);
      list.Add(this.txtPrjLand.Text);
      list.Add(this.txtPrjProv.Text);
      list.Add(this.InitialRisk);
      list.Add(this.CurrentRisk);
      list.Add(this.AlertLevel);
      // The choices are copied to CurrentProject before SaveProjectImages runs; Load gave
      // DataCache this same project object.
      this.CurrentProject.sFileLogo = this.txtLogo.Text;
      this.CurrentProject.sMapFoto = this.txtFotoDir.Text;
      this.CurrentProject.sMapRep = this.txtRepDir.Text;
      this.DataCache.SaveProjectImages();
      string status;
      // Checked gives status "J" and unchecked gives "N".
      status = "J";
      if (!this.cbNietMuteerbaar.Checked)
      {
        status = "N";
      }
      bool initDone;
      initDone = true;
      // initDone is false only when Load found no init row and set this exact tag.
      if (this.label6.Tag.ToString() == "Muteren PROJECT...")
      {
        initDone = false;
      }
      this.CurrentProject.bMuteer = this.cbNietMuteerbaar.Checked;
      int num;
      num = 0;
      // A code that differs from the box's Tag goes through InsertRows, with the Tag value as the
      // second argument. Afterwards cParms and the Tag take the new code, so a second save with no
      // further change takes the ExecuteInsert branch.
      if (this.txtPrjCode.Text != this.txtPrjCode.Tag.ToString())
      {
        this.prbVerwerking.Visible = true;
        this.prbVerwerking.Value = 0;
        // ShowProgress resets this maximum whenever the database layer reports a different one.
        this.prbVerwerking.Maximum = 1;
        num = this.DataCache.InsertRows(list, this.txtPrjCode.Tag.ToString());
        this.lblVerwerking.Text = "";
        this.cParms.sKlantCode = this.txtPrjCode.Text;
        this.txtPrjCode.Tag = this.txtPrjCode.Text;
        this.prbVerwerking.Visible = false;
        MessageBox.Show("Muteren project is uitgevoerd!", "I B V ");
        this.DataCache.QueueRelationUpdate(this.cParms.sKlantCode, status, initDone);
      }
      else
      {
        num = this.DataCache.ExecuteInsert(list);
        MessageBox.Show("Muteren project is uitgevoerd!", "I B V ");
        this.DataCache.QueueRelationUpdate(this.cParms.sKlantCode, status, initDone);
      }
      // A zero result from either insert call adds an error message after the success message has
      // already been shown.
      if (num == 0)
      {
        MessageBox.Show("Er is een probleem opgetreden bij het muteren van het project!", "I B V ");
      }
    }

    private void ShowProgress(string message, int maximum, int value)
    {
      // When a report brings a new maximum, the bar restarts at 0, so the value is measured
      // against the current run's maximum.
      if (this.prbVerwerking.Maximum != maximum)
      {
        this.prbVerwerking.Value = 0;
        this.prbVerwerking.Maximum = maximum;
      }
      this.prbVerwerking.Value = value;
      this.lblVerwerking.Text = message;
      this.lblVerwerking.Update();
      // The database work runs inside a button handler on the UI thread, so DoEvents lets the
      // label and bar repaint between reports.
      Application.DoEvents();
    }

    private void cmdZoekFotos_Click(object sender, EventArgs e)
    {
      // The current folder is preselected only if it exists; Cancel leaves the box unchanged.
      if (Directory.Exists(this.txtFotoDir.Text))
      {
        this.fbdSelectDir.SelectedPath = this.txtFotoDir.Text;
      }
      this.fbdSelectDir.Description = "Kies de map voor fotofiles";
      if (this.fbdSelectDir.ShowDialog() == DialogResult.Cancel)
      {
        return;
      }
      // A trailing backslash is appended so the stored folder path ends in a separator.
      this.txtFotoDir.Text = this.fbdSelectDir.SelectedPath + "\\";
    }

    private void cmdFindRep_Click(object sender, EventArgs e)
    {
      if (Directory.Exists(this.txtRepDir.Text))
      {
        this.fbdSelectDir.SelectedPath = this.txtRepDir.Text;
      }
      this.fbdSelectDir.Description = "Kies de map voor de (word)rapportages";
      if (this.fbdSelectDir.ShowDialog() == DialogResult.Cancel)
      {
        return;
      }
      // As with the photo folder, the stored path gets a trailing backslash.
      this.txtRepDir.Text = this.fbdSelectDir.SelectedPath + "\\";
    }

    private void cmdZoekLogo_Click(object sender, EventArgs e)
    {
      // The current logo is preselected only if the file exists; the dialog filter offers .jpg
      // files.
      if (File.Exists(this.txtLogo.Text))
      {
        this.ofdSelectLogo.FileName = this.txtLogo.Text;
      }
      if (this.ofdSelectLogo.ShowDialog() == DialogResult.Cancel)
      {
        return;
      }
      this.txtLogo.Text = this.ofdSelectLogo.FileName;
    }

    private void cbNietMuteerbaar_CheckedChanged(object sender, EventArgs e)
    {
      // Ignored while Load's sentinel tag is set; after that, checking the box enables editing and
      // unchecking it disables editing.
      if ((this.cbNietMuteerbaar.Tag.ToString() != "DIT MOET NOG GEINITIEERD WORDEN!"))
      {
        if (this.cbNietMuteerbaar.Checked)
        {
          this.SetEditable(true);
        }
        else
        {
          this.SetEditable(false);
        }
      }
    }

    /// <summary>
    ///   Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">
    ///   true if managed resources should be disposed; otherwise, false.
    /// </param>
    protected override void Dispose(bool disposing)
    {
      // InitializeComponent never assigns components, so it stays null and only the base form
      // disposes its controls.
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    ///   Required method for Designer support - do not modify
    ///   the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.txtPrjCode = new TextBox();
      this.label1 = new Label();
      this.txtPrjOmschr = new TextBox();
      this.txtPrjAdres = new TextBox();
      this.txtPrjPcArr = new TextBox();
      this.txtPrjPlaats = new TextBox();
      this.txtPrjGemeente = new TextBox();
      this.txtPrjProv = new TextBox();
      this.label2 = new Label();
      this.label3 = new Label();
      this.label4 = new Label();
      this.label5 = new Label();
      this.label8 = new Label();
      this.txtPrjLand = new TextBox();
      this.panel1 = new Panel();
      this.cmdOpslaan = new Button();
      this.cmdSluiten = new Button();
      this.prbVerwerking = new ProgressBar();
      this.lblVerwerking = new Label();
      this.fbdSelectDir = new FolderBrowserDialog();
      this.ofdSelectLogo = new OpenFileDialog();
      this.label9 = new Label();
      this.txtFotoDir = new TextBox();
      this.label10 = new Label();
      this.txtRepDir = new TextBox();
      this.label13 = new Label();
      this.txtLogo = new TextBox();
      this.cmdZoekLogo = new Button();
      this.cmdFindRep = new Button();
      this.cmdZoekFotos = new Button();
      this.cbNietMuteerbaar = new CheckBox();
      this.label6 = new Label();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      this.txtPrjCode.CharacterCasing = CharacterCasing.Upper;
      this.txtPrjCode.Location = new Point(124, 12);
      this.txtPrjCode.MaxLength = 4;
      this.txtPrjCode.Name = "txtprjcode";
      this.txtPrjCode.Size = new Size(69, 22);
      this.txtPrjCode.TabIndex = 0;
      this.label1.AutoSize = true;
      this.label1.Location = new Point(15, 15);
      this.label1.Name = "Label1";
      this.label1.Size = new Size(70, 13);
      this.label1.TabIndex = 1;
      this.label1.Text = "Project code:";
      this.txtPrjOmschr.Location = new Point(124, 40);
      this.txtPrjOmschr.MaxLength = 25;
      this.txtPrjOmschr.Name = "txtPrjOmschr";
      this.txtPrjOmschr.Size = new Size(282, 22);
      this.txtPrjOmschr.TabIndex = 1;
      this.txtPrjAdres.Location = new Point(124, 68);
      this.txtPrjAdres.MaxLength = 30;
      this.txtPrjAdres.Name = "txtPrjAdres";
      this.txtPrjAdres.Size = new Size(282, 22);
      this.txtPrjAdres.TabIndex = 2;
      this.txtPrjPcArr.Location = new Point(124, 96);
      this.txtPrjPcArr.MaxLength = 7;
      this.txtPrjPcArr.Name = "txtPrjPcArr";
      this.txtPrjPcArr.Size = new Size(69, 22);
      this.txtPrjPcArr.TabIndex = 3;
      this.txtPrjPlaats.Location = new Point(209, 96);
      this.txtPrjPlaats.MaxLength = 25;
      this.txtPrjPlaats.Name = "txtPrjPlaats";
      this.txtPrjPlaats.Size = new Size(197, 22);
      this.txtPrjPlaats.TabIndex = 4;
      this.txtPrjGemeente.Location = new Point(124, 124);
      this.txtPrjGemeente.MaxLength = 12;
      this.txtPrjGemeente.Name = "txtPrjGemeente";
      this.txtPrjGemeente.Size = new Size(282, 22);
      this.txtPrjGemeente.TabIndex = 5;
      this.txtPrjProv.Location = new Point(124, 180);
      this.txtPrjProv.MaxLength = 25;
      this.txtPrjProv.Name = "txtPrjProv";
      this.txtPrjProv.Size = new Size(282, 22);
      this.txtPrjProv.TabIndex = 7;
      this.label2.AutoSize = true;
      this.label2.Location = new Point(15, 43);
      this.label2.Name = "Label2";
      this.label2.Size = new Size(74, 13);
      this.label2.TabIndex = 9;
      this.label2.Text = "Omschrijving:";
      this.label3.AutoSize = true;
      this.label3.Location = new Point(15, 71);
      this.label3.Name = "Label3";
      this.label3.Size = new Size(36, 13);
      this.label3.TabIndex = 10;
      this.label3.Text = "Adres:";
      this.label4.AutoSize = true;
      this.label4.Location = new Point(15, 99);
      this.label4.Name = "Label4";
      this.label4.Size = new Size(95, 13);
      this.label4.TabIndex = 11;
      this.label4.Text = "Postcode / Plaats:";
      this.label5.AutoSize = true;
      this.label5.Location = new Point(15, 127);
      this.label5.Name = "Label5";
      this.label5.Size = new Size(51, 13);
      this.label5.TabIndex = 12;
      this.label5.Text = "Gemeente";
      this.label8.AutoSize = true;
      this.label8.Location = new Point(15, 183);
      this.label8.Name = "Label8";
      this.label8.Size = new Size(51, 13);
      this.label8.TabIndex = 13;
      this.label8.Text = "Provincie:";
      this.txtPrjLand.Location = new Point(124, 152);
      this.txtPrjLand.MaxLength = 12;
      this.txtPrjLand.Name = "txtPrjLand";
      this.txtPrjLand.Size = new Size(282, 22);
      this.txtPrjLand.TabIndex = 6;
      this.panel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.panel1.BackColor = Color.AliceBlue;
      this.panel1.BorderStyle = BorderStyle.FixedSingle;
      this.panel1.Controls.Add(this.cmdOpslaan);
      this.panel1.Controls.Add(this.cmdSluiten);
      this.panel1.Location = new Point(-1, 367);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(416, 55);
      this.panel1.TabIndex = 15;
      this.cmdOpslaan.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.cmdOpslaan.Image = global::cyvavel.Properties.Resources.OkImage;
      this.cmdOpslaan.Location = new Point(323, 12);
      this.cmdOpslaan.Name = "cmdOpslaan";
      this.cmdOpslaan.Size = new Size(31, 23);
      this.cmdOpslaan.TabIndex = 0;
      this.cmdOpslaan.UseVisualStyleBackColor = true;
      this.cmdOpslaan.Click += new EventHandler(this.cmdOpslaan_Click);
      this.cmdSluiten.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.cmdSluiten.Image = global::cyvavel.Properties.Resources.CancelImage;
      this.cmdSluiten.Location = new Point(360, 12);
      this.cmdSluiten.Name = "cmdSluiten";
      this.cmdSluiten.Size = new Size(31, 23);
      this.cmdSluiten.TabIndex = 1;
      this.cmdSluiten.UseVisualStyleBackColor = true;
      this.cmdSluiten.Click += new EventHandler(this.cmdSluiten_Click);
      this.prbVerwerking.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.prbVerwerking.Location = new Point(18, 344);
      this.prbVerwerking.Name = "prbVerwerking";
      this.prbVerwerking.Size = new Size(388, 10);
      this.prbVerwerking.TabIndex = 19;
      this.prbVerwerking.Visible = false;
      this.lblVerwerking.AutoSize = true;
      this.lblVerwerking.Location = new Point(331, 15);
      this.lblVerwerking.Name = "lblVerwerking";
      this.lblVerwerking.Size = new Size(48, 13);
      this.lblVerwerking.TabIndex = 20;
      this.lblVerwerking.Text = "lblVerwerking";
      this.ofdSelectLogo.Filter = "Jpeg-files (*.jpg)|*.jpg";
      this.ofdSelectLogo.Title = "IBV - Selecteer het logo voor de rapportages:";
      this.label9.AutoSize = true;
      this.label9.Location = new Point(15, 228);
      this.label9.Name = "Label9";
      this.label9.Size = new Size(56, 13);
      this.label9.TabIndex = 22;
      this.label9.Text = "Fotomap:";
      this.txtFotoDir.Location = new Point(124, 225);
      this.txtFotoDir.MaxLength = 25;
      this.txtFotoDir.Name = "txtMapFotos";
      this.txtFotoDir.ReadOnly = true;
      this.txtFotoDir.Size = new Size(245, 22);
      this.txtFotoDir.TabIndex = 21;
      this.label10.AutoSize = true;
      this.label10.Location = new Point(15, 256);
      this.label10.Name = "Label10";
      this.label10.Size = new Size(98, 13);
      this.label10.TabIndex = 24;
      this.label10.Text = "Rapportage-map:";
      this.txtRepDir.Location = new Point(124, 253);
      this.txtRepDir.MaxLength = 25;
      this.txtRepDir.Name = "txtMapRep";
      this.txtRepDir.ReadOnly = true;
      this.txtRepDir.Size = new Size(245, 22);
      this.txtRepDir.TabIndex = 23;
      this.label13.AutoSize = true;
      this.label13.Location = new Point(15, 284);
      this.label13.Name = "Label13";
      this.label13.Size = new Size(33, 13);
      this.label13.TabIndex = 26;
      this.label13.Text = "Logo:";
      this.txtLogo.Location = new Point(124, 281);
      this.txtLogo.MaxLength = 25;
      this.txtLogo.Name = "txtLogo";
      this.txtLogo.ReadOnly = true;
      this.txtLogo.Size = new Size(245, 22);
      this.txtLogo.TabIndex = 25;
      this.cmdZoekLogo.Image = global::cyvavel.Properties.Resources.FindFileImage;
      this.cmdZoekLogo.Location = new Point(375, 281);
      this.cmdZoekLogo.Name = "cmdZoekLogo";
      this.cmdZoekLogo.Size = new Size(31, 23);
      this.cmdZoekLogo.TabIndex = 10;
      this.cmdZoekLogo.UseVisualStyleBackColor = true;
      this.cmdZoekLogo.Click += new EventHandler(this.cmdZoekLogo_Click);
      this.cmdFindRep.Image = global::cyvavel.Properties.Resources.FindImage;
      this.cmdFindRep.Location = new Point(375, 253);
      this.cmdFindRep.Name = "cmdFindRep";
      this.cmdFindRep.Size = new Size(31, 23);
      this.cmdFindRep.TabIndex = 9;
      this.cmdFindRep.UseVisualStyleBackColor = true;
      this.cmdFindRep.Click += new EventHandler(this.cmdFindRep_Click);
      this.cmdZoekFotos.BackColor = Color.Transparent;
      this.cmdZoekFotos.Image = global::cyvavel.Properties.Resources.FindImage;
      this.cmdZoekFotos.Location = new Point(375, 225);
      this.cmdZoekFotos.Name = "cmdZoekFotos";
      this.cmdZoekFotos.Size = new Size(31, 23);
      this.cmdZoekFotos.TabIndex = 8;
      this.cmdZoekFotos.UseVisualStyleBackColor = false;
      this.cmdZoekFotos.Click += new EventHandler(this.cmdZoekFotos_Click);
      this.cbNietMuteerbaar.AutoSize = true;
      this.cbNietMuteerbaar.Checked = true;
      this.cbNietMuteerbaar.CheckState = CheckState.Checked;
      this.cbNietMuteerbaar.Location = new Point(124, 313);
      this.cbNietMuteerbaar.Name = "cbNietMuteerbaar";
      this.cbNietMuteerbaar.Size = new Size(15, 14);
      this.cbNietMuteerbaar.TabIndex = 11;
      this.cbNietMuteerbaar.UseVisualStyleBackColor = true;
      this.cbNietMuteerbaar.CheckedChanged += new EventHandler(this.cbNietMuteerbaar_CheckedChanged);
      this.label6.AutoSize = true;
      this.label6.Location = new Point(18, 314);
      this.label6.Name = "Label6";
      this.label6.Size = new Size(67, 13);
      this.label6.TabIndex = 30;
      this.label6.Text = "Beveiligd ?";
      base.AutoScaleDimensions = new SizeF(6f, 13f);
      base.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.White;
      base.ClientSize = new Size(413, 421);
      base.Controls.Add(this.label6);
      base.Controls.Add(this.cbNietMuteerbaar);
      base.Controls.Add(this.cmdZoekLogo);
      base.Controls.Add(this.cmdFindRep);
      base.Controls.Add(this.cmdZoekFotos);
      base.Controls.Add(this.label13);
      base.Controls.Add(this.txtLogo);
      base.Controls.Add(this.label10);
      base.Controls.Add(this.txtRepDir);
      base.Controls.Add(this.label9);
      base.Controls.Add(this.txtFotoDir);
      base.Controls.Add(this.lblVerwerking);
      base.Controls.Add(this.prbVerwerking);
      base.Controls.Add(this.panel1);
      base.Controls.Add(this.txtPrjLand);
      base.Controls.Add(this.label8);
      base.Controls.Add(this.label5);
      base.Controls.Add(this.label4);
      base.Controls.Add(this.label3);
      base.Controls.Add(this.label2);
      base.Controls.Add(this.txtPrjProv);
      base.Controls.Add(this.txtPrjGemeente);
      base.Controls.Add(this.txtPrjPlaats);
      base.Controls.Add(this.txtPrjPcArr);
      base.Controls.Add(this.txtPrjAdres);
      base.Controls.Add(this.txtPrjOmschr);
      base.Controls.Add(this.label1);
      base.Controls.Add(this.txtPrjCode);
      this.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
      base.MinimumSize = new Size(429, 439);
      base.Name = "projecten";
      base.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "IBV - Project instellingen";
      base.Load += new EventHandler(this.projecten_Load);
      this.panel1.ResumeLayout(false);
      base.ResumeLayout(false);
      base.PerformLayout();
    }
  }
}
