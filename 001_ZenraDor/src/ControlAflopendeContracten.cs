/*
 * Shows a group box listing up to seven rental contracts that have not yet ended, with the soonest
 * end date first. Each contract gets a status icon chosen from how many days it has left. The
 * constructor builds the fixed rows once, and UpdateLabels clears and refills them from the given
 * objects' contracts. UpdateDBTables reads the customer's warning threshold and derives the alert
 * threshold from it, so it should run before UpdateLabels for the icons to use those values.
 * TextModus hides or shows all icons together.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace ZenraDor
{
    public partial class ControlAflopendeContracten : ControlVGO
    {
        /// <summary>
        /// Fixed row count; the two arrays are paired by index, so row i uses lab[i] and pic[i].
        /// </summary>
        private const int MAX_LABELS = 7;
        private Label[] lab = new Label[MAX_LABELS];
        private PictureBox[] pic = new PictureBox[MAX_LABELS];

        private int _dagenAlert = 1; 
        public int DagenAlert {
            get { return _dagenAlert; }
            // Any value below 1 is stored as 1, so the alert threshold is never zero or negative.
            set { value = value > 1 ? value : 1 ;_dagenAlert = value; } 
        }

        private int _dagenWarning = 7;
        public int DagenWarning {
            get { return _dagenWarning; }
            // Same floor of 1 as DagenAlert.
            set { value = value > 1 ? value : 1; _dagenWarning = value; }
        }

        public ControlAflopendeContracten()
        {
            InitializeComponent();
            InitializeLabels();
            ClearLabels();
        }

        public override void UpdateDBTables(DBConnector connector)
        {
            // Backslashes and single quotes are doubled before the code is placed inside the
            // quoted SQL literal.
            string klantCode = Convert.ToString(connector.sKlantCode).Replace("\\", "\\\\").Replace("'", "''");
            string query = "SELECT afloop_contract_waarschuwing FROM klanten WHERE sKlantCode = '" + klantCode + "';";
            try
            {
                // Any failure, such as no row or a null or non-numeric value, is swallowed and
                // both thresholds keep their previous values, because nothing is assigned until
                // parsing succeeds.
                DagenWarning = int.Parse(connector.SelectQuery(query).Rows[0][0].ToString());
                // The alert is derived from the already clamped warning: a warning of 30 gives an
                // alert of 10, and a warning of 2 gives 0, which the setter raises to 1.
                DagenAlert = DagenWarning / 3;
            }
            catch (Exception)
            {
            }
        }

        public override void UpdateLabels(List<VastgoedObject> vgoList)
        {
            // Clearing first means a null or empty list leaves every row blank, without the "no
            // contracts" text.
            ClearLabels();
            if (vgoList == null)
            {
                return;
            }
            if (vgoList.Count == 0)
            {
                return;
            }
            List<HuurContract> contracten = new List<HuurContract>();
            foreach (VastgoedObject vgo in vgoList)
            {
                // Keeps only contracts that have an end date and zero or more days left, so
                // contracts that have already ended are dropped.
                contracten.AddRange(vgo.contracten.Where(c => c.dtmEindDatumN.HasValue && c.DagenTotEindeContract >= 0).ToList());
            }
            // Sorts by ascending end date; with ten qualifying contracts only the first seven are
            // shown.
            contracten = contracten.OrderBy(c => c.dtmEindDatum).ToList();
            if (contracten.Count == 0)
            {
                lab[0].Text = "Geen aflopende contracten.";
            }
            // Rows past the contract count stay blank from ClearLabels.
            for (int i = 0; i < MAX_LABELS; i++)
            {
                if (i >= contracten.Count)
                {
                    break;
                }
                lab[i].Text = LabelTekst(contracten[i]);
                pic[i].Image = CorrectPictureBox(contracten[i].DagenTotEindeContract);
            }
        }

        public override void ClearLabels()
        {
            for (int i = 0; i < MAX_LABELS; i++)
            {
                lab[i].Text = "";
                pic[i].Image = null;
            }
        }

        /// <summary>
        /// True = fields in text modus, else false
        /// </summary>
        public override bool TextModus
        {
            get
            {
                // Reads the visibility of the designer's header icon, which the setter keeps in
                // step with the row icons.
                return !picDocument.Visible;
            }
            set
            {
                picDocument.Visible = !value;
                foreach (PictureBox currentPic in pic)
                {
                    currentPic.Visible = !value;
                }
            }
        }


        private void InitializeLabels()
        {
            for (int i = 0; i < MAX_LABELS; i++)
            {
                lab[i] = CreateLabel(i);
                pic[i] = CreatePictureBox(i);
                grb.Controls.Add(pic[i]);
                grb.Controls.Add(lab[i]);
            }
        }

        private PictureBox CreatePictureBox(int i)
        {
            PictureBox currentPic = new PictureBox();
            currentPic.Size = new System.Drawing.Size(16, 16);
            // Rows are 22 pixels apart starting at 24, so row 6 sits at y 156 inside the 182-high
            // box; the label starts at x 27, to the right of the 16-pixel icon at x 7.
            currentPic.Location = new System.Drawing.Point(7, 24 + 22 * i);
            return currentPic;
        }

        private Label CreateLabel(int i)
        {
            Label label = new Label();
            label.Location = new System.Drawing.Point(27, 24 + 22 * i);
            label.AutoSize = true;
            return label;
        }

        private string LabelTekst(HuurContract contract)
        {
            return string.Concat(new string[] { "E", contract.sVolgNr, " - ", contract.dtmEindDatum.ToShortDateString(), " dagen" });
        }

        private Image CorrectPictureBox(int dagenTotEinde)
        {
            int days = dagenTotEinde;
            int alert = DagenAlert;
            // Thresholds are checked from tightest to loosest. With an alert of 10 and a warning
            // of 30, 5 days gives IconBitmap08, 20 gives IconBitmap04 and 45 gives IconBitmap05.
            // Zero days lands in the first branch, since the alert is at least 1.
            if (days <= alert)
            {
                return ResourceIcons.IconBitmap08;
            }
            if (dagenTotEinde <= DagenWarning)
            {
                return ResourceIcons.IconBitmap04;
            }
            if (dagenTotEinde > 0)
            {
                return ResourceIcons.IconBitmap05;
            }
            return null;
        }
    }
}
