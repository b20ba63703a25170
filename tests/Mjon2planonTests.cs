/*
 * Tests the Planon conversion form against a database filled for customer PLN1. The static
 * constructor clears and refills eight tables once, so every test starts from the same objects,
 * card, element lines and lookups. Start puts the Excel template and an optional mapping file
 * beside the test host, shows the form and pumps messages so its lists fill. The tests then check
 * the filled lists, that label edits are saved to and reloaded from the mapping file, and that the
 * text and Excel exports split mapped rows from unmapped ones.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ComponentOwl.BetterListView;
using mjon2planon;
using OfficeOpenXml;
using Xunit;

namespace tests
{
    public class Mjon2planonTests
    {
        static readonly string XmlDir = Path.Combine(Application.StartupPath, "xml");
        static readonly string Mapping = Path.Combine(XmlDir, "planoncodes.xml");

        /// <summary>
        /// Runs once before the first test; deleting first makes reruns start from the same rows.
        /// </summary>
        static Mjon2planonTests()
        {
            foreach (var table in new[] { "i600", "m700", "m720", "m218", "m260", "m226", "m200", "i242" })
                Helpers.Sql($"DELETE FROM {table} WHERE i400code = 'PLN1'");
            // Object 23/01 is marked 'N', and the list test expects only the two other objects as
            // cards.
            Helpers.Sql("INSERT INTO i600 VALUES ('PLN1', '21', '03', 'Woning A', 'J'), ('PLN1', '22', '01', 'Woning B', 'J'), ('PLN1', '23', '01', 'Gesloopt', 'N')");
            Helpers.Sql("INSERT INTO m700 VALUES ('PLN1', '21', '03', 7, 'J')");
            // The first line has a matching m218 row (31, 2, 'A', '350') and so gets the physical
            // name KOZ-01; the second has none and cost code 'XX' has no m226 row, so it ends up
            // among the unmapped with an empty trade.
            Helpers.Sql("INSERT INTO m720 (i400code, i600code, i500code, m700nr, i640nr, i200nr, i202nr, t202code, spnr, m260code, omschr1, omschr2, aantal_eh, aantal_eh_tot, mat_eenheid, m238code, cyclus, eerstejaar, laatstejaar, m226code, tobedrag, m200code) VALUES " +
                "('PLN1', '21', '03', 7, 1, 31, 2, 'A', 1, '350', 'Kozijn', 'schilderen', 4, 8, 'st', 'R1', 6, 2027, 2040, 'C1', 250.00, 'H'), " +
                "('PLN1', '21', '03', 7, 1, 52, 1, 'B', 2, '400', 'Ketel', 'vervangen', 1, 1, 'st', 'R2', 0, 2030, 2030, 'XX', 900.00, 'H')");
            Helpers.Sql("INSERT INTO m218 (i400code, i200nr, i202nr, t202code, m260code, fysnaam) VALUES ('PLN1', 31, 2, 'A', '350', 'KOZ-01')");
            Helpers.Sql("INSERT INTO m260 VALUES ('PLN1', '350', 'Schilderwerk'), ('PLN1', '400', 'Vervanging')");
            Helpers.Sql("INSERT INTO m226 VALUES ('PLN1', 'C1', 'Schilder')");
            Helpers.Sql("INSERT INTO m200 (i400code, code, i242nr) VALUES ('PLN1', 'H', 1)");
            Helpers.Sql("INSERT INTO i242 VALUES ('PLN1', 1, 21.00)");
        }

        /// <summary>
        /// The form as Program starts it, shown, with the given mapping file. The form reads its
        /// files beside the running program, here the test host, so the template is put there.
        /// </summary>
        static frmPlanonConversie Start(string mappingXml)
        {
            Directory.CreateDirectory(XmlDir);
            // The copy overwrites, which restores the full template after the Excel test replaces
            // it with a one-sheet workbook.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xml", "planon_codes.xlsx"), Path.Combine(XmlDir, "planon_codes.xlsx"), true);
            // A null mapping deletes the file, so the form starts with no Planon codes.
            if (mappingXml == null) File.Delete(Mapping); else File.WriteAllText(Mapping, mappingXml);
            var form = new frmPlanonConversie { sConnection = Helpers.Odbc, sKlant = "PLN1" };
            form.Show();
            // Pumping messages lets the form finish showing, so its lists are filled before the
            // test reads them.
            Application.DoEvents();
            return form;
        }

        const string OneMapping = "<plancodes><tabel><planon>PLN-21</planon><i600>21</i600><i500>03</i500></tabel></plancodes>";

        /// <summary>
        /// Takes the texts of the first four columns of a row.
        /// </summary>
        static string[] Texts(BetterListViewItem item) => Enumerable.Range(0, 4).Select(i => item.SubItems[i].Text).ToArray();

        [Fact]
        public void ShownFillsTheCardsAndThePlanonCodes()
        {
            using (var form = Start(OneMapping))
            {
                var cards = Helpers.Field<BetterListView>(form, "blvCynefen");
                var planon = Helpers.Field<BetterListView>(form, "blvPln");
                Assert.Equal(2, cards.Items.Count);
                Assert.Equal(new[] { "21", "03", "7", "Woning A" }, Texts(cards.Items[0]));
                // Object 22/01 has no m700 row, so its card column stays empty.
                Assert.Equal(new[] { "22", "01", "", "Woning B" }, Texts(cards.Items[1]));
                Assert.Equal(new[] { "PLN-21", "21", "03", "Woning A" }, Texts(planon.Items[0]));
                // Object 22/01 has no mapping, so its Planon label is empty.
                Assert.Equal("", planon.Items[1].Text);
            }
        }

        [Fact]
        public void EditingAPlanonLabelTwiceKeepsOneMappingWithTheLastCode()
        {
            using (var form = Start(OneMapping))
            {
                var planon = Helpers.Field<BetterListView>(form, "blvPln");
                // Item 1 is object 22/01, which has no mapping at the start.
                planon.Items[1].Focused = true;
                Helpers.Call(planon, "OnAfterLabelEdit", new LabelEditEventArgs(1, "PLN-22"));
                Helpers.Call(planon, "OnAfterLabelEdit", new LabelEditEventArgs(1, "PLN-22-01"));
            }
            // The mapping file is read after the form is disposed; one row per object shows that
            // the second edit replaced the first instead of adding a row.
            var saved = new System.Data.DataSet();
            saved.ReadXml(Mapping);
            var rows = saved.Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => $"{r["planon"]}|{r["i600"]}|{r["i500"]}");
            Assert.Equal(new[] { "PLN-21|21|03", "PLN-22-01|22|01" }, rows.OrderBy(r => r));
            // A fresh form started with the saved file must show the last code, so the edit
            // survives a reload.
            using (var form = Start(File.ReadAllText(Mapping)))
                Assert.Equal("PLN-22-01", Helpers.Field<BetterListView>(form, "blvPln").Items[1].Text);
        }

        [Fact]
        public void TxtExportWritesMappedRowsAndTheUnmappedToErr()
        {
            // The unmapped rows go to a file with the same name and the extension .err.
            string file = Path.Combine(Path.GetTempPath(), "21.03.txt");
            using (var form = Start(OneMapping))
            {
                Helpers.Field<BetterListView>(form, "blvCynefen").Items[0].Focused = true;
                // Message boxes the export shows are answered so the call returns.
                Helpers.AnsweringBoxes(() => Helpers.Call(form, "_ExportTxt", file));
            }
            string[] lines = File.ReadAllLines(file);
            string[] header = lines[0].Split('\t');
            Assert.Equal(56, header.Length);
            // One header line and one data row: only the first element line is mapped.
            Assert.Equal(2, lines.Length);
            string[] row = lines[1].Split('\t');
            Assert.Equal(header.Length, row.Length);
            // Finds the nth column with the given name, since a name such as Name appears more
            // than once in the header.
            string Field(string[] r, string name, int nth = 0) => r[Enumerable.Range(0, header.Length).Where(i => header[i] == name).ElementAt(nth)];
            Assert.Equal("PLN-21", Field(row, "PropertyRef"));
            Assert.Equal("UsrBuildingElement", Field(row, "BOType"));
            Assert.Equal("KOZ-01", Field(row, "BaseAssetRef"));
            // Built from i200nr 31, i202nr 2 and t202code A: "31" + "2" + "A" gives "312A".
            Assert.Equal("312A", Field(row, "BaseStandardAssetRef"));
            Assert.Equal("Kozijn schilderen", Field(row, "Name"));
            Assert.Equal("3", Field(row, "ActivityTypeRef"));
            Assert.Equal("1", Field(row, "ActivityCategoryRef"));
            Assert.Equal("KOZ-01", Field(row, "Code"));
            // The second Name column holds the m260 description for code 350.
            Assert.Equal("Schilderwerk", Field(row, "Name", 1));
            Assert.Equal("Schilder", Field(row, "TradeRef"));
            Assert.Equal("P", Field(row, "SvaWorktype"));
            Assert.Equal("", Field(row, "ActivityDefinitionCostTypeRef"));
            // 62.5 equals tobedrag 250 over aantal_eh 4; 50 equals 4 of aantal_eh_tot 8; 21 comes
            // from m200 code H through i242nr 1.
            Assert.Equal(62.5, double.Parse(Field(row, "PricePerUnit")), 2);
            Assert.Equal(50.0, double.Parse(Field(row, "PercentageToBeCompleted")), 2);
            Assert.Equal(21.0, double.Parse(Field(row, "VatTariffRef")), 2);
            Assert.Equal("0", Field(row, "DiscountSurchargePerc"));

            string[] errors = File.ReadAllLines(Path.ChangeExtension(file, "err"));
            string[] error = Assert.Single(errors).Split('\t');
            Assert.Equal(header.Length, error.Length);
            Assert.Equal("UsrM&Eassets", Field(error, "BOType"));
            Assert.Equal("NIET GEVONDEN", Field(error, "BaseAssetRef"));
            Assert.Equal("", Field(error, "TradeRef"));
            // The mapped row, with cyclus 6, expects P, and this row, with cyclus 0, expects A.
            Assert.Equal("A", Field(error, "SvaWorktype"));
        }

        [Fact]
        public void XlsxExportFillsTheTemplateSheets()
        {
            string file = Path.Combine(Path.GetTempPath(), "21.03.xlsx");
            File.Delete(file);
            // Started without a mapping file, so the property reference has no Planon code to use.
            using (var form = Start(null))
            {
                Helpers.Field<BetterListView>(form, "blvCynefen").Items[0].Focused = true;
                Helpers.AnsweringBoxes(() => Helpers.Call(form, "_ExportXls", file));
            }
            using (var book = new ExcelPackage(new FileInfo(file)))
            {
                // Mapped rows go to one sheet and unmapped rows to the next.
                var mapped = book.Workbook.Worksheets[1];
                var unmapped = book.Workbook.Worksheets[2];
                Assert.Equal("PropertyRef", mapped.Cells[1, 1].Text);
                // With no mapping, the property reference is the object's two codes joined by a
                // dot.
                Assert.Equal("21.03", mapped.Cells[2, 1].Text);
                Assert.Equal("KOZ-01", mapped.Cells[2, 5].Text);
                Assert.Equal("", mapped.Cells[3, 1].Text);
                Assert.Equal("NIET GEVONDEN", unmapped.Cells[2, 5].Text);
                Assert.Equal("Schilder", mapped.Cells[2, 37].Text);
                Assert.Equal("", unmapped.Cells[3, 1].Text);
            }

            // A template with one sheet has no place for the unmapped row: the error is shown,
            // not the message that the card was exported.
            File.Delete(file);
            var captions = new System.Collections.Generic.List<string>();
            using (var form = Start(null))
            {
                // The template is replaced after Start, because Start copies the full template
                // back.
                using (var template = new ExcelPackage())
                {
                    template.Workbook.Worksheets.Add("Blad1");
                    template.SaveAs(new FileInfo(Path.Combine(XmlDir, "planon_codes.xlsx")));
                }
                Helpers.Field<BetterListView>(form, "blvCynefen").Items[0].Focused = true;
                Helpers.Answering<Form>(box => { captions.Add(box.Text); box.Close(); },
                    () => Helpers.Call(form, "_ExportXls", file), box => box.GetType().Name.Contains("MessageBox"));
            }
            // Exactly one box, with an empty caption, and no file written.
            Assert.Equal(new[] { "" }, captions);
            Assert.False(File.Exists(file));
        }
    }
}
