/*
 * Exercises the object module against a live ODBC database. A static constructor seeds a register
 * table, infrastructure rows and issued ledgers once, before the class is first used. Each test
 * builds the module through Hosted, which shows it and fills its main list by hand with project
 * and location keys. Tests then set controls or focus through the reflection helpers, invoke
 * private handlers, and check list contents, rows read back from the database or a written zip
 * archive. The last test calls private static helpers directly by reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ComponentOwl.BetterListView;
using IbvUsr;
using Xunit;

namespace tests
{
    public class ObjectenTests
    {
        /// <summary>
        /// Each table is cleared of its test keys before the inserts, so reruns against the same
        /// database start from the same rows; ob1 is created if absent and then emptied whole.
        /// </summary>
        static ObjectenTests()
        {
            Helpers.Sql("CREATE TABLE IF NOT EXISTS ob1 (aanvraagnr VARCHAR(20), projectid INT, locatienr INT)");
            Helpers.Sql("DELETE FROM ob1");
            Helpers.Sql("INSERT INTO ob1 VALUES ('A1', 12, 3), ('A2', 12, 4)");
            Helpers.Sql("DELETE FROM infrastruct WHERE aanvraagnr IN ('A1', 'A2')");
            Helpers.Sql("INSERT INTO infrastruct (aanvraagnr, user) VALUES ('A1', ''), ('A2', '')");
            Helpers.Sql("DELETE FROM afgegeven WHERE aanvraagnr = 'ob1'");
            // Three issued ledgers for aanvraagnr 'ob1', the same string as the customer code
            // Hosted sets: two at project 12 location 3 on different streets, and one at location
            // 4 on the same street as the first.
            Helpers.Sql("INSERT INTO afgegeven (aanvraagnr, projectid, locatienr, flegger, uitgifte, user, straat, huisnr, towm) VALUES " +
                "('ob1', 12, 3, 'L-0042', '2026-01-05', 'piet', 'Dorpsstraat', '7', 'aannemer'), " +
                "('ob1', 12, 3, 'L-0043', '2026-02-01', 'jan', 'Kerkweg', '1', 'gemeente'), " +
                "('ob1', 12, 4, 'L-0044', '2026-02-02', 'piet', 'Dorpsstraat', '9', 'aannemer')");
        }

        /// <summary>The module as mainmodule creates it, shown, with the register's rows in its list.</summary>
        static objecten.objecten Hosted(List<string> events)
        {
            // The module gets a connection, customer code ob1, a project with bMuteer set and a
            // comma decimal, a user and an empty filter set.
            var module = new objecten.objecten
            {
                cParms = new cParameters { sConnection = Helpers.Odbc, sKlantCode = "ob1", sGebruiker = "tester" },
                cPrj = new cProject { sProject = "P1", bMuteer = true, sDecimal = "," },
                CurUser = new User { sUsrName = "tester" },
                cFilters = new cFilterNaam(),
            };
            // Handlers are attached before Show, so the event raised while loading is recorded;
            // the first test expects exactly one 'loaded' entry afterwards.
            module._Send_CloseDelay += () => events.Add("loaded");
            module._Send_SelectieChanged += () => events.Add("selection");
            module.Show();
            Application.DoEvents();
            var list = Helpers.Field<BetterListView>(module, "mainList");
            // Each key 'project|location' becomes one row with its two parts in NameColumn and
            // CodeColumn. Item 0 stands for 12/3 and item 1 for 12/4. Every other column gets an
            // empty subitem, so indexing by column index stays valid.
            foreach (var key in new[] { "12|3", "12|4" })
            {
                var item = list.Items.Add("");
                for (int i = 1; i < list.Columns.Count; i++) item.SubItems.Add("");
                item.SubItems[Helpers.Field<BetterListViewColumnHeader>(module, "NameColumn").Index].Text = key.Split('|')[0];
                item.SubItems[Helpers.Field<BetterListViewColumnHeader>(module, "CodeColumn").Index].Text = key.Split('|')[1];
            }
            return module;
        }

        [Fact]
        public void HostSurfaceRaisesItsEventsAndHandsTheSelectionBack()
        {
            var events = new List<string>();
            using (var module = Hosted(events))
            {
                // Only the load event has fired at this point; nothing is selected yet.
                Assert.Equal(new[] { "loaded" }, events);
                // Showing the selected record needs the hidden SQL; the selection event comes first.
                try { module._TObjectenShow(new List<clObject> { new clObject { sI600 = "12", sI500 = "4" } }); }
                catch (System.Data.Odbc.OdbcException) { }
                Assert.Contains("selection", events);
                // The module hands back the object it was asked to show: project 12, location 4,
                // the second list row.
                var selected = Assert.Single(module._TObjectenSelected());
                Assert.Equal("12/4", selected.sI600 + "/" + selected.sI500);
            }
        }

        [Fact]
        public void LedgerSearchFindsTheIssuedLedgersOfTheFocusedObject()
        {
            using (var module = Hosted(new List<string>()))
            {
                // Focusing row 0 makes 12/3 the object whose issued ledgers are searched.
                Helpers.Field<BetterListView>(module, "mainList").Items[0].Focused = true;
                // The first delegate fills in the search form and presses its accept button; the
                // second runs the handler that opens that form.
                Helpers.Answering<objecten.Zoeken>(search =>
                {
                    search.Controls.Find("txtZoek", false)[0].Text = "Dorps";
                    search.AcceptButton.PerformClick();
                }, () => Helpers.Call(module, "SearchAndLoad", null, EventArgs.Empty));
                var result = Helpers.Field<BetterListView>(module, "resultList");
                // Of the three seeded ledgers only L-0042 matches. It belongs to 12/3 and its
                // street contains 'Dorps'. L-0043 is also at 12/3 but on another street, and
                // L-0044 is on the matching street but at location 4. Subitem 0 holds the issue
                // date, 3 the user and 9 the ledger code.
                var row = Assert.Single(result.Items);
                Assert.Equal("2026-01-05", row.SubItems[0].Text);
                Assert.Equal("L-0042", row.SubItems[9].Text);
                Assert.Equal("piet", row.SubItems[3].Text);
            }
        }

        [Fact]
        public void SaveRecordWritesTheFieldsOfTheFocusedObject()
        {
            using (var module = Hosted(new List<string>()))
            {
                Helpers.Field<BetterListView>(module, "mainList").Items[0].Focused = true;
                // The four fields are written to infrastruct for the focused row; row 0's key 12/3
                // maps through ob1 to aanvraagnr A1.
                Helpers.Field<TextBox>(module, "cityBox").Text = "kees";
                // The apostrophe is expected back as a double quote in the stored street.
                Helpers.Field<TextBox>(module, "remarksBox").Text = "Laan 't Hof";
                Helpers.Field<TextBox>(module, "phoneBox").Text = "12";
                Helpers.Field<CheckBox>(module, "activeCheckBox").Checked = true;
                Helpers.Call(module, "SaveRecord", null, EventArgs.Empty);
            }
            // Read after the using block with a connector of its own, so the check sees what the
            // module wrote to the database.
            var rows = new Gdbc.GenericDbConnector(Gdbc.GenericDbConnector.ProviderTypes.odbc) { ConnectionString = Helpers.Odbc }
                .DBselect("SELECT aanvraagnr, user, straat, huisnr, isdef FROM infrastruct WHERE aanvraagnr IN ('A1', 'A2') ORDER BY aanvraagnr");
            // The boxes land in user, straat and huisnr, and the checkbox is stored in isdef as
            // '1'. A2, which was not focused, keeps its empty user.
            Assert.Equal(new object[] { "A1", "kees", "Laan \"t Hof", "12", "1" }, rows.Rows[0].ItemArray);
            Assert.Equal("", rows.Rows[1]["user"]);
        }

        [Fact]
        public void ZipExportHoldsTheSelectedLedgerFilesAndTheirIndex()
        {
            // A real file with content, so the archive has something to store for the first row.
            string ledger = Path.GetTempFileName();
            File.WriteAllText(ledger, "legger");
            // The save dialog opens on the target's folder: a folder of its own keeps it quick.
            string folder = Path.Combine(Path.GetTempPath(), "objecten-zip");
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            string target = Path.Combine(folder, "leggers.zip");
            using (var module = Hosted(new List<string>()))
            {
                var result = Helpers.Field<BetterListView>(module, "resultList");
                // Two result rows: L0 points at the temp file and L1 at a path that does not
                // exist. The path sits in subitem 9 and the others stay empty.
                foreach (var file in new[] { ledger, "/geen/bestand" })
                {
                    var item = result.Items.Add("L" + result.Items.Count);
                    for (int i = 1; i < 10; i++) item.SubItems.Add(i == 9 ? file : "");
                }
                // Handle is read so the list's window exists before items are selected.
                var handle = result.Handle;
                result.Items[0].Selected = result.Items[1].Selected = true;
                Helpers.Field<SaveFileDialog>(module, "saveDialog").FileName = target;
                // Only forms whose type name contains CommonDialog are answered, by clicking their
                // accept button, so the save dialog confirms the preset target file.
                Helpers.Answering<Form>(dialog => ((Button)dialog.AcceptButton).PerformClick(),
                    () => Helpers.Call(module, "ExportFilesToZip", ""), dialog => dialog.GetType().FullName.Contains("CommonDialog"));
            }
            using (var zip = Ionic.Zip.ZipFile.Read(target))
            {
                // The archive must carry the comment 'Leggers' and an entry for the existing file
                // named after its row text L0. Its index flegger.leg needs one line per selected
                // row: row text, a tab and the path for a stored file, and character 15 in place
                // of the tab for the missing one.
                Assert.Equal("Leggers", zip.Comment);
                Assert.Contains(zip.Entries, e => e.FileName.EndsWith(Path.GetFileName(ledger)) && e.FileName.StartsWith("L0"));
                var index = zip["flegger.leg"];
                using (var reader = new StreamReader(index.OpenReader()))
                {
                    string[] lines = reader.ReadToEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                    Assert.Equal("L0\t" + ledger, lines[0]);
                    Assert.Equal("L1" + (char)15 + "/geen/bestand", lines[1]);
                }
            }
        }

        [Fact]
        public void GradingRulesAndSqlText()
        {
            var type = typeof(objecten.objecten);
            // CategoryScore is private and static, so it is invoked with a null target. The test
            // expects 1 and 7 for two category strings and 0 for an unknown one.
            var categoryScore = type.GetMethod("CategoryScore", BindingFlags.Static | BindingFlags.NonPublic);
            Assert.Equal(1, categoryScore.Invoke(null, new object[] { "#7695" }));
            Assert.Equal(7, categoryScore.Invoke(null, new object[] { "#7685" }));
            Assert.Equal(0, categoryScore.Invoke(null, new object[] { "onbekend" }));

            // Builds the smallest table ComputeGrade reads: a key column and a category column,
            // both text.
            var grades = new DataTable();
            grades.Columns.Add("#9465");
            grades.Columns.Add("#9381");
            grades.Rows.Add("a", "#7803");   // 1
            grades.Rows.Add("a", "#7685");   // same key as the row before: not counted
            grades.Rows.Add("b", "#7685");   // 10
            grades.Rows.Add("c", "#7692");   // 3: 14 / 3 is 4.67, above 4
            using (var module = new objecten.objecten())
                Assert.Equal("#7689", Helpers.Call(module, "ComputeGrade", new DataView(grades)));

            // SqlText has a string and an object overload, so each is looked up by its exact
            // parameter type. Both overloads are expected to turn null into an empty string. The
            // string overload also doubles each single quote.
            var sqlText = type.GetMethod("SqlText", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(string) }, null);
            var sqlObject = type.GetMethod("SqlText", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(object) }, null);
            Assert.Equal("O''Brien", sqlText.Invoke(null, new object[] { "O'Brien" }));
            Assert.Equal("", sqlText.Invoke(null, new object[] { null }));
            Assert.Equal("", sqlObject.Invoke(null, new object[] { null }));
        }
    }
}
