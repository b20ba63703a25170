// Stand-ins for the report selector (SelectReport) and the report viewer (reporting) of other
// products of the maker, which are not here. The selector lists the report files it finds in the
// folders it is given and returns the chosen one; the viewer shows which report and data file it
// was given. Neither renders a report.
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SelectReport
{
    public class ShowReports : Form
    {
        private readonly ListBox lstReports = new ListBox { Dock = DockStyle.Fill };

        /// <summary>The chosen report file, or "" when none was chosen.</summary>
        public string sParam = "";

        public ShowReports(string sMap, string sTitel, string sMapRep)
        {
            Text = sTitel;
            foreach (string map in new[] { sMap, sMapRep }.Where(m => !string.IsNullOrEmpty(m) && Directory.Exists(m)))
                lstReports.Items.AddRange(Directory.GetFiles(map, "*.rpt"));
            Button btnOk = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(lstReports);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
            FormClosing += (s, e) => sParam = DialogResult == DialogResult.OK && lstReports.SelectedItem != null ? (string)lstReports.SelectedItem : "";
        }
    }
}

public class reporting : Form
{
    public string sTempFileName { get; set; }
    public string sReportName { get; set; }

    public reporting()
    {
        Text = "Rapport";
        Label lblRapport = new Label { Dock = DockStyle.Fill };
        Controls.Add(lblRapport);
        Load += (s, e) => lblRapport.Text = "Rapport: " + sReportName + "\nGegevens: " + sTempFileName;
    }
}
