// Stand-in for the oprognose import dialog of another product of the maker, which is not here: it
// shows which customer and object it was opened for and imports nothing.
using System.Windows.Forms;

namespace oprognose_import
{
    public class OprogImport : Form
    {
        public string sConnection { get; set; }
        public string sKlant { get; set; }
        public string sDecimal { get; set; }
        public string sCombi { get; set; }

        public OprogImport()
        {
            Text = "Oprognose import";
            Label lblInfo = new Label { Dock = DockStyle.Fill };
            Controls.Add(lblInfo);
            Load += (s, e) => lblInfo.Text = "Klant: " + sKlant + "\nObject: " + sCombi;
        }
    }
}
