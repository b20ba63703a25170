/*
 * Seeds cost lines for customer FR1 and runs the FilterRapport dialog over three objects. The XML
 * data set it writes to sTmpFile is read back. The test checks which objects remain, and how each
 * category's costs are spread over twenty yearly columns starting at iClStart. The expected
 * amounts follow from the seeded cycles, years, VAT and surcharge.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using cynefen_diversen;
using IbvUsr;
using Xunit;

namespace tests
{
    public class FilterRapportTests
    {
        static FilterRapportTests()
        {
            // Runs once, before the first test of the class; the deletes come first so that a
            // rerun starts from the same rows.
            foreach (var table in new[] { "m720", "m200", "i242", "m226", "opslag" })
                Helpers.Sql($"DELETE FROM {table} WHERE i400code = 'FR1'");
            const string columns = "(i400code, i600code, i500code, m700nr, i200nr, i202nr, t202code, aantal_eh, aantal_eh_tot, mat_prijs, aantal_uren, mat_eenheid, tarief, " +
                "mat_bedrag, uren_bedrag, totbedrag, eerstejaar, laatstejaar, cyclus, m200code, m226code)";
            // The 999 line belongs to object 11, which is inactive, so it must show up nowhere;
            // the checks below find no 999 or share of it in any column.
            Helpers.Sql("INSERT INTO m720 " + columns + " VALUES " +
                "('FR1', '10', '01', 5, 31, 1, 'A', 1, 1, 60, 2, 'st', 20, 60, 40, 100, 2030, 2040, 5, 'H', 'SCH'), " +
                "('FR1', '10', '01', 5, 31, 2, 'B', 1, 1, 200, 0, 'st', 0, 200, 0, 200, 2031, 2031, 0, 'H', 'XX'), " +
                "('FR1', '10', '01', 5, 31, 3, 'C', 1, 1, 0, 0, 'st', 0, 0, 0, 0, 2030, 2040, 1, 'H', 'TIM'), " +
                "('FR1', '11', '01', 6, 31, 1, 'A', 1, 1, 999, 0, 'st', 0, 999, 0, 999, 2030, 2030, 0, 'H', 'SCH'), " +
                "('FR1', '10', '01', 5, 31, 4, 'D', 1, 1, 100, 0, 'st', 0, 100, 0, 100, 2032, NULL, 10, 'H', 'TIM')");
            // Category H links to i242 row 1 with 21.00, the VAT of the expected amounts, and the
            // opslag row gives the 10.00 surcharge.
            Helpers.Sql("INSERT INTO m200 (i400code, code, omschr, i242nr) VALUES ('FR1', 'H', 'Hoog', 1)");
            Helpers.Sql("INSERT INTO i242 VALUES ('FR1', 1, 21.00)");
            Helpers.Sql("INSERT INTO opslag VALUES ('FR1', 1, 10.00)");
            Helpers.Sql("INSERT INTO m226 VALUES ('FR1', 'SCH', 'Schilder'), ('FR1', 'TIM', 'Timmer')");
        }

        [Fact]
        public void ReportSpreadsTheCostsPerCategoryOverTwentyYears()
        {
            var objects = new DataTable();
            foreach (var column in new[] { "i600", "i500", "naam", "m700", "act" }) objects.Columns.Add(column);
            objects.Rows.Add("10", "01", "Woning", "5", "J");
            objects.Rows.Add("11", "01", "Gesloopt", "6", "N");
            // Object 11 is inactive (N) and object 12 has no m700 number, so only object 10 is
            // expected in the report.
            objects.Rows.Add("12", "01", "Zonder kaart", "", "J");
            string file;
            using (var dialog = new FilterRapport
            {
                cParms = new cParameters { sConnection = Helpers.Odbc, sKlantCode = "FR1" },
                dtObjecten = objects, sVrijTxt = "Vrij", iClStart = 2030, iClKeuze = 1, iClBtw = 1, iClOps = 1, iClAct = 1,
            })
            {
                dialog.Show();
                // The compare button builds the report data and leaves its file name in sTmpFile,
                // which is read after the dialog is disposed.
                Helpers.Field<Button>(dialog, "btnCompare").PerformClick();
                file = dialog.sTmpFile;
            }
            var report = new DataSet();
            report.ReadXml(file);
            Assert.Equal(new[] { "10" }, report.Tables["objecten"].Rows.Cast<DataRow>().Select(r => r["i600"]));
            // The first tabellen row names m226 as the table the category codes and texts come
            // from.
            Assert.Equal("m226", report.Tables["tabellen"].Rows[0]["code"]);
            var rows = report.Tables["m206"].Rows.Cast<DataRow>().ToDictionary(r => (string)r["bcode"]);
            // The known categories come first, and the unknown code XX is gathered under the key
            // "--".
            Assert.Equal(new[] { "SCH", "TIM", "--" }, rows.Keys);
            // 100 with 21% VAT and a 10% surcharge is 133.10, in 2030, 2035 and 2040.
            int[] schilder = Enumerable.Range(0, 20).Select(y => (int)rows["SCH"]["b" + y.ToString("00")]).ToArray();
            Assert.Equal(new[] { 0, 5, 10 }, Enumerable.Range(0, 20).Where(y => schilder[y] != 0));
            Assert.Equal(133, schilder[0]);
            // A line without a last year runs on: 133 in 2032 and 2042; the line of 0 adds nothing.
            int[] timmer = Enumerable.Range(0, 20).Select(y => (int)rows["TIM"]["b" + y.ToString("00")]).ToArray();
            Assert.Equal(new[] { 2, 12 }, Enumerable.Range(0, 20).Where(y => timmer[y] != 0));
            Assert.Equal(133, timmer[2]);
            // The category that is not in m226 falls into "overigen": 200 plus VAT and surcharge, once, in 2031.
            Assert.Equal("- overigen -", rows["--"]["btekst"]);
            Assert.Equal(266, (int)rows["--"]["b01"]);
            // The total over all twenty columns equals b01 alone, which shows that a line with
            // cycle 0 is counted only in its first year.
            Assert.Equal(266, Enumerable.Range(0, 20).Sum(y => (int)rows["--"]["b" + y.ToString("00")]));
        }
    }
}
