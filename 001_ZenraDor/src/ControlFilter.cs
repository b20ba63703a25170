/*
 * A filter panel for a list of VastgoedObject items: the user fills text boxes, picks from
 * boxPlaats, boxBuurt and boxWijk, and clicks two icon toggles, and ApplyFilter narrows a given
 * list by each filled criterion in turn. The Filter and Wissen buttons, Enter, F5 and the toggle
 * clicks all run ControlFilter_Invoke, which calls VerversLijst and then raises applyFilter, so
 * the host can rebuild its list. The iActief and iContract fields keep the toggle state between
 * clicks and the next ApplyFilter call. When a connector is given, it fills the three combo boxes
 * on the first click and backs the extended filter dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenraDor.View.Controls.Filter;

namespace ZenraDor
{
    public partial class ControlFilter : UserControl {
        
        /// <summary>
        /// Raised last by ControlFilter_Invoke, after VerversLijst and Refresh, with a new object
        /// as sender rather than this control.
        /// </summary>
        public event EventHandler applyFilter;
        /// <summary>
        /// Stays null when the parameterless constructor is used. ApplyFilter then skips the
        /// extended filter, and the icon click opens no dialog because connector is null too.
        /// </summary>
        public ViewUitgebreidFilter vUitgebreidFilter;
        public ZenraDorConnector connector;

        /// <summary>
        /// Leaves connector and vUitgebreidFilter null, so boxPlaats_Click returns at once and no
        /// combo list is loaded.
        /// </summary>
        public ControlFilter() {
            InitializeComponent();
        }

        /// <summary>
        /// These two assignments repeat the field initializers, so both constructors start with
        /// active-only and no contract filter.
        /// </summary>
        public ControlFilter(ZenraDorConnector connector) {
            this.iActief = 1;
            this.iContract = -1;
            InitializeComponent();
            this.connector = connector;
            vUitgebreidFilter = new ViewUitgebreidFilter(connector);
        }

        /// <summary>
        /// Each icon and its text label sit at overlapping spots. True shows the labels and false
        /// shows the icons, and BringToFront puts the shown one on top. The getter reads only
        /// btnWoningenActief.
        /// </summary>
        public bool TextModus {
            get => !btnWoningenActief.Visible;
            set {
                if (value) {
                    lblWoningenActief.BringToFront();
                    lblContractenAanwezig.BringToFront();
                } else {
                    btnWoningenActief.BringToFront();
                    btnContractenAanwezig.BringToFront();
                }
                btnWoningenActief.Visible = !value;
                lblWoningenActief.Visible = value;

                btnContractenAanwezig.Visible = !value;
                lblContractenAanwezig.Visible = value;
            }
        }

        public event _VerversLijst VerversLijst;

        /// <summary>
        /// Only 1 makes ApplyFilter keep active items, while 0 and 2 apply no active filter. The
        /// icon click cycles 1 to 2 to 0 to 1, and checkboxActiefAlleen sets 1 or 0 directly.
        /// </summary>
        public short iActief = 1;
        /// <summary>
        /// 0 keeps items without contracts and 1 keeps items with contracts, while -1 and 2 apply
        /// no contract filter. A click moves -1 or 2 to 0, 0 to 1, and 1 to 2.
        /// </summary>
        public short iContract = -1;

        /// <summary>
        /// Narrows the list step by step. Each non-empty field applies one more filter to the
        /// result of the previous one, and empty fields are skipped. Year text that does not parse
        /// as a number is skipped as well.
        /// </summary>
        public List<VastgoedObject> ApplyFilter(List<VastgoedObject> vgoList) {

            if (boxObjectCode.Text != "") {
                vgoList = ListFilterLibrary.FiltObjectcode(vgoList, boxObjectCode.Text);
            }
            if (boxVoorvoegsel.Text != "") {
                vgoList = ListFilterLibrary.FiltSubObjectcode(vgoList, boxVoorvoegsel.Text);
            }
            if (boxPostcode.Text != "") {
                vgoList = ListFilterLibrary.FiltPostcode(vgoList, boxPostcode.Text);
            }
            if (boxPlaats.Text != "") {
                vgoList = ListFilterLibrary.FiltPlaats(vgoList, boxPlaats.Text);
            }
            if (boxWijk.Text != "") {
                vgoList = ListFilterLibrary.FiltWijk(vgoList, boxWijk.Text);
            }
            if (boxBuurt.Text != "") {
                vgoList = ListFilterLibrary.FiltBuurt(vgoList, boxBuurt.Text);
            }
            // The start year is applied before BoxBouwjaar_Änderung can adjust the end year.
            if (int.TryParse(boxBouwjaarVan.Text, out int iBouwjaarVan)) {
                vgoList = ListFilterLibrary.FiltBouwjaarVan(vgoList, iBouwjaarVan);
            }
            // Example: with start 1990 and end 1980, BoxBouwjaar_Änderung writes "1990" into the
            // end box, so int.Parse reads 1990 and the box keeps the corrected text. Parse cannot
            // fail here, because either text parsed a moment ago.
            if (int.TryParse(boxBouwjaarTot.Text, out _)) {
                this.BoxBouwjaar_Änderung();
                vgoList = ListFilterLibrary.FiltBouwjaarTot(vgoList, int.Parse(boxBouwjaarTot.Text));
            }
            if (iActief == 1) {
                vgoList = ListFilterLibrary.FiltActief(vgoList, true);
            }
            if (this.iContract == 0) {
                vgoList = ListFilterLibrary.FiltContractenAanwezig(vgoList, false);
            }
            if (this.iContract == 1) {
                vgoList = ListFilterLibrary.FiltContractenAanwezig(vgoList, true);
            }
            // The extended filter runs last, and only while chkOphalen is ticked. The icon click
            // ticks it when the dialog has no selection.
            if (chkOphalen.Checked) {
                if (vUitgebreidFilter != null) {
                    vgoList = vUitgebreidFilter.ApplyFilter(vgoList);
                }
            }

            return vgoList;
        }

        /// <summary>
        /// Builds the dialog on first use from connector and shows nothing when there is none.
        /// ShowDialog blocks until the user closes it.
        /// </summary>
        private void ctrlUitgebreidFilter_Click() {
            if (vUitgebreidFilter == null) {
                if (connector != null) {
                    vUitgebreidFilter = new ViewUitgebreidFilter(connector);
                } else { return; }
            }
            vUitgebreidFilter.ShowDialog();
        }

        /// <summary>
        /// Acts only when both boxes hold numbers, and only raises the end year to the start year.
        /// Example: start 2000 and end 1995 make the end box read "2000".
        /// </summary>
        private void BoxBouwjaar_Änderung() {
            if (!int.TryParse(boxBouwjaarVan.Text, out int iVan) || !int.TryParse(boxBouwjaarTot.Text, out int iTot)) { return; }
            if (iVan > iTot) {
                boxBouwjaarTot.Text = boxBouwjaarVan.Text;
            }
        }

        /// <summary>
        /// SelectedIndex -1 clears the combo selection, so their Text is empty and ApplyFilter
        /// skips them. iActief 1 keeps the active-only filter, and iContract 2 behaves like -1 in
        /// ApplyFilter.
        /// </summary>
        private void clearFilter() {
            this.boxObjectCode.Text = "";
            this.boxVoorvoegsel.Text = "";
            this.boxPostcode.Text = "";
            this.boxPlaats.SelectedIndex = -1;
            this.boxBuurt.SelectedIndex = -1;
            this.boxWijk.SelectedIndex = -1;
            this.boxBouwjaarVan.Text = "";
            this.boxBouwjaarTot.Text = "";
            iActief = 1;
            btnWoningenActief.Image = ResourceIcons.IconBitmap05;
            lblWoningenActief.Text = "Alles";

            iContract = 2;
            btnContractenAanwezig.Image = ResourceIcons.IconBitmap16;
            lblContractenAanwezig.Text = "Met";

            chkOphalen.Checked = false;
        }

        /// <summary>
        /// VerversLijst runs before applyFilter, so subscribers to applyFilter see the list after
        /// it has been refreshed.
        /// </summary>
        private void ControlFilter_Invoke() {
            VerversLijst();
            this.Refresh();
            if (applyFilter != null) {
                applyFilter(new object(), new EventArgs());
            }
        }

        /// <summary>
        /// Wired to the KeyDown of the text boxes, combo boxes, both buttons and chkOphalen. Return
        /// and F5 act like the Filter button, and other keys pass through unchanged.
        /// </summary>
        private void ControlFilter_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Return:
                case Keys.F5:
                    ControlFilter_Invoke();
                    break;
            }
        }

        private void buttonFilter_Click(object sender, EventArgs e) {
            ControlFilter_Invoke();
        }

        /// <summary>
        /// Clearing comes first, so the refresh and applyFilter run with empty criteria.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e) {
            this.clearFilter();
            ControlFilter_Invoke();
        }

        /// <summary>
        /// Ticks chkOphalen before opening the dialog when it does not exist yet or has no
        /// selection. If it already has a selection, the checkbox stays as the user set it.
        /// </summary>
        private void ctrlUitgebreidFilter_Click(object sender, EventArgs e) {
            if ((vUitgebreidFilter == null) || vUitgebreidFilter.HasNoSelection) {
                chkOphalen.Checked = true;
            }

            this.ctrlUitgebreidFilter_Click();
        }

        /// <summary>
        /// Drops any key that is not a digit or a control character such as Backspace. Together
        /// with MaxLength 4, this limits a typed year to four digits. Pasted text does not raise
        /// KeyPress, and ApplyFilter's TryParse skips text that is not a number.
        /// </summary>
        private void filterBouwjaar_KeyPress(object sender, KeyPressEventArgs e) {
            if (!(char.IsDigit(e.KeyChar)) && !(char.IsControl(e.KeyChar))) { 
                e.Handled = true;
            }
        }

        /// <summary>
        /// Advances iActief one step, updates icon, label text and both tooltips to match, then
        /// refreshes the list. Any value other than 0 or 1 falls to the default branch and becomes
        /// 0.
        /// </summary>
        private void btnWoningenActief_Click(object sender, EventArgs e) {
            switch (this.iActief) {
                case 0:
                    this.iActief = 1;
                    btnWoningenActief.Image = ResourceIcons.IconBitmap05;
                    lblWoningenActief.Text = "Alles";
                    tooltipButtons.SetToolTip(lblActief, "Toon alle woningen");
                    tooltipButtons.SetToolTip(btnWoningenActief, "Toon alle woningen");
                    break;
                case 1:
                    iActief = 2;
                    btnWoningenActief.Image = ResourceIcons.IconBitmap07;
                    lblWoningenActief.Text = "Met";
                    tooltipButtons.SetToolTip(lblActief, "Klik hier om alle woningen inclusief niet actieve te tonen");
                    tooltipButtons.SetToolTip(btnWoningenActief, "Klik hier om alle woningen inclusief niet actieve te tonen");
                    break;
                default:
                    this.iActief = 0;
                    this.btnWoningenActief.Image = ResourceIcons.IconBitmap08;
                    this.lblWoningenActief.Text = "Zonder";

                    tooltipButtons.SetToolTip(lblActief, "Klik hier om alleen actieve woningen te tonen");
                    tooltipButtons.SetToolTip(btnWoningenActief, "Klik hier om alleen actieve woningen te tonen");
                    break;
            }
            ControlFilter_Invoke();
        }

        /// <summary>
        /// Advances iContract one step and updates icon, label text and tooltips. The initial -1
        /// and the cleared 2 both fall to the default branch and become 0.
        /// </summary>
        private void btnContractenAanwezig_Click(object sender, EventArgs e) {
            switch (this.iContract) {
                case 1:
                    iContract = 2;
                    btnContractenAanwezig.Image = ResourceIcons.IconBitmap16;
                    lblContractenAanwezig.Text = "Met";
                    tooltipButtons.SetToolTip(labelContractenAanwezig, "Klik hier om alle woningen met en zonder contracten te tonen");
                    tooltipButtons.SetToolTip(btnContractenAanwezig, "Klik hier om alle woningen met en zonder contracten te tonen");
                    break;
                case 0:
                    iContract = 1;
                    btnContractenAanwezig.Image = ResourceIcons.IconBitmap11;
                    lblContractenAanwezig.Text = "Alles";
                    tooltipButtons.SetToolTip(labelContractenAanwezig, "Klik hier om alleen woningen met contracten te tonen");
                    tooltipButtons.SetToolTip(btnContractenAanwezig, "Klik hier om alleen woningen met contracten te tonen");
                    break;
                default:
                    iContract = 0;
                    btnContractenAanwezig.Image = ResourceIcons.IconBitmap15;
                    lblContractenAanwezig.Text = "Zonder";
                    tooltipButtons.SetToolTip(labelContractenAanwezig, "Klik hier om alleen woningen zonder contracten te tonen");
                    tooltipButtons.SetToolTip(btnContractenAanwezig, "Klik hier om alleen woningen zonder contracten te tonen");
                    break;
            }
            ControlFilter_Invoke();
        }

        /// <summary>
        /// Only the tooltip changes with the check state; ApplyFilter reads Checked itself.
        /// </summary>
        private void chkOphalen_CheckedChanged(object sender, EventArgs e) {
            if (chkOphalen.Checked) {
                tooltipButtons.SetToolTip(chkOphalen, "Het uitgebreide filter wordt toegepast");
                return;
            }
            tooltipButtons.SetToolTip(chkOphalen, "Haal de lijst met woningen opnieuw uit het beheerssysteem");
        }

        /// <summary>
        /// Shared by the Click of all three combo boxes, so the first click on any of them loads
        /// all three lists. Each list is queried only once, because its DataSource stays set
        /// afterwards. The blank row inserted at index 0 gives empty Text when chosen, so
        /// ApplyFilter skips that field.
        /// </summary>
        private void boxPlaats_Click(object sender, EventArgs e) {
            if (connector == null) { return; }
            if (boxPlaats.DataSource == null) {
                DataTable dNames = connector.SelectQuery("SELECT DISTINCT plaats FROM vgo_base WHERE klantcode = " + connector.sKlantCode + " ORDER BY plaats");
                DataRowCollection drc = dNames.Rows;
                DataRow nRow = dNames.NewRow();
                drc.InsertAt(nRow, 0);
                boxPlaats.DataSource = dNames;
                boxPlaats.DisplayMember = boxPlaats.ValueMember = "Plaats";
            }
            if (boxBuurt.DataSource == null) {
                DataTable dBuurt = connector.SelectQuery("SELECT DISTINCT buurt FROM vgo_base WHERE klantcode = " + connector.sKlantCode + " AND buurt IS NOT NULL AND buurt <> '' ORDER BY buurt");
                dBuurt.Rows.InsertAt(dBuurt.NewRow(), 0);
                boxBuurt.DataSource = dBuurt;
                boxBuurt.DisplayMember = boxBuurt.ValueMember = "Buurt";
            }
            if (boxWijk.DataSource == null) {
                DataTable dWijk = connector.SelectQuery("SELECT DISTINCT wijk FROM vgo_base WHERE klantcode = " + connector.sKlantCode + " AND wijk IS NOT NULL AND wijk <> '' ORDER BY wijk");
                dWijk.Rows.InsertAt(dWijk.NewRow(), 0);
                boxWijk.DataSource = dWijk;
                boxWijk.DisplayMember = boxWijk.ValueMember = "Wijk";
            }
        }

        /// <summary>
        /// Sets iActief to 1 or 0 without the icon cycle and calls only VerversLijst, without
        /// Refresh or applyFilter. The designer sets Checked before attaching this handler, so the
        /// initial check does not trigger it.
        /// </summary>
        private void checkboxActiefAlleen_CheckedChanged(object sender, EventArgs e) {
            if (this.checkboxActiefAlleen.Checked) {
                iActief = 1;
            } else {
                iActief = 0;
            }

            VerversLijst();
        }

        /// <summary>
        /// Signature of VerversLijst: no arguments and no result.
        /// </summary>
        public delegate void _VerversLijst();
    }
}
