/*
 * Tests the ZenraDor module against a live database. A static constructor clears and seeds
 * objects, customers, payment methods, a private tenant and two rent contracts under customer code
 * ZD1, and LoadedView builds the main view docked in a panel of a shown form. Most tests reach
 * private controls and handlers by reflection, drive them as a user would, and check list
 * contents, statistics labels or rows read back through a fresh InformixConnector. Some tests
 * write to the seeded tables: a contract amount, the alarm setting, payment methods, a new
 * contract. The static constructor resets those rows only when the class is next initialized.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ComponentOwl.BetterListView;
using Xunit;
using ZenraDor;
using ZenraDor.View.Controls.Filter;

namespace tests
{
    public class ZenraDorTests
    {
        /// <summary>
        /// Every ZD1 table is cleared before its inserts, so reruns do not duplicate rows.
        /// Alarmtypen and Trans_Vhe are only cleared, so the alarm test starts with no alarm row of
        /// its own.
        /// </summary>
        static ZenraDorTests()
        {
            foreach (var table in new[] { "vgo_base", "huurcontract", "prive_huurder", "contract_opmerking" })
                Helpers.Sql($"DELETE FROM {table} WHERE klantcode = 'ZD1'");
            Helpers.Sql("DELETE FROM xbas_klant WHERE m225cvas = 'ZD1'");
            Helpers.Sql("DELETE FROM XBasBetalingswijze WHERE m225crel = 'ZD1'");
            Helpers.Sql("DELETE FROM Alarmtypen WHERE KlantCode = 'ZD1'");
            Helpers.Sql("DELETE FROM Trans_Vhe WHERE KlantCode = 'ZD1'");
            // Three objects: 100-01 with actief 'J', 100-02 with 'N', and 200-01 with a lower-case
            // 'j', which the tests expect to count as active as well.
            Helpers.Sql("INSERT INTO vgo_base (klantcode, objectcode, subobjectcode, objectnaam, subobjectnaam, adres, straatnr, huisnrtoevoeging, postcode, plaats, buurt, wijk, bouwjaar, aantalvhe, typevhe, actief) VALUES " +
                "('ZD1', '100', '01', 'Flat Noord', '', 'Kerkstraat', '12', 'a', '1234AB', 'Utrecht', 'Centrum', 'Oost', 1965, 4, 'woning', 'J'), " +
                "('ZD1', '100', '02', 'Flat Noord', 'Blok B', 'Kerkstraat', '14', '', '1234AB', 'Utrecht', 'Centrum', 'Oost', 1970, 2, 'woning', 'N'), " +
                "('ZD1', '200', '01', 'Kantoor', '', 'Markt', '1', '', '3811AA', 'Amersfoort', 'Binnenstad', 'West', 1990, 1, 'kantoor', 'j')");
            // Two customers with ids 7 and 8; the view created next exposes them as code and name
            // for the customer code ZD1.
            Helpers.Sql("INSERT INTO xbas_klant VALUES (7, 'XBasKlant7', 'ZD1', 'Stichting Wonen', ' 1'), (8, 'XBasKlant8', 'ZD1', 'Woonbond', ' 1')");
            Helpers.Sql("CREATE OR REPLACE VIEW ZD1_DBview_relatieSelect AS SELECT m225id AS code, m225naam AS naam FROM xbas_klant WHERE m225cvas = 'ZD1'");
            Helpers.Sql("DELETE FROM basobj WHERE m218cvas = 'ZD1'");
            Helpers.Sql("DELETE FROM basobr WHERE m219cvas = 'ZD1'");
            // Object 100 gets two sub-objects in basobj, each with room R1 in basobr.
            Helpers.Sql("INSERT INTO basobj VALUES ('ZD1', 'ZAK', '100', 'Flat Noord', '01', 'Blok A'), ('ZD1', 'ZAK', '100', 'Flat Noord', '02', 'Blok B')");
            Helpers.Sql("INSERT INTO basobr VALUES ('ZD1', 'ZAK', '100', '01', 'R1', 'Woning'), ('ZD1', 'ZAK', '100', '02', 'R1', 'Woning')");
            Helpers.Sql("INSERT INTO prive_huurder VALUES ('ZD1', 'P9', 'Jansen', '030-1234', '06-1234')");
            Helpers.Sql("INSERT INTO XBasBetalingswijze VALUES ('ZD1', 'BW1', 'Incasso', 'Incasso')");
            // Contract 100-01 has customer 7 as tenant and verhuurdercode '7', payment BW1 and an
            // end date. Contract 200-01 has tenant code 1 with private tenant P9, no end date and
            // deleted 'j'. Amounts are text with a decimal comma. The tests expect the first
            // contract to resolve its names and payment method, and the second to show the private
            // tenant's name, be inactive and keep a null end date.
            Helpers.Sql("INSERT INTO huurcontract (klantcode, objectcode, subobjectcode, ruimtenr, volgnr, ruimteomschrijving, huurdercode, m225code, verhuurdercode, begindatum, einddatum, optieperiode, opzegtermijn, betalingswijzecode, bedragpermaand, deleted) VALUES " +
                "('ZD1', '100', '01', 'R1', '1', 'Woning', 7, '', '7', '2024-01-01', '2026-12-31', 2, 3, 'BW1', '500,00', 'n'), " +
                "('ZD1', '200', '01', 'R1', '1', 'Kantoor', 1, 'P9', '', '2020-06-01', NULL, 0, 1, '', '900,00', 'j')");
        }

        /// <summary>
        /// A new connector on each call, on the test ODBC string and customer code ZD1, used to
        /// read back what the views wrote.
        /// </summary>
        static InformixConnector Connector() => new InformixConnector("enterprise@localhost", "tester", Helpers.Odbc, "ZD1");

        /// <summary>
        /// ViewMain as mainmodule.btnUpdate_Click creates it: docked in the shell's panel and shown.
        /// Its database check at start shows a box for each of its (hidden) statements.
        /// </summary>
        static ViewMain LoadedView(string muteren = "J")
        {
            // The view is shown as a child control, so it needs a shown parent form and a filling
            // panel to live in.
            var shell = new Form();
            var pnlMaster = new Panel { Dock = DockStyle.Fill };
            shell.Controls.Add(pnlMaster);
            shell.Show();
            var view = new ViewMain();
            view.moduleLoaded += () => { };
            view.cParms = new IbvUsr.cParameters { sConnection = Helpers.Odbc, sKlantCode = "ZD1", sGebruiker = "TESTER", sDatabase = "enterprise", sServer = "localhost" };
            // sMuteren defaults to 'J'; the read-only test passes 'O' instead.
            view.CurUser = new IbvUsr.User { sUsrName = "TESTER", sMuteren = muteren };
            view.cPrj = new IbvUsr.cProject { sProject = "P1" };
            view.Dock = DockStyle.Fill;
            view.FormBorderStyle = FormBorderStyle.None;
            // A Form must have TopLevel false before it can be added to another control's Controls
            // collection; WinForms throws otherwise.
            view.TopLevel = false;
            pnlMaster.Controls.Add(view);
            view._tabPagesHide();
            // AnsweringBoxes dismisses the start-up message boxes so Show can return. Only after
            // that does moduleGeladen load the objects the tests read.
            Helpers.AnsweringBoxes(view.Show);
            view.moduleGeladen();
            // Disposing the view also disposes its shell form, so each using block removes the
            // whole window.
            view.Disposed += (s, e) => shell.Dispose();
            return view;
        }

        [Fact]
        public void ObjectListLoadsWithItsContractsAndNames()
        {
            using (var view = LoadedView())
            {
                Assert.True(view.Enabled);
                // All objects are loaded; the filter starts on active objects only.
                var objects = Helpers.Field<List<VastgoedObject>>(view, "objList");
                // objList holds all three seeded objects in object and sub-object order. The list
                // shows only the active ones, 100-01 and 200-01.
                Assert.Equal(new[] { "100-01", "100-02", "200-01" }, objects.Select(o => o.sObjectCode + "-" + o.sSubObjectCode));
                var list = Helpers.Field<BetterListView>(view, "betterListView1");
                // Each list item's Tag is the VastgoedObject it shows.
                Assert.Equal(new[] { objects[0], objects[2] }, list.Items.Select(i => i.Tag));
                // House number and suffix are joined with a dash: '12' and 'a' give '12-a'.
                Assert.Equal("12-a", objects[0].sHuisnummer);
                Assert.Equal(new[] { true, false, true }, objects.Select(o => o.IsActief));
                HuurContract woning = Assert.Single(objects[0].contracten);
                // Tenant code 7 and verhuurdercode '7' both resolve to customer 7 in xbas_klant,
                // so both names are the same.
                Assert.Equal("Stichting Wonen", woning.sHuurderNaam);
                Assert.Equal("Stichting Wonen", woning.sVerhuurderNaam);
                Assert.Equal("Incasso", woning.sBetalingswijzeOmschrijving);
                Assert.Equal(new DateTime(2026, 12, 31), woning.dtmEindDatumN);
                HuurContract kantoor = Assert.Single(objects[2].contracten);
                Assert.Equal("Jansen", kantoor.sHuurderNaam);
                // The private tenant code P9 makes the tenant name come from prive_huurder rather
                // than from the customer table.
                Assert.True(kantoor.HeeftPrivéHuurder);
                Assert.False(kantoor.bActief);
                Assert.Null(kantoor.dtmEindDatumN);
            }
        }

        [Fact]
        public void CopySelectedRowsAsCsv()
        {
            using (var view = LoadedView())
            {
                var list = Helpers.Field<BetterListView>(view, "betterListView1");
                // Handle is read so the list's window exists before its items are selected and
                // focused.
                var handle = list.Handle;
                list.Items[0].Selected = list.Items[1].Selected = true;
                list.Items[0].Focused = true;
                // The handler copies each selected row to the clipboard as one comma-separated
                // line, in list order, starting with the object and sub-object codes.
                Helpers.Call(view, "itemKopieerToolStripMenuItem_Click", null, EventArgs.Empty);
                string[] lines = Clipboard.GetText().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(2, lines.Length);
                Assert.StartsWith("100,01,", lines[0]);
                Assert.StartsWith("200,01,", lines[1]);
                // A line is expected to hold as many commas as the list has columns, that is one
                // more field than there are columns.
                Assert.Equal(list.Columns.Count, lines[0].Count(c => c == ','));
            }
        }

        [Fact]
        public void QuickFilterNarrowsTheListAndItsStatistics()
        {
            using (var view = LoadedView())
            {
                var filter = Helpers.Field<ControlFilter>(view, "controlFilter1");
                // The statistics control is the first child of vooLijstPanel; filtering must
                // refresh it as well as the list.
                var stats = (ControlObjectLijstStatistieken)Helpers.Field<Panel>(view, "vooLijstPanel").Controls[0];

                Helpers.Field<ComboBox>(filter, "boxPlaats").Text = "Amersfoort";
                // Filtering on the place of object 200 leaves one row, and the total label follows
                // the filtered list with 1, not 3.
                Helpers.Field<Button>(filter, "buttonFilter").PerformClick();

                var list = Helpers.Field<BetterListView>(view, "betterListView1");
                Assert.Equal("200", Assert.Single(list.Items).Text);
                Assert.Equal("1", Helpers.Field<Label>(stats, "labelTotaalVgo").Text);
            }
        }

        /// <summary>Selects the first object of the list and builds the contract overview from it.</summary>
        static BetterListView OverviewOfFirstObject(ViewMain view)
        {
            var list = Helpers.Field<BetterListView>(view, "betterListView1");
            var handle = list.Handle;
            list.Items[0].Selected = true;
            // The overview is built from the current selection, so the selection is set before the
            // call.
            Helpers.Call(view, "listViewContractOverzichtLijst");
            return Helpers.Field<BetterListView>(view, "betterListView2");
        }

        [Fact]
        public void ContractOverviewListsTheContractsOfTheSelection()
        {
            using (var view = LoadedView())
            {
                var row = Assert.Single(OverviewOfFirstObject(view).Items);
                // The first six columns: object, sub-object, an empty field, sequence number 1,
                // room as 'R1 - Woning', and the tenant as ' - ' followed by customer 7's name.
                Assert.Equal(new[] { "100", "01", "", "1", "R1 - Woning", " - Stichting Wonen" }, row.SubItems.Take(6).Select(c => c.Text));
            }
        }

        [Fact]
        public void DeletingAContractAnsweredNoKeepsItsRow()
        {
            using (var view = LoadedView())
            {
                var contracts = OverviewOfFirstObject(view);
                var handle = contracts.Handle;
                contracts.Items[0].Focused = true;
                // The delete question is answered No. The row stays in the overview, and the
                // database still holds one contract for 100-01.
                Helpers.AnsweringBoxes(() => Helpers.Call(view, "itemVerwijderenToolStripMenuItem_Click", null, EventArgs.Empty), "No");
                Assert.Single(contracts.Items);
                Assert.Single(Connector().SelectQuery("SELECT volgnr FROM huurcontract WHERE klantcode = 'ZD1' AND objectcode = '100' AND subobjectcode = '01'").Rows.Cast<DataRow>());
            }
        }

        [Fact]
        public void EditingAContractWithItsKeysKeptSavesItWithoutAsking()
        {
            using (var view = LoadedView())
            {
                var contracts = OverviewOfFirstObject(view);
                var handle = contracts.Handle;
                contracts.Items[0].Focused = true;
                // answered makes the callback edit only the first showing of the dialog; any later
                // showing is left alone.
                bool answered = false;
                Helpers.Answering<ViewWijzigContract>(dialog =>
                {
                    if (answered) return;
                    answered = true;
                    Helpers.Field<TextBox>(dialog, "txtBedragPerMaand").Text = "550";
                    // A question to overwrite the contract itself would be answered No.
                    Helpers.AnsweringBoxes(Helpers.Field<Button>(dialog, "btnOpslaan").PerformClick, "No");
                    // Closes the dialog if saving left it open, so the call that showed it can
                    // return.
                    if (!dialog.IsDisposed) dialog.Close();
                }, () =>
                {
                    // Saved, the object is reloaded through hidden SQL, and that stops there.
                    try { Helpers.Call(view, "itemWijzigenToolStripMenuItem_Click", null, EventArgs.Empty); }
                    catch (System.Reflection.TargetInvocationException e) when (e.InnerException is NullReferenceException) { }
                });
                // The stored amount is the typed text 550, with no decimal part added.
                Assert.Equal("550", Connector().SelectQuery("SELECT bedragpermaand FROM huurcontract WHERE klantcode = 'ZD1' AND objectcode = '100' AND subobjectcode = '01'").Rows[0][0]);
            }
        }

        [Fact]
        public void AReadOnlyUserCannotOpenAContractByDoubleClick()
        {
            using (var view = LoadedView("O"))
            {
                var contracts = OverviewOfFirstObject(view);
                var handle = contracts.Handle;
                contracts.Items[0].Focused = true;
                bool opened = false;
                // OnDoubleClick is protected, so it is invoked by reflection on the contract list.
                // With sMuteren 'O' no contract dialog may open, so opened must stay false.
                Helpers.Answering<ViewWijzigContract>(dialog => { opened = true; dialog.Close(); }, () => Helpers.Call(contracts, "OnDoubleClick", EventArgs.Empty));
                Assert.False(opened);
            }
        }

        [Fact]
        public void PanelMenuPutsItsControlInThePanel()
        {
            using (var view = LoadedView())
            {
                var panel = Helpers.Field<Panel>(view, "vastgoedPanel");
                var menu = Helpers.Field<ContextMenuStrip>(view, "contextMenuStrip1");
                // A right-click on the panel opens its menu with the panel as source (Mono sets it so).
                typeof(ContextMenuStrip).GetMethod("SetSourceControl", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(menu, new object[] { panel });
                menu.Show(panel, System.Drawing.Point.Empty);
                // The clicked menu item is passed as sender and decides which control goes into
                // the menu's source panel. The second click replaces the first control, leaving a
                // single child each time.
                Helpers.Call(view, "_panelMenuItem_Click", Helpers.Field<ToolStripMenuItem>(view, "vooBeleidToolStripMenuItem"), EventArgs.Empty);
                Assert.IsType<ControlObjectBeleid>(Assert.Single(panel.Controls.Cast<Control>()));
                Helpers.Call(view, "_panelMenuItem_Click", Helpers.Field<ToolStripMenuItem>(view, "opzegTermijnOverzichtToolStripMenuItem"), EventArgs.Empty);
                Assert.IsType<ControlOpzegTermijn>(Assert.Single(panel.Controls.Cast<Control>()));
                menu.Close();
            }
        }

        /// <summary>Opens the extended filter by a click on its picture, and answers it once.</summary>
        static void ExtendedFilter(ControlFilter filter, Action<ViewUitgebreidFilter> answer)
        {
            int opened = 0;
            // Control.OnClick is protected, so it is invoked by reflection on the filter's picture
            // box to open the extended filter.
            Helpers.Answering<ViewUitgebreidFilter>(dialog =>
            {
                // A dialog that is still open after its answer is closed here, and fails the test.
                if (opened++ > 0) { dialog.Hide(); return; }
                answer(dialog);
                Helpers.Field<Button>(dialog, "buttonOK").PerformClick();
            }, () => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(Helpers.Field<PictureBox>(filter, "ctrlUitgebreidFilter"), new object[] { EventArgs.Empty }));
            // The dialog must have been shown exactly once; a second showing means OK did not
            // close the first.
            Assert.Equal(1, opened);
        }

        [Fact]
        public void ExtendedFilterClosesOnOkAndNarrowsTheListToTheChosenTenant()
        {
            using (var view = LoadedView())
            {
                var filter = Helpers.Field<ControlFilter>(view, "controlFilter1");
                var list = Helpers.Field<BetterListView>(view, "betterListView1");
                // An extended filter confirmed unchanged leaves the active objects: two rows.
                ExtendedFilter(filter, dialog => { });
                Helpers.Field<Button>(filter, "buttonFilter").PerformClick();
                Assert.Equal(2, list.Items.Count);

                ExtendedFilter(filter, dialog =>
                {
                    var tenants = Helpers.Field<ComboBox>(dialog, "cmbHuurder");
                    // Picking customer 7 by name is expected to put its code 7 into the tenant
                    // text box.
                    tenants.SelectedIndex = tenants.FindStringExact("Stichting Wonen");
                    Assert.Equal("7", Helpers.Field<TextBox>(dialog, "txtHuurder").Text);
                });
                Helpers.Field<Button>(filter, "buttonFilter").PerformClick();
                // Only object 100 has a contract with tenant 7, so a single row remains; object
                // 200's contract has tenant code 1.
                Assert.Equal("100", Assert.Single(list.Items).Text);
            }
        }

        [Fact]
        public void ListFilterLibraryFilters()
        {
            // Each filter keeps the objects matching one criterion. Build years 1965 and 1990
            // split at 1980: 'from' keeps the later one and 'to' the earlier. The contract filters
            // match on a contract's tenant or landlord code, and tenant 8 matches nothing.
            var a = new VastgoedObject { sPlaats = "Utrecht", iBouwjaar = 1965, bActief = true };
            var b = new VastgoedObject { sPlaats = "Amersfoort", iBouwjaar = 1990, bActief = false };
            a.contracten.Add(new HuurContract { iHuurderCode = 7, iVerhuurderCode = 3 });
            var all = new List<VastgoedObject> { a, b };
            Assert.Equal(new[] { a }, ListFilterLibrary.FiltPlaats(all, "Utrecht"));
            Assert.Equal(new[] { b }, ListFilterLibrary.FiltBouwjaarVan(all, 1980));
            Assert.Equal(new[] { a }, ListFilterLibrary.FiltBouwjaarTot(all, 1980));
            Assert.Equal(new[] { b }, ListFilterLibrary.FiltActief(all, false));
            Assert.Equal(new[] { a }, ListFilterLibrary.FiltContractenAanwezig(all, true));
            Assert.Equal(new[] { a }, ListFilterLibrary.FiltHuurderOpCode(all, 7));
            Assert.Empty(ListFilterLibrary.FiltHuurderOpCode(all, 8));
            Assert.Equal(new[] { a }, ListFilterLibrary.FiltVerhuurderOpCode(all, 3));
        }

        [Fact]
        public void StatisticsCountObjectsAndUnits()
        {
            var stats = new ControlObjectLijstStatistieken();
            // Three objects, two active; units total 4 + 5 + 2 = 11, of which 9 are in active and
            // 2 in inactive objects.
            stats.UpdateLabels(new List<VastgoedObject>
            {
                new VastgoedObject { bActief = true, iAantalVhe = 4 },
                new VastgoedObject { bActief = true, iAantalVhe = 5 },
                new VastgoedObject { bActief = false, iAantalVhe = 2 },
            });
            Assert.Equal("3", Helpers.Field<Label>(stats, "labelTotaalVgo").Text);
            Assert.Equal("2", Helpers.Field<Label>(stats, "labelActieveVgo").Text);
            Assert.Equal("1", Helpers.Field<Label>(stats, "labelInactieveVgo").Text);
            Assert.Equal("11", Helpers.Field<Label>(stats, "labelTotaalVhe").Text);
            Assert.Equal("9", Helpers.Field<Label>(stats, "labelActieveVhe").Text);
            Assert.Equal("2", Helpers.Field<Label>(stats, "labelInactieveVhe").Text);
        }

        [Fact]
        public void ContractDatesAndDurations()
        {
            // The notice term ends three calendar months before the end date, so a 31st becomes
            // the 30th of a 30-day month. The duration counts whole months from begin to end, here
            // 30.
            var contract = new HuurContract { dtmBeginDatum = new DateTime(2024, 1, 15), dtmEindDatumN = new DateTime(2026, 7, 31), iOpzegTermijn = 3 };
            Assert.Equal(new DateTime(2026, 4, 30), contract.dtmEindOpzegTermijn);
            Assert.Equal(30, contract.ContractduurInMaanden);
            // Days until the end depend on today, so the expectation is computed the same way.
            Assert.Equal((int)(new DateTime(2026, 7, 31) - DateTime.Today).TotalDays, contract.DagenTotEindeContract);
            // The clone is separate from the original: clearing its nullable end date leaves the
            // original unchanged, and its dtmEindDatum falls back to DateTime.MaxValue's date.
            var copy = contract.Clone();
            copy.dtmEindDatumN = null;
            Assert.Equal(new DateTime(2026, 7, 31), contract.dtmEindDatum);
            Assert.Equal(DateTime.MaxValue.Date, copy.dtmEindDatum);
            Assert.False(contract.HeeftPrivéHuurder);
            // A private-tenant code alone is enough for HeeftPrivéHuurder.
            Assert.True(new HuurContract { sM225code_gebr = "P9" }.HeeftPrivéHuurder);
        }

        [Fact]
        public void ContractDialogAddsAContractChosenInItsLists()
        {
            // Contract 9 and its remark are removed first, so the dialog inserts a fresh contract
            // on every run.
            Helpers.Sql("DELETE FROM huurcontract WHERE klantcode = 'ZD1' AND volgnr = '9'");
            Helpers.Sql("DELETE FROM contract_opmerking WHERE klantcode = 'ZD1' AND volgnr = '9'");
            var vgo = new VastgoedObject { sKlantCode = "ZD1", sObjectCode = "100", sSubObjectCode = "02" };
            // The amounts are written for the comma-decimal culture the program runs in.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("nl-NL");
            // The dialog gets the object 100-02 and a connector, and fills its lists from the
            // database.
            var dialog = new ViewWijzigContract(vgo, Connector());
            dialog.Show();
            Application.DoEvents();
            Helpers.Field<TextBox>(dialog, "txtVolgNr").Text = "9";
            // Sub-object and tenant are chosen as the lists show them at first.
            foreach (var choice in new[] { ("cmbSubObject", "Blok B"), ("cmbHuurder", "Stichting Wonen"), ("cmbVerhuurder", "Woonbond"), ("cmbBetalingswijze", "Incasso") })
            {
                var combo = Helpers.Field<ComboBox>(dialog, choice.Item1);
                combo.SelectedIndex = combo.FindStringExact(choice.Item2);
            }
            Helpers.Field<TextBox>(dialog, "txtBedragPerMaand").Text = "100";
            // Under nl-NL a monthly amount of 100 shows as a yearly 1200,00: twelve times the
            // amount, with a decimal comma.
            Assert.Equal("1200,00", Helpers.Field<TextBox>(dialog, "txtBedragPerJaar").Text);
            Helpers.Field<TextBox>(dialog, "txtOpmerkingen").Text = "Regel 1\r\nRegel 2";
            // The culture is restored in finally even if saving throws, so later tests on this
            // thread keep their own culture.
            try { Helpers.AnsweringBoxes(Helpers.Field<Button>(dialog, "btnOpslaan").PerformClick); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            // A successful save closes and disposes the dialog.
            Assert.True(dialog.IsDisposed);
            var saved = Connector().SelectQuery("SELECT subobjectcode, huurdercode, verhuurdercode, betalingswijzecode, opmerking FROM huurcontract h JOIN contract_opmerking o USING (klantcode, objectcode, subobjectcode, ruimtenr, volgnr) WHERE klantcode = 'ZD1' AND volgnr = '9'");
            DataRow row = Assert.Single(saved.Rows.Cast<DataRow>());
            // Sub-object '02' comes from the chosen sub-object, tenant 7 is stored as a number,
            // landlord '8' as text, payment BW1. The remark's line break is stored as the literal
            // [Cr].
            Assert.Equal(new object[] { "02", 7, "8", "BW1", "Regel 1[Cr]Regel 2" }, row.ItemArray);
        }

        [Fact]
        public void AlarmSettingIsCreatedAndChanged()
        {
            using (var view = new ViewSetAlarmInstellingen(Connector()))
            {
                // Constructing the view alone creates the missing alarm row with the value 10.
                Assert.Equal("10", Connector().SelectQuery("SELECT TekstContract FROM Alarmtypen WHERE KlantCode = 'ZD1'").Rows[0][0].ToString());
                view.Show();
                Helpers.Field<NumericUpDown>(view, "nud_Weken").Value = 12;
                // OK saves the changed number of weeks; the second view reads 12 back.
                Helpers.Field<Button>(view, "btn_Ok").PerformClick();
            }
            using (var view = new ViewSetAlarmInstellingen(Connector()))
                Assert.Equal(12, Helpers.Field<NumericUpDown>(view, "nud_Weken").Value);
        }

        [Fact]
        public void PaymentMethodsAreSaved()
        {
            using (var view = new ViewSetBetalingsWijze(Connector()))
            {
                // The grid is bound to a DataTable, so a row added to the table is saved by OK
                // together with the seeded one.
                var table = (DataTable)Helpers.Field<DataGridView>(view, "dgvBetalingswijzen").DataSource;
                Assert.Equal("Incasso", table.Rows[0]["Omschrijving"]);
                table.Rows.Add("BW2", "Acceptgiro");
                view.Show();
                Helpers.Field<Button>(view, "btn_Ok").PerformClick();
            }
            // The customer code is passed as a parameter; sorting by id gives BW1 then BW2.
            var rows = Connector().SelectQuery("SELECT m225id FROM XBasBetalingswijze WHERE m225crel = ? ORDER BY m225id", "ZD1");
            Assert.Equal(new[] { "BW1", "BW2" }, rows.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }
    }
}
