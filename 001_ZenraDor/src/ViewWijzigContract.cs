/*
 * Edits or creates a rental contract in a dialog form. On load it queries relations, objects,
 * rooms and payment methods for the contract's customer code, then fills the controls from the
 * contract and loads its remarks and VHE overview. The combo boxes copy their selected values into
 * read-only code text boxes, and LeesInvoer copies those back into the contract. Saving validates
 * the input and asks before overwriting a contract whose new or changed key already exists. It
 * then upserts the contract, its remarks and its VHE links, and may raise ContractRemove and
 * ContractAdd. The form disposes itself after saving or cancelling.
 */
namespace ZenraDor
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;

	public class ViewWijzigContract : Form
	{
		/// <summary>
		/// Raised after the user declines to keep the old contract as history and its rows under
		/// the old key have been deleted.
		/// </summary>
		public delegate void _ContractRemove();
		/// <summary>
		/// Raised with the saved contract whenever an existing contract was saved under a changed
		/// key.
		/// </summary>
		public delegate void _ContractAdd(HuurContract hContract);
		public event _ContractRemove ContractRemove;
		public event _ContractAdd ContractAdd;

		/// <summary>
		/// Re-entrancy guard for the monthly and yearly amount handlers: each one writes into the
		/// other box, which would otherwise fire the first handler again.
		/// </summary>
		private bool bOmrekenen;
		/// <summary>
		/// Sticky flag that is set once any key field differs from the contract. Only Opslaan
		/// resets it, when the user declines to overwrite an existing contract.
		/// </summary>
		private bool bSleutelGewijzigd;
		/// <summary>
		/// True only when the form was built from an object code. A new contract is always checked
		/// against existing contracts on save, even if no key field changed.
		/// </summary>
		private bool bNieuwContract;
		/// <summary>
		/// Cycles through 0, 1, 2 and 3 in HuurderFilter_Click, with one relation list per state.
		/// </summary>
		private int iHuurderFilter = 0;
		/// <summary>
		/// Toggles between 0 (all landlords) and 1 (internal landlords) in VerhuurderFilter_Click.
		/// </summary>
		private int iVerhuurderFilter = 0;

		public HuurContract hContract;

		private ZenraDorConnector connector;
		private DataTable dtRelaties;
		private DataTable dtObjecten;
		private DataTable dtRuimten;
		private DataTable dtBetalingswijzen;
		private bool bRelatieBeheerAanwezig;

		private IContainer components;
		private Button btnOpslaan;
		private Button btnAnnuleren;
		private TextBox txtObjectCode;
		private Label lblObjectCode;
		private Label lblSubObjectCode;
		private TextBox txtSubObjectCode;
		private Label lblVerhuurder;
		private TextBox txtVerhuurderCode;
		private Label lblHuurder;
		private TextBox txtHuurderCode;
		private Label lblVolgNr;
		private TextBox txtVolgNr;
		private ComboBox cmbObject;
		private ComboBox cmbSubObject;
		private TextBox txtBorgBedrag;
		private Label lblBorgBedrag;
		private Label lblGarantieBedrag;
		private TextBox txtGarantieBedrag;
		private Label lblGarantieNr;
		private TextBox txtGarantieNr;
		private GroupBox grpBankgarantie;
		private TabControl tabContract;
		private TabPage tabFinancieel;
		private Label lblRekeningNr;
		private TextBox txtRekeningNr;
		private Label lblIBAN;
		private TextBox txtIBAN;
		private PictureBox picRekeningStatus;
		private TabPage tabHuurder;
		private TabPage tabVerhuurder;
		private TabPage tabOpmerkingen;
		private TextBox txtOpmerkingen;
		private ToolTip toolTip;
		private ComboBox cmbVerhuurder;
		private ComboBox cmbHuurder;
		private ControlRelatieGegevens relatieHuurder;
		private ControlRelatieGegevens relatieVerhuurder;
		private CheckBox chkBorgsom;
		private CheckBox chkBankgarantie;
		private GroupBox grpBorgsom;
		private Label lblBedragPerMaand;
		private TextBox txtBedragPerMaand;
		private GroupBox grpBetaling;
		private TextBox txtBetalingswijzeCode;
		private Label lblBetalingswijze;
		private ComboBox cmbBetalingswijze;
		private TabPage tabVhe;
		private TabPage tabLooptijd;
		private Label lblRuimte;
		private TextBox txtRuimteNr;
		private GroupBox grpPeriode;
		private DateTimePicker dtpBeginDatum;
		private Label lblBeginDatum;
		private Label lblEindDatum;
		private DateTimePicker dtpEindDatum;
		private RadioButton rbEindDatum;
		private Label lblOnbepaald;
		private RadioButton rbOnbepaald;
		private TextBox txtDuurMaanden;
		private RadioButton rbDuur;
		private Label lblDuurMaanden;
		private Label lblOptieMaanden;
		private TextBox txtOptiePeriode;
		private Label lblOptiePeriode;
		private Label lblOpzegMaanden;
		private TextBox txtOpzegTermijn;
		private Label lblOpzegTermijn;
		private ImageList imgTabs;
		private ControlVheOverzicht vheOverzicht;
		private ComboBox cmbRuimte;
		private TabPage tabDocument;
		private ControlDocumentAttachment documentBijlage;
		private Label lblContractCode;
		private TextBox txtContractCode;
		private CheckBox chkActief;
		private Label lblPerJaar;
		private TextBox txtBedragPerJaar;
		private Label lblValuta;
		private PictureBox picHuurderFilter;
		private Label lblHuurderFilter;
		private TextBox txtVoorschot;
		private PictureBox picVerhuurderFilter;
		private Label lblVoorschot;
		private Label lblVerhuurderFilter;
		private Panel pnlKnoppen;

		/// <summary>
		/// Returns a fresh copy on every access, so a combo box bound to it never shares rows with
		/// dtRelaties.
		/// </summary>
		private DataTable AlleRelaties
		{
			get
			{
				DataTable dataTable = dtRelaties.Copy();
				return dataTable;
			}
		}

		/// <summary>
		/// Builds a landlord list from the rows that have an m225id, sorted by m225naam, with an
		/// empty row inserted at index 0 so the combo can show no selection. With no matching rows,
		/// it clones the schema to get an empty table before the blank row is added.
		/// </summary>
		private DataTable Verhuurders
		{
			get
			{
				DataRow[] verhuurderRijen = dtRelaties.Select("m225id IS NOT NULL", "m225naam");
				DataTable dataTable = verhuurderRijen.Length == 0 ? dtRelaties.Clone() : verhuurderRijen.CopyToDataTable();
				dataTable.Rows.InsertAt(dataTable.NewRow(), 0);
				return dataTable;
			}
		}

		public ViewWijzigContract(VastgoedObject sObjectCode, ZenraDorConnector cConnector)
		{
			InitializeComponent();
			hContract = new HuurContract(sObjectCode);
			hContract.bActief = true;
			connector = cConnector;
			bNieuwContract = true;
		}

		public ViewWijzigContract(HuurContract hContract, ZenraDorConnector cConnector)
		{
			InitializeComponent();
			this.hContract = hContract;
			connector = cConnector;
		}

		public bool TextModus
		{
			set
			{
				// With value false, the setter returns before the tab-icon loop, so nothing
				// changes; with true, images are removed from the buttons and tabs and the filter
				// icons are swapped for their text labels.
				if (value)
				{
					btnOpslaan.Image = null;
					btnAnnuleren.Image = null;
					btnOpslaan.Text = "Opslaan";
					btnAnnuleren.Text = "Annuleren";
					picHuurderFilter.Visible = (this.picVerhuurderFilter.Visible = false);
					this.lblHuurderFilter.Visible = (this.lblVerhuurderFilter.Visible = true);
				}
				else if (!value)
				{
					return;
				}

				TabControl.TabPageCollection tabPages = tabContract.TabPages;
				foreach (TabPage item in tabPages)
				{
					item.ImageIndex = -1;
				}
			}
		}

		/// <summary>
		/// Saves only after Controleer passes. The key check works on a clone: hContract is briefly
		/// swapped for a copy of the old contract, and LeesInvoer fills that copy. SelectContract
		/// therefore sees the new key while the real contract stays untouched, and the real
		/// contract can be restored if the user answers No.
		/// </summary>
		private void Opslaan()
		{
			if (!Controleer())
			{
				return;
			}

			HuurContract oudContract = this.hContract.Clone();
			// Must run before LeesInvoer, which copies the text boxes into hContract; afterwards
			// the comparison would always find them equal. Once set, the flag stays true for the
			// life of the form, unless the user declines to overwrite.
			ControleerSleutelGewijzigd();
			HuurContract origineel = this.hContract;
			this.hContract = oudContract.Clone();
			LeesInvoer();
			// An edited contract whose key fields are unchanged skips this lookup, so saving it
			// never asks to overwrite itself.
			if ((bNieuwContract || bSleutelGewijzigd) && connector.SelectContract(this.hContract).Rows.Count != 0)
			{
				DialogResult dialogResult = MessageBox.Show(string.Concat("Volgnummer ", this.hContract.sVolgNr, ", object ", this.hContract.sObjectCode, ", subobject ", this.hContract.sSubObjectCode, ", ruimte ", this.hContract.sRuimteNr, " bestaat al. Overschrijven?"), "Contract", MessageBoxButtons.YesNo);
				if (dialogResult == DialogResult.No)
				{
					this.hContract = origineel;
					bSleutelGewijzigd = false;
					return;
				}
			}

			// Restores the real contract and reads the input into it. This is the object that gets
			// saved and is passed to ContractAdd.
			this.hContract = origineel;
			LeesInvoer();

			connector.UpsertContract(this.hContract);
			SlaOpmerkingenOp();
			vheOverzicht.SlaWijzigingenOp(this.hContract);
			// Runs only for an existing contract whose key changed. Answering No deletes the
			// contract, remarks and VHE links stored under the old key; answering Yes leaves them
			// as history. ContractAdd is raised in both cases.
			if (bSleutelGewijzigd && !bNieuwContract)
			{
				DialogResult dialogResult2 = MessageBox.Show("Contractwijzigingen naar geschiedenis van contract?", "Wijzigingen doorvoeren", MessageBoxButtons.YesNo);
				if (dialogResult2 == DialogResult.No)
				{
					connector.DeleteContract(oudContract);
					connector.DeleteOpmerkingen(oudContract);
					connector.DeleteVheKoppelingen(oudContract);
					if (this.ContractRemove != null)
					{
						this.ContractRemove();
					}
				}

				if (this.ContractAdd != null)
				{
					this.ContractAdd(this.hContract);
				}
			}

			base.DialogResult = DialogResult.OK;
			base.Dispose();
		}

		private void Annuleren()
		{
			base.DialogResult = DialogResult.Cancel;
			base.Dispose();
		}

		/// <summary>
		/// Runs the checks in a fixed order, and the first failure shows its message and stops the
		/// save. BedragenNumeriek shows its own messages. LeesInvoer calls this again, so the input
		/// is validated once more before it is copied.
		/// </summary>
		private bool Controleer()
		{
			if (!VolgNrIngevuld())
			{
				MessageBox.Show("Volgnummer ingeven.");
				return false;
			}

			if (!ObjectCodeIngevuld())
			{
				MessageBox.Show("Objectcode ingeven.");
				return false;
			}

			if (!SubObjectCodeIngevuld())
			{
				MessageBox.Show("Subobjectcode ingeven.");
				return false;
			}

			if (!HuurderIngevuld())
			{
				MessageBox.Show("Huurder ingeven.");
				return false;
			}

			if (!DatumsGeldig())
			{
				MessageBox.Show("De einddatum ligt voor de begindatum.");
				return false;
			}

			if (!BedragenNumeriek())
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Compares the trimmed text boxes with the contract's key fields: object, subobject,
		/// sequence number and room.
		/// </summary>
		private void ControleerSleutelGewijzigd()
		{
			if (!bSleutelGewijzigd)
			{
				bSleutelGewijzigd = txtObjectCode.Text.Trim() != hContract.sObjectCode || txtSubObjectCode.Text.Trim() != hContract.sSubObjectCode || txtVolgNr.Text.Trim() != hContract.sVolgNr || txtRuimteNr.Text.Trim() != hContract.sRuimteNr;
			}
		}

		private bool VolgNrIngevuld()
		{
			return !string.IsNullOrEmpty(txtVolgNr.Text);
		}

		private bool ObjectCodeIngevuld()
		{
			return !string.IsNullOrEmpty(txtObjectCode.Text);
		}

		private bool SubObjectCodeIngevuld()
		{
			return !string.IsNullOrEmpty(txtSubObjectCode.Text);
		}

		private bool HuurderIngevuld()
		{
			return !string.IsNullOrEmpty(cmbHuurder.Text);
		}

		/// <summary>
		/// An empty amount passes; any other text must parse as a double with the current culture.
		/// Only the first bad field is reported.
		/// </summary>
		private bool BedragenNumeriek()
		{
			double result;
			bool flag = double.TryParse(txtBedragPerMaand.Text.Trim(), out result);
			if (!flag && txtBedragPerMaand.Text.Trim() != "")
			{
				MessageBox.Show("Bedrag per maand moet numeriek zijn.");
				return false;
			}

			if (!double.TryParse(txtBorgBedrag.Text.Trim(), out result) && txtBorgBedrag.Text.Trim() != "")
			{
				MessageBox.Show("Borgsom bedrag moet numeriek zijn.");
				return false;
			}

			if (!double.TryParse(txtVoorschot.Text.Trim(), out result) && txtVoorschot.Text.Trim() != "")
			{
				MessageBox.Show("Voorschot bedrag moet numeriek zijn.");
				return false;
			}

			if (!double.TryParse(txtGarantieBedrag.Text.Trim(), out result) && txtGarantieBedrag.Text.Trim() != "")
			{
				MessageBox.Show("Garantie bedrag moet numeriek zijn.");
				return false;
			}

			return true;
		}

		/// <summary>
		/// An open-ended contract always passes; otherwise equal begin and end dates are accepted.
		/// </summary>
		private bool DatumsGeldig()
		{
			if (rbOnbepaald.Checked)
			{
				return true;
			}

			if (dtpBeginDatum.Value <= dtpEindDatum.Value)
			{
				return true;
			}

			return false;
		}

		private bool RekeningBekend()
		{
			return true;
		}

		/// <summary>
		/// Copies every input into hContract, but does nothing if validation fails. The object code
		/// is not read here, so it stays as the contract already has it.
		/// </summary>
		private void LeesInvoer()
		{
			if (Controleer())
			{
				hContract.sVolgNr = txtVolgNr.Text.Trim();
				hContract.sContractCode = txtContractCode.Text.Trim();
				hContract.bActief = chkActief.Checked;
				hContract.sSubObjectCode = txtSubObjectCode.Text.Trim();
				hContract.sRuimteNr = txtRuimteNr.Text.Trim();
				hContract.sRuimteOmschrijving = cmbRuimte.Text.Trim();
				// The huurder combo's value carries a prefix that picks the kind of tenant. For
				// example, "XBasKlant42" stores iHuurderCode 42 and an empty sM225code_gebr. A
				// value "P12" stores sM225code_gebr "12" with iHuurderCode 1.
				if (cmbHuurder.SelectedValue.ToString().Contains("XBasKlant"))
				{
					hContract.iHuurderCode = (int.TryParse(VerwijderPrefix(txtHuurderCode.Text), out int result) ? result : 0);
					hContract.sM225code_gebr = "";
				}
				else
				{
					hContract.sM225code_gebr = VerwijderPrefix(txtHuurderCode.Text);
					hContract.iHuurderCode = 1;
				}

				// An empty or non-numeric landlord code becomes null rather than 0.
				hContract.iVerhuurderCode = (int.TryParse(txtVerhuurderCode.Text, out var result2) ? ((int?)result2) : null);
				hContract.bBorgsom = chkBorgsom.Checked;
				hContract.sBorgBedrag = txtBorgBedrag.Text.Trim();
				hContract.sVoorschot = txtVoorschot.Text.Trim();
				hContract.bBankgarantie = chkBankgarantie.Checked;
				hContract.sBankgarantieBedrag = txtGarantieBedrag.Text.Trim();
				hContract.sBankgarantieNr = txtGarantieNr.Text.Trim();
				hContract.sRekeningNr = txtRekeningNr.Text.Trim();
				hContract.sIBANnr = txtIBAN.Text.Trim();
				hContract.sBedragPerMaand = txtBedragPerMaand.Text;
				hContract.sBetalingswijzeCode = txtBetalingswijzeCode.Text;
				hContract.dtmBeginDatum = dtpBeginDatum.Value;
				if (rbOnbepaald.Checked)
				{
					hContract.dtmEindDatumN = null;
				}
				else
				{
					hContract.dtmEindDatumN = dtpEindDatum.Value;
				}

				// The digit-only key filter and MaxLength 3 keep typed values in the range 0 to
				// 999; an empty box becomes 0.
				if (!string.IsNullOrEmpty(txtOptiePeriode.Text))
				{
					hContract.iOptiePeriode = int.Parse(txtOptiePeriode.Text);
				}
				else
				{
					hContract.iOptiePeriode = 0;
				}

				if (!string.IsNullOrEmpty(txtOpzegTermijn.Text))
				{
					hContract.iOpzegTermijn = int.Parse(txtOpzegTermijn.Text);
				}
				else
				{
					hContract.iOpzegTermijn = 0;
				}

				hContract.sDocumentAttachmentFilePath = documentBijlage.sFilePath;
			}
		}

		/// <summary>
		/// Returns early when LaadGegevens did not run (no connector). Each text box is set before
		/// its combo is bound, but binding fires SelectedValueChanged, which can overwrite the text
		/// box with the combo's value.
		/// </summary>
		private void VulVelden()
		{
			if (hContract == null || dtRelaties == null)
			{
				return;
			}

			txtVolgNr.Text = hContract.sVolgNr;
			txtContractCode.Text = hContract.sContractCode;
			chkActief.Checked = hContract.bActief;
			txtObjectCode.Text = hContract.sObjectCode;
			cmbObject.DataSource = new BindingSource(dtObjecten, "");
			cmbObject.DisplayMember = "m225naam";
			cmbObject.ValueMember = "m218cobj";
			cmbObject.SelectedValue = hContract.sObjectCode;
			txtSubObjectCode.Text = hContract.sSubObjectCode;
			// Subobjects are the object rows that match the contract's object code, displayed by
			// m219omsc.
			DataTable dataTable = dtObjecten.Select($"m218cobj = '{hContract.sObjectCode}'").CopyToDataTable();
			cmbSubObject.DisplayMember = "m219omsc";
			cmbSubObject.ValueMember = "m219csob";
			cmbSubObject.DataSource = new BindingSource(dataTable, "");
			cmbSubObject.SelectedValue = hContract.sSubObjectCode;
			txtRuimteNr.Text = hContract.sRuimteNr;
			// The room list starts as an empty clone and is replaced only when matching rows
			// exist, because CopyToDataTable needs at least one row. A blank first row is then
			// added so that no room can be chosen.
			DataTable dataTable2 = dtRuimten.Clone();
			if (dtRuimten.Select("m218cobj = '" + hContract.sObjectCode + "' AND m219csob = '" + hContract.sSubObjectCode + "'").Length > 0)
			{
				dataTable2 = dtRuimten.Select("m218cobj = '" + hContract.sObjectCode + "' AND m219csob = '" + hContract.sSubObjectCode + "'").CopyToDataTable();
			}

			dataTable2.Rows.InsertAt(dataTable2.NewRow(), 0);
			cmbRuimte.DisplayMember = "m219omsc";
			cmbRuimte.ValueMember = "m219crui";
			cmbRuimte.DataSource = new BindingSource(dataTable2, "");
			cmbRuimte.SelectedValue = hContract.sRuimteNr;
			// Dates outside the picker's MinDate and MaxDate range fall back to today, because
			// setting Value out of range throws.
			if (hContract.dtmBeginDatum > dtpBeginDatum.MinDate && hContract.dtmBeginDatum < dtpBeginDatum.MaxDate)
			{
				dtpBeginDatum.Value = hContract.dtmBeginDatum;
			}
			else
			{
				dtpBeginDatum.Value = DateTime.Today;
			}

			if (hContract.dtmEindDatumN.HasValue && hContract.dtmEindDatum >= dtpEindDatum.MinDate && hContract.dtmEindDatum <= dtpEindDatum.MaxDate)
			{
				txtDuurMaanden.Text = string.Concat(hContract.ContractduurInMaanden);
				dtpEindDatum.Value = hContract.dtmEindDatum;
			}
			else
			{
				// A missing or out-of-range end date selects the open-ended option, and its
				// handler pushes the end picker to MaxDate.
				rbOnbepaald.Checked = true;
			}

			txtOpzegTermijn.Text = string.Concat(hContract.iOpzegTermijn);
			txtOptiePeriode.Text = string.Concat(hContract.iOptiePeriode);
			txtHuurderCode.Text = string.Concat(hContract.iHuurderCode);
			cmbHuurder.DisplayMember = "m225naam";
			cmbHuurder.ValueMember = "m225crel";
			cmbHuurder.DataSource = AlleRelaties;
			// The selected value is rebuilt with the same prefix that LeesInvoer tests: "P" plus
			// sM225code_gebr for a private tenant, otherwise "XBasKlant" plus iHuurderCode.
			if (hContract.iHuurderCode != 0 && cmbHuurder.Items.Count > 0)
			{
				if (hContract.HeeftPrivéHuurder)
				{
					cmbHuurder.SelectedValue = "P" + hContract.sM225code_gebr;
				}
				else
				{
					cmbHuurder.SelectedValue = "XBasKlant" + hContract.iHuurderCode;
				}
			}

			txtVerhuurderCode.Text = string.Concat(hContract.iVerhuurderCode);
			cmbVerhuurder.DisplayMember = "m225naam";
			cmbVerhuurder.ValueMember = "m225id";
			cmbVerhuurder.DataSource = Verhuurders;
			// Without a landlord the blank first row of Verhuurders is selected.
			if (hContract.iVerhuurderCode.HasValue && cmbVerhuurder.Items.Count > 0)
			{
				cmbVerhuurder.SelectedValue = hContract.iVerhuurderCode.Value;
			}
			else
			{
				cmbVerhuurder.SelectedIndex = 0;
			}

			txtRekeningNr.Text = hContract.sRekeningNr ?? "";
			txtIBAN.Text = hContract.sIBANnr;
			txtBedragPerMaand.Text = hContract.sBedragPerMaand;
			txtBetalingswijzeCode.Text = hContract.sBetalingswijzeCode;
			cmbBetalingswijze.DisplayMember = "m219omsc";
			cmbBetalingswijze.ValueMember = "m225id";
			cmbBetalingswijze.DataSource = dtBetalingswijzen;
			if (hContract.sBetalingswijzeCode != null && cmbBetalingswijze.Items.Count > 0)
			{
				cmbBetalingswijze.SelectedValue = hContract.sBetalingswijzeCode;
			}
			else
			{
				cmbBetalingswijze.SelectedIndex = 0;
			}

			chkBorgsom.Checked = hContract.bBorgsom;
			txtBorgBedrag.Text = hContract.sBorgBedrag ?? "";
			txtVoorschot.Text = hContract.sVoorschot ?? "";
			chkBankgarantie.Checked = hContract.bBankgarantie;
			txtGarantieBedrag.Text = hContract.sBankgarantieBedrag ?? "";
			txtGarantieNr.Text = hContract.sBankgarantieNr;
			documentBijlage.sFilePath = hContract.sDocumentAttachmentFilePath;
		}

		/// <summary>
		/// Doubles single quotes so a value can sit inside a quoted SQL literal; null stays null.
		/// </summary>
		private static string SqlWaarde(string waarde)
		{
			return waarde == null ? null : waarde.Replace("'", "''");
		}

		/// <summary>
		/// Every query filters on the contract's customer code. dtRuimten gets a blank first row
		/// here, but VulVelden's filter drops it and adds its own. dtBetalingswijzen keeps its
		/// blank row, so index 0 is the empty choice.
		/// </summary>
		private void LaadGegevens()
		{
			if (connector == null)
			{
				return;
			}

			string text = "SELECT * FROM xbas_klant WHERE m225crel = '" + SqlWaarde(hContract.sKlantCode) + "' OR m225cvas = '" + SqlWaarde(hContract.sKlantCode) + "' ";
			dtRelaties = connector.SelectQuery(text);
			text = "SELECT * FROM basobj WHERE (m218sobj = 'ZAK' OR m218sobj = 'BER' OR m218sobj = 'MCL' OR m218sobj = 'GAR') AND m218cvas = '" + SqlWaarde(hContract.sKlantCode) + "' ";
			dtObjecten = connector.SelectQuery(text);
			text = "SELECT * FROM basobr WHERE (m219sobj = 'ZAK' OR m219sobj = 'BER' OR m219sobj = 'MCL' OR m219sobj = 'GAR') AND m219cvas = '" + SqlWaarde(hContract.sKlantCode) + "' ";
			dtRuimten = connector.SelectQuery(text);
			dtRuimten.Rows.InsertAt(dtRuimten.NewRow(), 0);

			text = "SELECT * FROM XBasBetalingswijze WHERE m225crel = '" + SqlWaarde(hContract.sKlantCode) + "' ORDER BY m218omsc";
			dtBetalingswijzen = connector.SelectQuery(text);
			dtBetalingswijzen.Rows.InsertAt(dtBetalingswijzen.NewRow(), 0);
		}

		/// <summary>
		/// Each AlleRelaties access makes a new copy. When no row matches the filter, the whole
		/// list is returned instead of an empty one.
		/// </summary>
		private DataTable InterneVerhuurRelaties
		{
			get
			{
				if (AlleRelaties.Select("m225igro<>' 0'").Length == 0)
				{
					return AlleRelaties;
				}

				return AlleRelaties.Select("m225igro<>' 0'").CopyToDataTable();
			}
		}

		/// <summary>
		/// Filters the landlord list to m225igro equal to ' 0'. The blank row does not match, so a
		/// new blank row is inserted; with no match, the full landlord list is returned.
		/// </summary>
		private DataTable InterneVerhuurders
		{
			get
			{
				if (Verhuurders.Select("m225igro=' 0'").Length > 0)
				{
					DataTable dataTable = Verhuurders.Select("m225igro=' 0'").CopyToDataTable();
					dataTable.Rows.InsertAt(dataTable.NewRow(), 0);
					return dataTable;
				}

				return Verhuurders;
			}
		}

		/// <summary>
		/// With no row having an m225id, all relations are returned rather than an empty list.
		/// </summary>
		private DataTable GefilterdeRelaties
		{
			get
			{
				if (AlleRelaties.Select("m225id IS NOT NULL").Length == 0)
				{
					return AlleRelaties;
				}

				return AlleRelaties.Select("m225id IS NOT NULL").CopyToDataTable();
			}
		}

		/// <summary>
		/// Same fallback as above: when every relation has m225igro ' 0', the unfiltered list is
		/// returned.
		/// </summary>
		private DataTable ExterneRelaties
		{
			get
			{
				if (AlleRelaties.Select("NOT (m225igro=' 0')").Length == 0)
				{
					return AlleRelaties;
				}

				return AlleRelaties.Select("NOT (m225igro=' 0')").CopyToDataTable();
			}
		}

		/// <summary>
		/// Loads remarks only into an empty box, so text already typed is kept. Stored "[Cr]"
		/// markers become line breaks.
		/// </summary>
		private void LaadOpmerkingen()
		{
			if (string.IsNullOrEmpty(txtOpmerkingen.Text))
			{
				txtOpmerkingen.Text = connector.SelectOpmerkingen(hContract).Replace("[Cr]", "\r\n").Replace("\r\n", Environment.NewLine);
			}
		}

		/// <summary>
		/// Uses the selected index as a row index into the bound DataTable; this assumes the combo
		/// lists the rows in table order.
		/// </summary>
		private void ToonHuurderGegevens()
		{
			if (cmbHuurder.SelectedIndex >= 0)
			{
				DataTable dataTable = (DataTable)cmbHuurder.DataSource;
				relatieHuurder.UpdateLabels(dataTable.Rows[cmbHuurder.SelectedIndex]);
			}
		}

		private void ToonVerhuurderGegevens()
		{
			if (cmbVerhuurder.SelectedIndex >= 0)
			{
				DataTable dataTable = (DataTable)cmbVerhuurder.DataSource;
				relatieVerhuurder.UpdateLabels(dataTable.Rows[cmbVerhuurder.SelectedIndex]);
			}
		}

		private void LaadVheOverzicht()
		{
			vheOverzicht.connector = connector;
			vheOverzicht.FillOverzicht(hContract);
		}

		/// <summary>
		/// Empty or whitespace-only remarks delete the stored remarks instead of saving an empty
		/// text.
		/// </summary>
		private void SlaOpmerkingenOp()
		{
			if (string.IsNullOrEmpty(txtOpmerkingen.Text.Trim()))
			{
				connector.DeleteOpmerkingen(hContract);
			}
			else
			{
				connector.UpsertOpmerkingen(hContract, txtOpmerkingen.Text.Trim());
			}
		}

		public bool RelatieBeheerAanwezig
		{
			get
			{
				string directoryName = Path.GetDirectoryName(Application.ExecutablePath);
				return File.Exists(directoryName + "\\RelatieBeheer.exe");
			}
		}

		/// <summary>
		/// The data must load before VulVelden, which returns early while dtRelaties is null.
		/// bRelatieBeheerAanwezig is set last, so setting the IBAN during VulVelden does not update
		/// the account-status icon.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			LaadGegevens();
			VulVelden();
			LaadVheOverzicht();
			LaadOpmerkingen();
			relatieHuurder.connector = (relatieVerhuurder.connector = connector);
			string directoryName = Path.GetDirectoryName(Application.ExecutablePath);
			bRelatieBeheerAanwezig = File.Exists(directoryName + "\\RelatieBeheer.exe");
		}

		private void btnOpslaan_Click(object sender, EventArgs e)
		{
			Opslaan();
		}

		private void btnAnnuleren_Click(object sender, EventArgs e)
		{
			Annuleren();
		}

		/// <summary>
		/// Starts from "0" and replaces it with the selected subobject. An empty result also resets
		/// the room number to "0".
		/// </summary>
		private void cmbSubObject_SelectedValueChanged(object sender, EventArgs e)
		{
			txtSubObjectCode.Text = string.Concat(0);
			if (cmbSubObject.SelectedValue != null)
			{
				txtSubObjectCode.Text = cmbSubObject.SelectedValue.ToString().Trim();
			}

			if (string.IsNullOrEmpty(txtSubObjectCode.Text))
			{
				txtRuimteNr.Text = string.Concat(0);
			}
		}

		/// <summary>
		/// The blank first room row has a DBNull value whose text is empty, so choosing it stores
		/// room "0".
		/// </summary>
		private void cmbRuimte_SelectedValueChanged(object sender, EventArgs e)
		{
			txtRuimteNr.Text = string.Concat(0);
			if (cmbRuimte.SelectedValue != null)
			{
				txtRuimteNr.Text = cmbRuimte.SelectedValue.ToString().Trim();
			}

			if (string.IsNullOrEmpty(txtRuimteNr.Text))
			{
				txtRuimteNr.Text = string.Concat(0);
			}
		}

		/// <summary>
		/// Shows the code without its prefix, so "XBasKlant42" appears as 42. LeesInvoer still
		/// reads the prefix from the combo's value.
		/// </summary>
		private void cmbHuurder_SelectedValueChanged(object sender, EventArgs e)
		{
			txtHuurderCode.Text = string.Concat(0);
			if (cmbHuurder.SelectedValue != null)
			{
				txtHuurderCode.Text = VerwijderPrefix(cmbHuurder.SelectedValue.ToString().Trim());
			}

			ToonHuurderGegevens();
		}

		private void cmbVerhuurder_SelectedValueChanged(object sender, EventArgs e)
		{
			if (cmbVerhuurder.SelectedValue != null)
			{
				txtVerhuurderCode.Text = cmbVerhuurder.SelectedValue.ToString().Trim();
			}
			else
			{
				txtVerhuurderCode.Text = "";
			}

			ToonVerhuurderGegevens();
		}

		/// <summary>
		/// The code box receives the chosen row's m225id. The blank first row gives an empty code.
		/// </summary>
		private void cmbBetalingswijze_SelectedValueChanged(object sender, EventArgs e)
		{
			if (cmbBetalingswijze.SelectedValue != null)
			{
				txtBetalingswijzeCode.Text = cmbBetalingswijze.SelectedValue.ToString().Trim();
			}
			else
			{
				txtBetalingswijzeCode.Text = "";
			}
		}

		/// <summary>
		/// Lets through digits and control keys such as Backspace, and swallows every other typed
		/// character.
		/// </summary>
		private void AlleenCijfers_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Accepts digits, control keys and a single decimal comma; a second comma is swallowed.
		/// </summary>
		private void Bedrag_KeyPress(object sender, KeyPressEventArgs e)
		{
			char keyChar = e.KeyChar;
			if (keyChar == ',' && ((TextBox)sender).Text.Contains(','))
			{
				e.Handled = true;
			}
			else if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) && e.KeyChar != ',')
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Does nothing unless RelatieBeheer.exe was found next to the executable at load.
		/// RekeningBekend returns true, so the "known" icon and tooltip are shown.
		/// </summary>
		private void txtIBAN_TextChanged(object sender, EventArgs e)
		{
			if (bRelatieBeheerAanwezig)
			{
				if (RekeningBekend())
				{
					picRekeningStatus.Image = ResourceIcons.IconBitmap05;
					this.toolTip.SetToolTip(picRekeningStatus, "Rekeningnummer is bekend.");
				}
				else
				{
					picRekeningStatus.Image = ResourceIcons.IconBitmap08;
					this.toolTip.SetToolTip(picRekeningStatus, "Er bestaat geen reeds geregistreerde administratie met deze rekeningnummer." + Environment.NewLine + "Klik op dit icoon om de relaties administratie te openen en nieuwe relatie toe te voegen." + Environment.NewLine);
				}
			}
		}

		private void txtOpmerkingen_KeyDown(object sender, KeyEventArgs e)
		{
			if (tabContract.SelectedTab == tabOpmerkingen && e.Control && e.KeyCode == Keys.A)
			{
				txtOpmerkingen.SelectAll();
			}
		}

		private void tabContract_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (tabContract.SelectedTab == tabOpmerkingen)
			{
				txtOpmerkingen.Focus();
			}
		}

		private void chkBorgsom_CheckedChanged(object sender, EventArgs e)
		{
			txtBorgBedrag.Enabled = chkBorgsom.Checked;
		}

		private void chkBankgarantie_CheckedChanged(object sender, EventArgs e)
		{
			txtGarantieBedrag.Enabled = (txtGarantieNr.Enabled = chkBankgarantie.Checked);
		}

		/// <summary>
		/// Each branch also sets Checked on the other radio buttons, which fires this handler
		/// again. Choosing the open-ended option disables both end inputs and moves the end date to
		/// MaxDate.
		/// </summary>
		private void Einddatum_CheckedChanged(object sender, EventArgs e)
		{
			if (rbOnbepaald.Checked)
			{
				rbEindDatum.Checked = (rbDuur.Checked = dtpEindDatum.Enabled = (txtDuurMaanden.Enabled = false));
				dtpEindDatum.Value = dtpEindDatum.MaxDate;
			}
			else if (rbDuur.Checked)
			{
				rbEindDatum.Checked = (rbOnbepaald.Checked = dtpEindDatum.Enabled = false);
				txtDuurMaanden.Enabled = true;
			}

			if (rbEindDatum.Checked)
			{
				rbDuur.Checked = (rbOnbepaald.Checked = txtDuurMaanden.Enabled = false);
				dtpEindDatum.Enabled = true;
			}
		}

		/// <summary>
		/// The end date is the begin date plus the number of months, capped at the picker's
		/// MaxDate. For example, a begin of 31 January plus 1 month gives the last day of February,
		/// because AddMonths clamps to the month's length. An empty box makes the end date equal to
		/// the begin date.
		/// </summary>
		private void txtDuurMaanden_TextChanged(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(txtDuurMaanden.Text))
			{
				dtpEindDatum.Value = dtpBeginDatum.Value;
				return;
			}

			DateTime dateTime = dtpBeginDatum.Value.AddMonths(int.Parse(txtDuurMaanden.Text));
			if (dateTime > dtpEindDatum.MaxDate)
			{
				dtpEindDatum.Value = dtpEindDatum.MaxDate;
			}
			else
			{
				dtpEindDatum.Value = dtpBeginDatum.Value.AddMonths(int.Parse(txtDuurMaanden.Text));
			}
		}

		/// <summary>
		/// Removes every "XBasKlant" and every capital "P" anywhere in the string, not just at the
		/// start; for example "P12" becomes "12".
		/// </summary>
		private string VerwijderPrefix(string str)
		{
			return str.Replace("XBasKlant", "").Replace("P", "");
		}

		/// <summary>
		/// Yearly amount = monthly × 12, rounded to 2 decimals. For example, "1250" gives 15000,
		/// which N2 formats as "15.000,00" under a culture with dot grouping and a decimal comma.
		/// Removing the dots gives "15000,00". Empty or "0" gives "0,00", and unparseable text
		/// counts as 0.
		/// </summary>
		private void txtBedragPerMaand_TextChanged(object sender, EventArgs e)
		{
			if (!this.bOmrekenen)
			{
				this.bOmrekenen = true;
				if (string.IsNullOrEmpty(txtBedragPerMaand.Text) || txtBedragPerMaand.Text.Trim() == "0")
				{
					this.txtBedragPerJaar.Text = "0,00";
				}
				else
				{
					this.txtBedragPerJaar.Text = string.Format("{0:N2}", Math.Round((double.TryParse(this.txtBedragPerMaand.Text, out double bedragPerMaand) ? bedragPerMaand : 0.0) * 12.0, 2)).Replace(".", "");
				}

				this.bOmrekenen = false;
			}
		}

		/// <summary>
		/// Reverse of the monthly handler: "15000" / 12 = 1250, shown as "1250,00". The bOmrekenen
		/// guard stops the monthly handler from recomputing the yearly amount from this result.
		/// </summary>
		private void txtBedragPerJaar_TextChanged(object sender, EventArgs e)
		{
			if (!this.bOmrekenen)
			{
				this.bOmrekenen = true;
				if (string.IsNullOrEmpty(txtBedragPerJaar.Text) || txtBedragPerJaar.Text.Trim() == "0")
				{
					this.txtBedragPerMaand.Text = "0,00";
				}
				else
				{
					this.txtBedragPerMaand.Text = string.Format("{0:N2}", Math.Round((double.TryParse(this.txtBedragPerJaar.Text, out double bedragPerJaar) ? bedragPerJaar : 0.0) / 12.0, 2)).Replace(".", "");
				}

				this.bOmrekenen = false;
			}
		}

		/// <summary>
		/// Each click moves to the next state and rebinds the huurder combo: 0 to 1 gives
		/// GefilterdeRelaties, 1 to 2 ExterneRelaties, 2 to 3 InterneVerhuurRelaties, and 3 back to
		/// 0 AlleRelaties. Rebinding fires SelectedValueChanged, which refreshes the tenant code
		/// and details.
		/// </summary>
		private void HuurderFilter_Click(object sender, EventArgs e)
		{
			if (iHuurderFilter == 0)
			{
				iHuurderFilter = 1;
				this.picHuurderFilter.Image = ResourceIcons.IconBitmap22;
				cmbHuurder.DataSource = GefilterdeRelaties;
				this.toolTip.SetToolTip(this.picHuurderFilter, "Alle relaties");
				this.lblHuurderFilter.Text = "Alle relaties";
			}
			else if (iHuurderFilter == 1)
			{
				iHuurderFilter = 2;
				this.picHuurderFilter.Image = ResourceIcons.IconBitmap29;
				cmbHuurder.DataSource = ExterneRelaties;
				this.toolTip.SetToolTip(this.picHuurderFilter, "Alleen niet interne relaties");
				this.lblHuurderFilter.Text = "Alleen niet interne relaties";
			}
			else if (iHuurderFilter == 2)
			{
				iHuurderFilter = 3;
				this.picHuurderFilter.Image = ResourceIcons.IconBitmap32;
				cmbHuurder.DataSource = InterneVerhuurRelaties;
				this.toolTip.SetToolTip(this.picHuurderFilter, "Selecteer alleen interne bedrijven die gelijktijdig een verhuurder code hebben");
				this.lblHuurderFilter.Text = "Selecteer alleen interne bedrijven die gelijktijdig een verhuurder code hebben";
			}
			else
			{
				iHuurderFilter = 0;
				this.picHuurderFilter.Image = ResourceIcons.IconBitmap30;
				cmbHuurder.DataSource = AlleRelaties;
				this.toolTip.SetToolTip(this.picHuurderFilter, "Selecteer alleen interne bedrijven die niet gelijktijdig een verhuurder code hebben");
				this.lblHuurderFilter.Text = "Selecteer alleen interne bedrijven die niet gelijktijdig een verhuurder code hebben";
			}

			this.Refresh();
		}

		private void VerhuurderFilter_Click(object sender, EventArgs e)
		{
			if (iVerhuurderFilter == 0)
			{
				iVerhuurderFilter = 1;
				this.picVerhuurderFilter.Image = ResourceIcons.IconBitmap10;
				cmbVerhuurder.DataSource = InterneVerhuurders;
				this.toolTip.SetToolTip(this.picVerhuurderFilter, "Alleen interne verhuurders");
				this.lblVerhuurderFilter.Text = "Alleen interne verhuurders";
			}
			else if (iVerhuurderFilter == 1)
			{
				iVerhuurderFilter = 0;
				this.picVerhuurderFilter.Image = ResourceIcons.IconBitmap22;
				cmbVerhuurder.DataSource = Verhuurders;
				this.toolTip.SetToolTip(this.picVerhuurderFilter, "Alle verhuurders");
				this.lblVerhuurderFilter.Text = "Alle verhuurders";
			}

			// Index 1 is the first real landlord after the blank row, so switching lists selects a
			// landlord instead of leaving the combo blank.
			if (cmbVerhuurder.Items.Count > 1)
			{
				cmbVerhuurder.SelectedIndex = 1;
			}

			this.Refresh();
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
		/// Builds and lays out every control and wires the event handlers. It also sets the
		/// starting state: end-date option selected, contract active, monthly and yearly amounts
		/// "0,00", deposit and guarantee inputs disabled until their check boxes are ticked, and
		/// the IBAN, payment-method and bank-guarantee controls hidden.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ViewWijzigContract));
			txtObjectCode = new TextBox();
			lblObjectCode = new Label();
			lblSubObjectCode = new Label();
			txtSubObjectCode = new TextBox();
			lblVerhuurder = new Label();
			txtVerhuurderCode = new TextBox();
			lblHuurder = new Label();
			txtHuurderCode = new TextBox();
			lblVolgNr = new Label();
			txtVolgNr = new TextBox();
			cmbObject = new ComboBox();
			cmbSubObject = new ComboBox();
			txtBorgBedrag = new TextBox();
			lblBorgBedrag = new Label();
			lblGarantieBedrag = new Label();
			txtGarantieBedrag = new TextBox();
			lblGarantieNr = new Label();
			txtGarantieNr = new TextBox();
			grpBankgarantie = new GroupBox();
			chkBankgarantie = new CheckBox();
			tabContract = new TabControl();
			tabLooptijd = new TabPage();
			lblOpzegMaanden = new Label();
			txtOpzegTermijn = new TextBox();
			lblOptieMaanden = new Label();
			txtOptiePeriode = new TextBox();
			grpPeriode = new GroupBox();
			lblDuurMaanden = new Label();
			txtDuurMaanden = new TextBox();
			rbDuur = new RadioButton();
			lblOnbepaald = new Label();
			rbOnbepaald = new RadioButton();
			rbEindDatum = new RadioButton();
			dtpEindDatum = new DateTimePicker();
			dtpBeginDatum = new DateTimePicker();
			lblBeginDatum = new Label();
			lblEindDatum = new Label();
			lblOpzegTermijn = new Label();
			lblOptiePeriode = new Label();
			tabFinancieel = new TabPage();
			grpBetaling = new GroupBox();
			txtVoorschot = new TextBox();
			txtBedragPerJaar = new TextBox();
			lblValuta = new Label();
			cmbBetalingswijze = new ComboBox();
			txtBetalingswijzeCode = new TextBox();
			picRekeningStatus = new PictureBox();
			lblRekeningNr = new Label();
			lblBedragPerMaand = new Label();
			txtRekeningNr = new TextBox();
			txtIBAN = new TextBox();
			txtBedragPerMaand = new TextBox();
			lblVoorschot = new Label();
			lblPerJaar = new Label();
			lblBetalingswijze = new Label();
			lblIBAN = new Label();
			grpBorgsom = new GroupBox();
			chkBorgsom = new CheckBox();
			tabHuurder = new TabPage();
			relatieHuurder = new ControlRelatieGegevens();
			tabVerhuurder = new TabPage();
			relatieVerhuurder = new ControlRelatieGegevens();
			tabOpmerkingen = new TabPage();
			txtOpmerkingen = new TextBox();
			tabVhe = new TabPage();
			vheOverzicht = new ControlVheOverzicht();
			tabDocument = new TabPage();
			documentBijlage = new ControlDocumentAttachment();
			imgTabs = new ImageList(components);
			toolTip = new ToolTip(components);
			picVerhuurderFilter = new PictureBox();
			picHuurderFilter = new PictureBox();
			cmbVerhuurder = new ComboBox();
			cmbHuurder = new ComboBox();
			lblRuimte = new Label();
			txtRuimteNr = new TextBox();
			cmbRuimte = new ComboBox();
			lblContractCode = new Label();
			txtContractCode = new TextBox();
			chkActief = new CheckBox();
			lblHuurderFilter = new Label();
			btnAnnuleren = new Button();
			btnOpslaan = new Button();
			lblVerhuurderFilter = new Label();
			pnlKnoppen = new Panel();
			grpBankgarantie.SuspendLayout();
			tabContract.SuspendLayout();
			tabLooptijd.SuspendLayout();
			grpPeriode.SuspendLayout();
			tabFinancieel.SuspendLayout();
			grpBetaling.SuspendLayout();
			((ISupportInitialize)picRekeningStatus).BeginInit();
			grpBorgsom.SuspendLayout();
			tabHuurder.SuspendLayout();
			tabVerhuurder.SuspendLayout();
			tabOpmerkingen.SuspendLayout();
			tabVhe.SuspendLayout();
			tabDocument.SuspendLayout();
			((ISupportInitialize)picVerhuurderFilter).BeginInit();
			((ISupportInitialize)picHuurderFilter).BeginInit();
			pnlKnoppen.SuspendLayout();
			SuspendLayout();
			// txtObjectCode
			txtObjectCode.Location = new Point(99, 36);
			txtObjectCode.MaxLength = 15;
			txtObjectCode.Name = "txtObjectCode";
			txtObjectCode.ReadOnly = true;
			txtObjectCode.Size = new Size(100, 22);
			txtObjectCode.TabIndex = 2;
			// lblObjectCode
			lblObjectCode.AutoSize = true;
			lblObjectCode.Location = new Point(12, 39);
			lblObjectCode.Name = "lblObjectCode";
			lblObjectCode.Size = new Size(44, 13);
			lblObjectCode.TabIndex = 3;
			lblObjectCode.Text = "Object:";
			// lblSubObjectCode
			lblSubObjectCode.AutoSize = true;
			lblSubObjectCode.Location = new Point(12, 65);
			lblSubObjectCode.Name = "lblSubObjectCode";
			lblSubObjectCode.Size = new Size(62, 13);
			lblSubObjectCode.TabIndex = 5;
			lblSubObjectCode.Text = "Subobject:";
			// txtSubObjectCode
			txtSubObjectCode.Location = new Point(99, 62);
			txtSubObjectCode.MaxLength = 8;
			txtSubObjectCode.Name = "txtSubObjectCode";
			txtSubObjectCode.ReadOnly = true;
			txtSubObjectCode.Size = new Size(100, 22);
			txtSubObjectCode.TabIndex = 4;
			// lblVerhuurder
			lblVerhuurder.AutoSize = true;
			lblVerhuurder.Location = new Point(12, 144);
			lblVerhuurder.Name = "lblVerhuurder";
			lblVerhuurder.Size = new Size(68, 13);
			lblVerhuurder.TabIndex = 9;
			lblVerhuurder.Text = "Verhuurder:";
			// txtVerhuurderCode
			txtVerhuurderCode.Location = new Point(99, 141);
			txtVerhuurderCode.MaxLength = 6;
			txtVerhuurderCode.Name = "txtVerhuurderCode";
			txtVerhuurderCode.ReadOnly = true;
			txtVerhuurderCode.Size = new Size(100, 22);
			txtVerhuurderCode.TabIndex = 9;
			// lblHuurder
			lblHuurder.AutoSize = true;
			lblHuurder.ForeColor = Color.Red;
			lblHuurder.Location = new Point(12, 117);
			lblHuurder.Name = "lblHuurder";
			lblHuurder.Size = new Size(85, 13);
			lblHuurder.TabIndex = 11;
			lblHuurder.Text = "Huurder:";
			// txtHuurderCode
			txtHuurderCode.Location = new Point(99, 114);
			txtHuurderCode.MaxLength = 6;
			txtHuurderCode.Name = "txtHuurderCode";
			txtHuurderCode.ReadOnly = true;
			txtHuurderCode.Size = new Size(100, 22);
			txtHuurderCode.TabIndex = 6;
			// lblVolgNr
			lblVolgNr.AutoSize = true;
			lblVolgNr.ForeColor = Color.Red;
			lblVolgNr.Location = new Point(12, 13);
			lblVolgNr.Name = "lblVolgNr";
			lblVolgNr.Size = new Size(75, 13);
			lblVolgNr.TabIndex = 13;
			lblVolgNr.Text = "Volgnummer:";
			// txtVolgNr
			txtVolgNr.Location = new Point(99, 10);
			txtVolgNr.MaxLength = 8;
			txtVolgNr.Name = "txtVolgNr";
			txtVolgNr.Size = new Size(100, 22);
			txtVolgNr.TabIndex = 1;
			txtVolgNr.KeyPress += new KeyPressEventHandler(AlleenCijfers_KeyPress);
			// cmbObject
			cmbObject.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbObject.Enabled = false;
			cmbObject.FormattingEnabled = true;
			cmbObject.Location = new Point(205, 35);
			cmbObject.Name = "cmbObject";
			cmbObject.Size = new Size(170, 21);
			cmbObject.TabIndex = 3;
			// cmbSubObject
			cmbSubObject.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbSubObject.Enabled = false;
			cmbSubObject.FormattingEnabled = true;
			cmbSubObject.Location = new Point(205, 61);
			cmbSubObject.Name = "cmbSubObject";
			cmbSubObject.Size = new Size(170, 21);
			cmbSubObject.TabIndex = 5;
			cmbSubObject.SelectedValueChanged += new EventHandler(cmbSubObject_SelectedValueChanged);
			// txtBorgBedrag
			txtBorgBedrag.Enabled = false;
			txtBorgBedrag.Location = new Point(59, 16);
			txtBorgBedrag.Name = "txtBorgBedrag";
			txtBorgBedrag.Size = new Size(135, 22);
			txtBorgBedrag.TabIndex = 15;
			txtBorgBedrag.KeyPress += new KeyPressEventHandler(Bedrag_KeyPress);
			// lblBorgBedrag
			lblBorgBedrag.AutoSize = true;
			lblBorgBedrag.Location = new Point(5, 19);
			lblBorgBedrag.Name = "lblBorgBedrag";
			lblBorgBedrag.Size = new Size(55, 13);
			lblBorgBedrag.TabIndex = 22;
			lblBorgBedrag.Text = "Bedrag:";
			// lblGarantieBedrag
			lblGarantieBedrag.AutoSize = true;
			lblGarantieBedrag.Location = new Point(5, 19);
			lblGarantieBedrag.Name = "lblGarantieBedrag";
			lblGarantieBedrag.Size = new Size(46, 13);
			lblGarantieBedrag.TabIndex = 24;
			lblGarantieBedrag.Text = "Garantie:";
			// txtGarantieBedrag
			txtGarantieBedrag.Enabled = false;
			txtGarantieBedrag.Location = new Point(59, 16);
			txtGarantieBedrag.Name = "txtGarantieBedrag";
			txtGarantieBedrag.Size = new Size(135, 22);
			txtGarantieBedrag.TabIndex = 17;
			txtGarantieBedrag.KeyPress += new KeyPressEventHandler(Bedrag_KeyPress);
			// lblGarantieNr
			lblGarantieNr.AutoSize = true;
			lblGarantieNr.Location = new Point(5, 45);
			lblGarantieNr.Name = "lblGarantieNr";
			lblGarantieNr.Size = new Size(53, 13);
			lblGarantieNr.TabIndex = 26;
			lblGarantieNr.Text = "Nummer:";
			// txtGarantieNr
			txtGarantieNr.Enabled = false;
			txtGarantieNr.Location = new Point(59, 42);
			txtGarantieNr.MaxLength = 10;
			txtGarantieNr.Name = "txtGarantieNr";
			txtGarantieNr.Size = new Size(135, 22);
			txtGarantieNr.TabIndex = 18;
			txtGarantieNr.KeyPress += new KeyPressEventHandler(AlleenCijfers_KeyPress);
			// grpBankgarantie
			grpBankgarantie.Controls.Add(chkBankgarantie);
			grpBankgarantie.Controls.Add(txtGarantieBedrag);
			grpBankgarantie.Controls.Add(txtGarantieNr);
			grpBankgarantie.Controls.Add(lblGarantieNr);
			grpBankgarantie.Controls.Add(lblGarantieBedrag);
			grpBankgarantie.Location = new Point(334, 60);
			grpBankgarantie.Name = "grpBankgarantie";
			grpBankgarantie.Size = new Size(200, 71);
			grpBankgarantie.TabIndex = 27;
			grpBankgarantie.TabStop = false;
			grpBankgarantie.Text = "Bankgarantie";
			grpBankgarantie.Visible = false;
			// chkBankgarantie
			chkBankgarantie.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			chkBankgarantie.AutoSize = true;
			chkBankgarantie.Location = new Point(181, 0);
			chkBankgarantie.Name = "chkBankgarantie";
			chkBankgarantie.Size = new Size(15, 14);
			chkBankgarantie.TabIndex = 16;
			chkBankgarantie.UseVisualStyleBackColor = true;
			chkBankgarantie.Visible = false;
			chkBankgarantie.CheckedChanged += new EventHandler(chkBankgarantie_CheckedChanged);
			// tabContract
			tabContract.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			tabContract.Controls.Add(tabLooptijd);
			tabContract.Controls.Add(tabFinancieel);
			tabContract.Controls.Add(tabHuurder);
			tabContract.Controls.Add(tabVerhuurder);
			tabContract.Controls.Add(tabOpmerkingen);
			tabContract.Controls.Add(tabVhe);
			tabContract.Controls.Add(tabDocument);
			tabContract.ImageList = imgTabs;
			tabContract.Location = new Point(15, 170);
			tabContract.Name = "tabContract";
			tabContract.SelectedIndex = 0;
			tabContract.Size = new Size(649, 166);
			tabContract.TabIndex = 24;
			tabContract.SelectedIndexChanged += new EventHandler(tabContract_SelectedIndexChanged);
			// tabLooptijd
			tabLooptijd.Controls.Add(lblOpzegMaanden);
			tabLooptijd.Controls.Add(txtOpzegTermijn);
			tabLooptijd.Controls.Add(lblOptieMaanden);
			tabLooptijd.Controls.Add(txtOptiePeriode);
			tabLooptijd.Controls.Add(grpPeriode);
			tabLooptijd.Controls.Add(lblOpzegTermijn);
			tabLooptijd.Controls.Add(lblOptiePeriode);
			tabLooptijd.ImageIndex = 2;
			tabLooptijd.Location = new Point(4, 23);
			tabLooptijd.Name = "tabLooptijd";
			tabLooptijd.Padding = new Padding(3);
			tabLooptijd.Size = new Size(641, 139);
			tabLooptijd.TabIndex = 6;
			tabLooptijd.Text = "Looptijd";
			tabLooptijd.UseVisualStyleBackColor = true;
			// lblOpzegMaanden
			lblOpzegMaanden.AutoSize = true;
			lblOpzegMaanden.Location = new Point(389, 50);
			lblOpzegMaanden.Name = "lblOpzegMaanden";
			lblOpzegMaanden.Size = new Size(55, 13);
			lblOpzegMaanden.TabIndex = 49;
			lblOpzegMaanden.Text = "maanden";
			// txtOpzegTermijn
			txtOpzegTermijn.Location = new Point(355, 47);
			txtOpzegTermijn.MaxLength = 3;
			txtOpzegTermijn.Name = "txtOpzegTermijn";
			txtOpzegTermijn.Size = new Size(26, 22);
			txtOpzegTermijn.TabIndex = 48;
			txtOpzegTermijn.KeyPress += new KeyPressEventHandler(AlleenCijfers_KeyPress);
			// lblOptieMaanden
			lblOptieMaanden.AutoSize = true;
			lblOptieMaanden.Location = new Point(389, 21);
			lblOptieMaanden.Name = "lblOptieMaanden";
			lblOptieMaanden.Size = new Size(55, 13);
			lblOptieMaanden.TabIndex = 46;
			lblOptieMaanden.Text = "maanden";
			// txtOptiePeriode
			txtOptiePeriode.Location = new Point(355, 18);
			txtOptiePeriode.MaxLength = 3;
			txtOptiePeriode.Name = "txtOptiePeriode";
			txtOptiePeriode.Size = new Size(26, 22);
			txtOptiePeriode.TabIndex = 45;
			txtOptiePeriode.KeyPress += new KeyPressEventHandler(AlleenCijfers_KeyPress);
			// grpPeriode
			grpPeriode.Controls.Add(lblDuurMaanden);
			grpPeriode.Controls.Add(txtDuurMaanden);
			grpPeriode.Controls.Add(rbDuur);
			grpPeriode.Controls.Add(lblOnbepaald);
			grpPeriode.Controls.Add(rbOnbepaald);
			grpPeriode.Controls.Add(rbEindDatum);
			grpPeriode.Controls.Add(dtpEindDatum);
			grpPeriode.Controls.Add(dtpBeginDatum);
			grpPeriode.Controls.Add(lblBeginDatum);
			grpPeriode.Controls.Add(lblEindDatum);
			grpPeriode.Location = new Point(5, 5);
			grpPeriode.Name = "grpPeriode";
			grpPeriode.Size = new Size(250, 123);
			grpPeriode.TabIndex = 39;
			grpPeriode.TabStop = false;
			grpPeriode.Text = "Contractperiode";
			// lblDuurMaanden
			lblDuurMaanden.AutoSize = true;
			lblDuurMaanden.Location = new Point(91, 71);
			lblDuurMaanden.Name = "lblDuurMaanden";
			lblDuurMaanden.Size = new Size(55, 13);
			lblDuurMaanden.TabIndex = 45;
			lblDuurMaanden.Text = "maanden";
			// txtDuurMaanden
			txtDuurMaanden.Enabled = false;
			txtDuurMaanden.Location = new Point(59, 68);
			txtDuurMaanden.MaxLength = 3;
			txtDuurMaanden.Name = "txtDuurMaanden";
			txtDuurMaanden.Size = new Size(26, 22);
			txtDuurMaanden.TabIndex = 44;
			txtDuurMaanden.TextChanged += new EventHandler(txtDuurMaanden_TextChanged);
			txtDuurMaanden.KeyPress += new KeyPressEventHandler(AlleenCijfers_KeyPress);
			// rbDuur
			rbDuur.AutoSize = true;
			rbDuur.Location = new Point(39, 71);
			rbDuur.Name = "rbDuur";
			rbDuur.Size = new Size(14, 13);
			rbDuur.TabIndex = 43;
			rbDuur.UseVisualStyleBackColor = true;
			rbDuur.CheckedChanged += new EventHandler(Einddatum_CheckedChanged);
			// lblOnbepaald
			lblOnbepaald.AutoSize = true;
			lblOnbepaald.Location = new Point(60, 97);
			lblOnbepaald.Name = "lblOnbepaald";
			lblOnbepaald.Size = new Size(63, 13);
			lblOnbepaald.TabIndex = 42;
			lblOnbepaald.Text = "Onbepaald";
			// rbOnbepaald
			rbOnbepaald.AutoSize = true;
			rbOnbepaald.Location = new Point(39, 97);
			rbOnbepaald.Name = "rbOnbepaald";
			rbOnbepaald.Size = new Size(14, 13);
			rbOnbepaald.TabIndex = 41;
			rbOnbepaald.UseVisualStyleBackColor = true;
			rbOnbepaald.CheckedChanged += new EventHandler(Einddatum_CheckedChanged);
			// rbEindDatum
			rbEindDatum.AutoSize = true;
			rbEindDatum.Checked = true;
			rbEindDatum.Location = new Point(39, 45);
			rbEindDatum.Name = "rbEindDatum";
			rbEindDatum.Size = new Size(14, 13);
			rbEindDatum.TabIndex = 40;
			rbEindDatum.TabStop = true;
			rbEindDatum.UseVisualStyleBackColor = true;
			rbEindDatum.CheckedChanged += new EventHandler(Einddatum_CheckedChanged);
			// dtpEindDatum
			dtpEindDatum.Location = new Point(59, 42);
			dtpEindDatum.Name = "dtpEindDatum";
			dtpEindDatum.Size = new Size(184, 22);
			dtpEindDatum.TabIndex = 39;
			dtpEindDatum.Value = new DateTime(2001, 1, 1, 0, 0, 0, 0);
			// dtpBeginDatum
			dtpBeginDatum.Location = new Point(59, 16);
			dtpBeginDatum.Name = "dtpBeginDatum";
			dtpBeginDatum.Size = new Size(184, 22);
			dtpBeginDatum.TabIndex = 38;
			dtpBeginDatum.Value = new DateTime(2001, 1, 1, 0, 0, 0, 0);
			// lblBeginDatum
			lblBeginDatum.AutoSize = true;
			lblBeginDatum.Location = new Point(7, 19);
			lblBeginDatum.Name = "lblBeginDatum";
			lblBeginDatum.Size = new Size(29, 13);
			lblBeginDatum.TabIndex = 29;
			lblBeginDatum.Text = "Van:";
			// lblEindDatum
			lblEindDatum.AutoSize = true;
			lblEindDatum.Location = new Point(7, 45);
			lblEindDatum.Name = "lblEindDatum";
			lblEindDatum.Size = new Size(26, 13);
			lblEindDatum.TabIndex = 37;
			lblEindDatum.Text = "Tot:";
			// lblOpzegTermijn
			lblOpzegTermijn.AutoSize = true;
			lblOpzegTermijn.Location = new Point(273, 50);
			lblOpzegTermijn.Name = "lblOpzegTermijn";
			lblOpzegTermijn.Size = new Size(80, 13);
			lblOpzegTermijn.TabIndex = 47;
			lblOpzegTermijn.Text = "Opzegtermijn:";
			// lblOptiePeriode
			lblOptiePeriode.AutoSize = true;
			lblOptiePeriode.Location = new Point(273, 21);
			lblOptiePeriode.Name = "lblOptiePeriode";
			lblOptiePeriode.Size = new Size(79, 13);
			lblOptiePeriode.TabIndex = 40;
			lblOptiePeriode.Text = "Optieperiode:";
			// tabFinancieel
			tabFinancieel.Controls.Add(grpBetaling);
			tabFinancieel.Controls.Add(grpBorgsom);
			tabFinancieel.Controls.Add(grpBankgarantie);
			tabFinancieel.ImageIndex = 5;
			tabFinancieel.Location = new Point(4, 23);
			tabFinancieel.Name = "tabFinancieel";
			tabFinancieel.Padding = new Padding(3);
			tabFinancieel.Size = new Size(641, 139);
			tabFinancieel.TabIndex = 0;
			tabFinancieel.Text = "Financieel";
			tabFinancieel.UseVisualStyleBackColor = true;
			// grpBetaling
			grpBetaling.Controls.Add(txtVoorschot);
			grpBetaling.Controls.Add(txtBedragPerJaar);
			grpBetaling.Controls.Add(lblValuta);
			grpBetaling.Controls.Add(cmbBetalingswijze);
			grpBetaling.Controls.Add(txtBetalingswijzeCode);
			grpBetaling.Controls.Add(picRekeningStatus);
			grpBetaling.Controls.Add(lblRekeningNr);
			grpBetaling.Controls.Add(lblBedragPerMaand);
			grpBetaling.Controls.Add(txtRekeningNr);
			grpBetaling.Controls.Add(txtIBAN);
			grpBetaling.Controls.Add(txtBedragPerMaand);
			grpBetaling.Controls.Add(lblVoorschot);
			grpBetaling.Controls.Add(lblPerJaar);
			grpBetaling.Controls.Add(lblBetalingswijze);
			grpBetaling.Controls.Add(lblIBAN);
			grpBetaling.Location = new Point(5, 5);
			grpBetaling.Name = "grpBetaling";
			grpBetaling.Size = new Size(323, 126);
			grpBetaling.TabIndex = 38;
			grpBetaling.TabStop = false;
			grpBetaling.Text = "Betaling";
			// txtVoorschot
			txtVoorschot.Location = new Point(242, 16);
			txtVoorschot.MaxLength = 10;
			txtVoorschot.Name = "txtVoorschot";
			txtVoorschot.Size = new Size(61, 22);
			txtVoorschot.TabIndex = 45;
			txtVoorschot.TextAlign = HorizontalAlignment.Right;
			txtVoorschot.KeyPress += new KeyPressEventHandler(Bedrag_KeyPress);
			// txtBedragPerJaar
			txtBedragPerJaar.BackColor = Color.Snow;
			txtBedragPerJaar.Location = new Point(194, 42);
			txtBedragPerJaar.MaxLength = 10;
			txtBedragPerJaar.Name = "txtBedragPerJaar";
			txtBedragPerJaar.Size = new Size(90, 22);
			txtBedragPerJaar.TabIndex = 44;
			txtBedragPerJaar.Text = "0,00";
			txtBedragPerJaar.TextAlign = HorizontalAlignment.Right;
			txtBedragPerJaar.TextChanged += new EventHandler(txtBedragPerJaar_TextChanged);
			txtBedragPerJaar.KeyPress += new KeyPressEventHandler(Bedrag_KeyPress);
			// lblValuta
			lblValuta.AutoSize = true;
			lblValuta.Location = new Point(283, 45);
			lblValuta.Name = "lblValuta";
			lblValuta.Size = new Size(20, 13);
			lblValuta.TabIndex = 43;
			lblValuta.Text = "EUR";
			// cmbBetalingswijze
			cmbBetalingswijze.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbBetalingswijze.FormattingEnabled = true;
			cmbBetalingswijze.Location = new Point(131, 67);
			cmbBetalingswijze.Name = "cmbBetalingswijze";
			cmbBetalingswijze.Size = new Size(170, 21);
			cmbBetalingswijze.TabIndex = 41;
			cmbBetalingswijze.Visible = false;
			cmbBetalingswijze.SelectedValueChanged += new EventHandler(cmbBetalingswijze_SelectedValueChanged);
			// txtBetalingswijzeCode
			txtBetalingswijzeCode.Enabled = false;
			txtBetalingswijzeCode.Location = new Point(105, 68);
			txtBetalingswijzeCode.MaxLength = 1;
			txtBetalingswijzeCode.Name = "txtBetalingswijzeCode";
			txtBetalingswijzeCode.Size = new Size(20, 22);
			txtBetalingswijzeCode.TabIndex = 14;
			txtBetalingswijzeCode.Text = "M";
			txtBetalingswijzeCode.Visible = false;
			// picRekeningStatus
			picRekeningStatus.InitialImage = ResourceIcons.IconBitmap08;
			picRekeningStatus.Location = new Point(307, 103);
			picRekeningStatus.Name = "picRekeningStatus";
			picRekeningStatus.Size = new Size(10, 10);
			picRekeningStatus.SizeMode = PictureBoxSizeMode.AutoSize;
			picRekeningStatus.TabIndex = 33;
			picRekeningStatus.TabStop = false;
			// lblRekeningNr
			lblRekeningNr.AutoSize = true;
			lblRekeningNr.Location = new Point(5, 19);
			lblRekeningNr.Name = "lblRekeningNr";
			lblRekeningNr.Size = new Size(70, 13);
			lblRekeningNr.TabIndex = 29;
			lblRekeningNr.Text = "Rekeningnr:";
			// lblBedragPerMaand
			lblBedragPerMaand.AutoSize = true;
			lblBedragPerMaand.Location = new Point(5, 45);
			lblBedragPerMaand.Name = "lblBedragPerMaand";
			lblBedragPerMaand.Size = new Size(58, 13);
			lblBedragPerMaand.TabIndex = 37;
			lblBedragPerMaand.Text = "Per maand:";
			// txtRekeningNr
			txtRekeningNr.Location = new Point(80, 16);
			txtRekeningNr.MaxLength = 10;
			txtRekeningNr.Name = "txtRekeningNr";
			txtRekeningNr.Size = new Size(86, 22);
			txtRekeningNr.TabIndex = 12;
			txtRekeningNr.KeyPress += new KeyPressEventHandler(AlleenCijfers_KeyPress);
			// txtIBAN
			txtIBAN.Location = new Point(47, 97);
			txtIBAN.MaxLength = 34;
			txtIBAN.Name = "txtIBAN";
			txtIBAN.Size = new Size(254, 22);
			txtIBAN.TabIndex = 19;
			txtIBAN.Visible = false;
			txtIBAN.TextChanged += new EventHandler(txtIBAN_TextChanged);
			// txtBedragPerMaand
			txtBedragPerMaand.Location = new Point(80, 42);
			txtBedragPerMaand.MaxLength = 10;
			txtBedragPerMaand.Name = "txtBedragPerMaand";
			txtBedragPerMaand.Size = new Size(69, 22);
			txtBedragPerMaand.TabIndex = 13;
			txtBedragPerMaand.Text = "0,00";
			txtBedragPerMaand.TextAlign = HorizontalAlignment.Right;
			txtBedragPerMaand.TextChanged += new EventHandler(txtBedragPerMaand_TextChanged);
			txtBedragPerMaand.KeyPress += new KeyPressEventHandler(Bedrag_KeyPress);
			// lblVoorschot
			lblVoorschot.AutoSize = true;
			lblVoorschot.Location = new Point(179, 19);
			lblVoorschot.Name = "lblVoorschot";
			lblVoorschot.Size = new Size(62, 13);
			lblVoorschot.TabIndex = 46;
			lblVoorschot.Text = "Voorschot:";
			// lblPerJaar
			lblPerJaar.AutoSize = true;
			lblPerJaar.Location = new Point(153, 45);
			lblPerJaar.Name = "lblPerJaar";
			lblPerJaar.Size = new Size(45, 13);
			lblPerJaar.TabIndex = 42;
			lblPerJaar.Text = "Per jaar:";
			// lblBetalingswijze
			lblBetalingswijze.AutoSize = true;
			lblBetalingswijze.Location = new Point(5, 71);
			lblBetalingswijze.Name = "lblBetalingswijze";
			lblBetalingswijze.Size = new Size(80, 13);
			lblBetalingswijze.TabIndex = 40;
			lblBetalingswijze.Text = "Betalingswijze:";
			lblBetalingswijze.Visible = false;
			// lblIBAN
			lblIBAN.AutoSize = true;
			lblIBAN.Location = new Point(6, 100);
			lblIBAN.Name = "lblIBAN";
			lblIBAN.Size = new Size(34, 13);
			lblIBAN.TabIndex = 32;
			lblIBAN.Text = "IBAN:";
			lblIBAN.Visible = false;
			// grpBorgsom
			grpBorgsom.Controls.Add(chkBorgsom);
			grpBorgsom.Controls.Add(txtBorgBedrag);
			grpBorgsom.Controls.Add(lblBorgBedrag);
			grpBorgsom.Location = new Point(334, 5);
			grpBorgsom.Name = "grpBorgsom";
			grpBorgsom.Size = new Size(200, 50);
			grpBorgsom.TabIndex = 35;
			grpBorgsom.TabStop = false;
			grpBorgsom.Text = "Borgsom";
			// chkBorgsom
			chkBorgsom.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			chkBorgsom.AutoSize = true;
			chkBorgsom.Location = new Point(181, 0);
			chkBorgsom.Name = "chkBorgsom";
			chkBorgsom.Size = new Size(15, 14);
			chkBorgsom.TabIndex = 14;
			chkBorgsom.UseVisualStyleBackColor = true;
			chkBorgsom.CheckedChanged += new EventHandler(chkBorgsom_CheckedChanged);
			// tabHuurder
			tabHuurder.Controls.Add(relatieHuurder);
			tabHuurder.ImageIndex = 0;
			tabHuurder.Location = new Point(4, 23);
			tabHuurder.Name = "tabHuurder";
			tabHuurder.Padding = new Padding(3);
			tabHuurder.Size = new Size(641, 139);
			tabHuurder.TabIndex = 2;
			tabHuurder.Text = "Huurder";
			tabHuurder.UseVisualStyleBackColor = true;
			// relatieHuurder
			relatieHuurder.Dock = DockStyle.Fill;
			relatieHuurder.Location = new Point(3, 3);
			relatieHuurder.Name = "relatieHuurder";
			relatieHuurder.Size = new Size(635, 133);
			relatieHuurder.TabIndex = 0;
			// tabVerhuurder
			tabVerhuurder.Controls.Add(relatieVerhuurder);
			tabVerhuurder.ImageIndex = 1;
			tabVerhuurder.Location = new Point(4, 23);
			tabVerhuurder.Name = "tabVerhuurder";
			tabVerhuurder.Padding = new Padding(3);
			tabVerhuurder.Size = new Size(641, 139);
			tabVerhuurder.TabIndex = 3;
			tabVerhuurder.Text = "Verhuurder";
			tabVerhuurder.UseVisualStyleBackColor = true;
			// relatieVerhuurder
			relatieVerhuurder.Dock = DockStyle.Fill;
			relatieVerhuurder.Location = new Point(3, 3);
			relatieVerhuurder.Name = "relatieVerhuurder";
			relatieVerhuurder.Size = new Size(635, 133);
			relatieVerhuurder.TabIndex = 0;
			// tabOpmerkingen
			tabOpmerkingen.Controls.Add(txtOpmerkingen);
			tabOpmerkingen.ImageIndex = 4;
			tabOpmerkingen.Location = new Point(4, 23);
			tabOpmerkingen.Name = "tabOpmerkingen";
			tabOpmerkingen.Padding = new Padding(3);
			tabOpmerkingen.Size = new Size(641, 139);
			tabOpmerkingen.TabIndex = 4;
			tabOpmerkingen.Text = "Opmerkingen";
			tabOpmerkingen.UseVisualStyleBackColor = true;
			// txtOpmerkingen
			txtOpmerkingen.Dock = DockStyle.Fill;
			txtOpmerkingen.Location = new Point(3, 3);
			txtOpmerkingen.Multiline = true;
			txtOpmerkingen.Name = "txtOpmerkingen";
			txtOpmerkingen.ScrollBars = ScrollBars.Vertical;
			txtOpmerkingen.Size = new Size(635, 133);
			txtOpmerkingen.TabIndex = 25;
			txtOpmerkingen.KeyDown += new KeyEventHandler(txtOpmerkingen_KeyDown);
			// tabVhe
			tabVhe.Controls.Add(vheOverzicht);
			tabVhe.ImageIndex = 6;
			tabVhe.Location = new Point(4, 23);
			tabVhe.Name = "tabVhe";
			tabVhe.Padding = new Padding(3);
			tabVhe.Size = new Size(641, 139);
			tabVhe.TabIndex = 5;
			tabVhe.Text = "VHE";
			tabVhe.UseVisualStyleBackColor = true;
			// vheOverzicht
			vheOverzicht.Dock = DockStyle.Fill;
			vheOverzicht.Location = new Point(3, 3);
			vheOverzicht.Name = "vheOverzicht";
			vheOverzicht.Size = new Size(635, 133);
			vheOverzicht.TabIndex = 0;
			// tabDocument
			tabDocument.Controls.Add(documentBijlage);
			tabDocument.ImageIndex = 7;
			tabDocument.Location = new Point(4, 23);
			tabDocument.Name = "tabDocument";
			tabDocument.Size = new Size(641, 139);
			tabDocument.TabIndex = 7;
			tabDocument.Text = "Document";
			tabDocument.UseVisualStyleBackColor = true;
			// documentBijlage
			documentBijlage.Dock = DockStyle.Fill;
			documentBijlage.Location = new Point(0, 0);
			documentBijlage.MinimumSize = new Size(90, 110);
			documentBijlage.Name = "documentBijlage";
			documentBijlage.sFilePath = "";
			documentBijlage.Size = new Size(641, 139);
			documentBijlage.TabIndex = 0;
			// imgTabs
			imgTabs.ImageStream = (ImageListStreamer)resources.GetObject("imgTabs.ImageStream");
			imgTabs.TransparentColor = Color.Transparent;
			imgTabs.Images.SetKeyName(0, "Huurder");
			imgTabs.Images.SetKeyName(1, "Verhuurder");
			imgTabs.Images.SetKeyName(2, "Looptijd");
			imgTabs.Images.SetKeyName(3, "Contract");
			imgTabs.Images.SetKeyName(4, "Opmerkingen");
			imgTabs.Images.SetKeyName(5, "Financieel");
			imgTabs.Images.SetKeyName(6, "Vhe");
			imgTabs.Images.SetKeyName(7, "Document");
			// toolTip
			toolTip.AutoPopDelay = 7000;
			toolTip.InitialDelay = 250;
			toolTip.ReshowDelay = 100;
			// picVerhuurderFilter
			picVerhuurderFilter.Image = ResourceIcons.IconBitmap22;
			picVerhuurderFilter.InitialImage = null;
			picVerhuurderFilter.Location = new Point(383, 143);
			picVerhuurderFilter.Name = "picVerhuurderFilter";
			picVerhuurderFilter.Size = new Size(16, 16);
			picVerhuurderFilter.TabIndex = 38;
			picVerhuurderFilter.TabStop = false;
			toolTip.SetToolTip(picVerhuurderFilter, "Filter");
			picVerhuurderFilter.Click += new EventHandler(VerhuurderFilter_Click);
			// picHuurderFilter
			picHuurderFilter.Image = ResourceIcons.IconBitmap30;
			picHuurderFilter.InitialImage = null;
			picHuurderFilter.Location = new Point(381, 116);
			picHuurderFilter.Name = "picHuurderFilter";
			picHuurderFilter.Size = new Size(20, 16);
			picHuurderFilter.TabIndex = 36;
			picHuurderFilter.TabStop = false;
			toolTip.SetToolTip(picHuurderFilter, "Filter");
			picHuurderFilter.Click += new EventHandler(HuurderFilter_Click);
			// cmbVerhuurder
			cmbVerhuurder.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbVerhuurder.FormattingEnabled = true;
			cmbVerhuurder.Location = new Point(205, 140);
			cmbVerhuurder.Name = "cmbVerhuurder";
			cmbVerhuurder.Size = new Size(170, 21);
			cmbVerhuurder.TabIndex = 10;
			cmbVerhuurder.SelectedValueChanged += new EventHandler(cmbVerhuurder_SelectedValueChanged);
			// cmbHuurder
			cmbHuurder.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbHuurder.FormattingEnabled = true;
			cmbHuurder.Location = new Point(205, 113);
			cmbHuurder.Name = "cmbHuurder";
			cmbHuurder.Size = new Size(170, 21);
			cmbHuurder.TabIndex = 7;
			cmbHuurder.SelectedValueChanged += new EventHandler(cmbHuurder_SelectedValueChanged);
			// lblRuimte
			lblRuimte.AutoSize = true;
			lblRuimte.ForeColor = SystemColors.ControlText;
			lblRuimte.Location = new Point(12, 91);
			lblRuimte.Name = "lblRuimte";
			lblRuimte.Size = new Size(46, 13);
			lblRuimte.TabIndex = 29;
			lblRuimte.Text = "Ruimte:";
			// txtRuimteNr
			txtRuimteNr.Location = new Point(99, 88);
			txtRuimteNr.MaxLength = 8;
			txtRuimteNr.Name = "txtRuimteNr";
			txtRuimteNr.ReadOnly = true;
			txtRuimteNr.Size = new Size(100, 22);
			txtRuimteNr.TabIndex = 28;
			// cmbRuimte
			cmbRuimte.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbRuimte.FormattingEnabled = true;
			cmbRuimte.Location = new Point(205, 88);
			cmbRuimte.Name = "cmbRuimte";
			cmbRuimte.Size = new Size(170, 21);
			cmbRuimte.TabIndex = 30;
			cmbRuimte.SelectedValueChanged += new EventHandler(cmbRuimte_SelectedValueChanged);
			// lblContractCode
			lblContractCode.AutoSize = true;
			lblContractCode.ForeColor = Color.Black;
			lblContractCode.Location = new Point(202, 13);
			lblContractCode.Name = "lblContractCode";
			lblContractCode.Size = new Size(79, 13);
			lblContractCode.TabIndex = 32;
			lblContractCode.Text = "Contractcode:";
			// txtContractCode
			txtContractCode.Location = new Point(282, 10);
			txtContractCode.MaxLength = 15;
			txtContractCode.Name = "txtContractCode";
			txtContractCode.Size = new Size(93, 22);
			txtContractCode.TabIndex = 31;
			// chkActief
			chkActief.AutoSize = true;
			chkActief.Checked = true;
			chkActief.CheckState = CheckState.Checked;
			chkActief.Location = new Point(383, 13);
			chkActief.Name = "chkActief";
			chkActief.Size = new Size(55, 17);
			chkActief.TabIndex = 33;
			chkActief.Text = "Actief";
			chkActief.UseVisualStyleBackColor = true;
			// lblHuurderFilter
			lblHuurderFilter.AutoSize = true;
			lblHuurderFilter.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
			lblHuurderFilter.Location = new Point(407, 117);
			lblHuurderFilter.Name = "lblHuurderFilter";
			lblHuurderFilter.Size = new Size(56, 13);
			lblHuurderFilter.TabIndex = 37;
			lblHuurderFilter.Text = "Filter";
			lblHuurderFilter.Visible = false;
			lblHuurderFilter.Click += new EventHandler(HuurderFilter_Click);
			// btnAnnuleren
			btnAnnuleren.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnAnnuleren.Image = (Image)resources.GetObject("btnAnnuleren.Image");
			btnAnnuleren.Location = new Point(625, 12);
			btnAnnuleren.Name = "btnAnnuleren";
			btnAnnuleren.Size = new Size(31, 23);
			btnAnnuleren.TabIndex = 27;
			btnAnnuleren.UseVisualStyleBackColor = true;
			btnAnnuleren.Click += new EventHandler(btnAnnuleren_Click);
			// btnOpslaan
			btnOpslaan.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnOpslaan.Image = (Image)resources.GetObject("btnOpslaan.Image");
			btnOpslaan.Location = new Point(588, 12);
			btnOpslaan.Name = "btnOpslaan";
			btnOpslaan.Size = new Size(31, 23);
			btnOpslaan.TabIndex = 26;
			btnOpslaan.UseVisualStyleBackColor = true;
			btnOpslaan.Click += new EventHandler(btnOpslaan_Click);
			// lblVerhuurderFilter
			lblVerhuurderFilter.AutoSize = true;
			lblVerhuurderFilter.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
			lblVerhuurderFilter.Location = new Point(407, 144);
			lblVerhuurderFilter.Name = "lblVerhuurderFilter";
			lblVerhuurderFilter.Size = new Size(56, 13);
			lblVerhuurderFilter.TabIndex = 39;
			lblVerhuurderFilter.Text = "Filter";
			lblVerhuurderFilter.Visible = false;
			lblVerhuurderFilter.Click += new EventHandler(VerhuurderFilter_Click);
			// pnlKnoppen
			pnlKnoppen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			pnlKnoppen.BackColor = Color.AliceBlue;
			pnlKnoppen.BorderStyle = BorderStyle.FixedSingle;
			pnlKnoppen.Controls.Add(btnOpslaan);
			pnlKnoppen.Controls.Add(btnAnnuleren);
			pnlKnoppen.Location = new Point(-2, 344);
			pnlKnoppen.Name = "pnlKnoppen";
			pnlKnoppen.Size = new Size(681, 55);
			pnlKnoppen.TabIndex = 40;
			// ViewWijzigContract
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			ClientSize = new Size(676, 396);
			Controls.Add(pnlKnoppen);
			Controls.Add(picVerhuurderFilter);
			Controls.Add(chkActief);
			Controls.Add(picHuurderFilter);
			Controls.Add(txtContractCode);
			Controls.Add(cmbRuimte);
			Controls.Add(txtRuimteNr);
			Controls.Add(tabContract);
			Controls.Add(cmbSubObject);
			Controls.Add(cmbVerhuurder);
			Controls.Add(cmbHuurder);
			Controls.Add(cmbObject);
			Controls.Add(txtVolgNr);
			Controls.Add(txtHuurderCode);
			Controls.Add(txtVerhuurderCode);
			Controls.Add(txtSubObjectCode);
			Controls.Add(txtObjectCode);
			Controls.Add(lblHuurderFilter);
			Controls.Add(lblVerhuurderFilter);
			Controls.Add(lblRuimte);
			Controls.Add(lblVolgNr);
			Controls.Add(lblHuurder);
			Controls.Add(lblSubObjectCode);
			Controls.Add(lblVerhuurder);
			Controls.Add(lblObjectCode);
			Controls.Add(lblContractCode);
			Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			Icon = (Icon)resources.GetObject("$this.Icon");
			MinimumSize = new Size(590, 435);
			Name = "ViewWijzigContract";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Contract wijzigen";
			grpBankgarantie.ResumeLayout(false);
			grpBankgarantie.PerformLayout();
			tabContract.ResumeLayout(false);
			tabLooptijd.ResumeLayout(false);
			tabLooptijd.PerformLayout();
			grpPeriode.ResumeLayout(false);
			grpPeriode.PerformLayout();
			tabFinancieel.ResumeLayout(false);
			grpBetaling.ResumeLayout(false);
			grpBetaling.PerformLayout();
			((ISupportInitialize)picRekeningStatus).EndInit();
			grpBorgsom.ResumeLayout(false);
			grpBorgsom.PerformLayout();
			tabHuurder.ResumeLayout(false);
			tabVerhuurder.ResumeLayout(false);
			tabOpmerkingen.ResumeLayout(false);
			tabOpmerkingen.PerformLayout();
			tabVhe.ResumeLayout(false);
			tabDocument.ResumeLayout(false);
			((ISupportInitialize)picVerhuurderFilter).EndInit();
			((ISupportInitialize)picHuurderFilter).EndInit();
			pnlKnoppen.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
