/*
 * Displays one relation record from a DataRow as address, contact and info fields, turning coded
 * type and info values into readable Dutch text. The copy button and the context menu both call
 * PopClipBoard, which builds a salutation from the shown name type and address and hands it to
 * ExternalLauncher. Copying needs a connector and the secondary tool, and OnLoad decides once
 * whether the copy controls are enabled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace ZenraDor
{
    public partial class ControlRelatieGegevens : UserControl
    {
        public DBConnector connector;

        public ControlRelatieGegevens()
        {
            InitializeComponent();
            ClearLabels();
        }

        public ControlRelatieGegevens(DBConnector connector)
        {
            InitializeComponent();
            ClearLabels();
            this.connector = connector;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Evaluated only at load, so assigning connector afterward does not enable the copy
            // controls.
            menuKopieren.Enabled = linkKopieren.Enabled = linkKopieren.Visible = ExternalLauncher.IsSecondaryInstalled && connector != null;
        }

        public void ClearLabels()
        {
            lblNaam.Text = lblAdres.Text = lblPostcode.Text = lblWoonplaats.Text = lblEmail.Text = lblMobiel.Text = lblArbeidsvoorwaarden.Text = "";
        }

        public void UpdateLabels(DataRow dr)
        {
            ClearLabels();
            try
            {
                // A missing column throws and is swallowed, leaving the fields filled before it in
                // place and the rest blank.
                lblNaam.Text = GeefVertalingAdresType(dr["Soort"].ToString());
                lblAdres.Text = dr["Adres"].ToString();
                lblPostcode.Text = dr["Postcode"].ToString();
                lblWoonplaats.Text = dr["Plaats"].ToString();
                lblEmail.Text = dr["E-Mailadres1"].ToString();
                lblMobiel.Text = dr["TelefoonMobiel"].ToString();
                lblArbeidsvoorwaarden.Text = GeefArbeidsvoorwaarden(dr["Arbeidsvoorwaarden"].ToString().Trim());
            }
            catch (Exception)
            {
            }
        }
        private string GeefVertalingAdresType(string s)
        {
            // "BEZ-MAN" is tested before "BEZ" because it also contains "BEZ"; "BEZ-MAN" becomes "
            // Man" and "XBEZ" becomes "X Vrouw".
            if (s.Contains("BEZ-MAN"))
            {
                return s.Replace("BEZ-MAN", "") + " Man";
            }
            if (s.Contains("BEZ"))
            {
                return s.Replace("BEZ", "") + " Vrouw";
            }
            return s;
        }
        private string GeefArbeidsvoorwaarden(string s)
        {
            if (s == "WW-SOCIAAL")
            {
                return "Uitkering";
            }
            // Pension or AOW values without UITKERING fall through to the household checks, and
            // anything unmatched yields an empty string.
            if (s.StartsWith("PENSION", StringComparison.Ordinal) || s.Contains("AOW"))
            {
                if (s.Contains("UITKERING"))
                {
                    return "Uitkering";
                }
            }
            if (s == "1-PERSOONSHUISHOUDEN" || s.Contains("1-TENLAST"))
            {
                return "Een-persoonshuishouden";
            }
            if (s == "2-PERSOONSHUISHOUDEN" || s.Contains("2-TENLASTEN"))
            {
                return "Twee-persoonshuishouden";
            }
            return "";
        }
        public bool TextModus {
            set {
                // Only true has an effect; setting false leaves the button image and text as they
                // are.
                if(value)
                {
                    linkKopieren.Image = null;
                    linkKopieren.Text = "Naar klembord";
                }
            }
        }
        private void PopClipBoard(object sender, EventArgs e)
        {
            CopyToClipboard();
        }
        private void CopyToClipboard()
        {
            if (connector != null)
            {
                // Runs of eight spaces in the address collapse to a single space.
                string text = lblAdres.Text.Trim().Replace("        ", " ");
                string start;
                // Relies on GeefVertalingAdresType having appended " Vrouw"; every other type,
                // including a blank one, gets the male salutation.
                if (lblNaam.Text.Contains("Vrouw"))
                {
                    start = "Geachte Mevrouw " + text;
                }
                else
                {
                    start = "Geachte Heer " + text;
                }
                ExternalLauncher.LaunchSecondaryToolWithArgument(connector, start);
            }
        }
    }
}
