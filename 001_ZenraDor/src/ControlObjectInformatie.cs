using System.Collections.Generic;
using System.Windows.Forms;

namespace ZenraDor
{
    /// <summary>
    /// Toont de algemene gegevens van het geselecteerde vastgoedobject: naam, adres, buurt en wijk,
    /// bouwjaar en de verhuurbare eenheden.
    /// </summary>
    public class ControlObjectInformatie : ControlVGO
    {
        private readonly GroupBox groupBoxInfo = new GroupBox { Dock = DockStyle.Fill, Text = "Objectinformatie" };
        private readonly Label labelInfo = new Label { Dock = DockStyle.Fill };

        public ControlObjectInformatie()
        {
            groupBoxInfo.Controls.Add(labelInfo);
            Controls.Add(groupBoxInfo);
        }

        public override void ClearLabels()
        {
            labelInfo.Text = "";
        }

        /// <summary>Alleen bij precies één geselecteerd object worden de gegevens getoond.</summary>
        public override void UpdateLabels(List<VastgoedObject> vgo)
        {
            if (vgo == null || vgo.Count != 1)
            {
                ClearLabels();
                return;
            }
            VastgoedObject v = vgo[0];
            labelInfo.Text = v.sObjectNaam + (string.IsNullOrEmpty(v.sSubObjectNaam) ? "" : " - " + v.sSubObjectNaam) +
                "\n" + v.sAdres + " " + v.sHuisnummer + "\n" + v.sPostcode + " " + v.sPlaats +
                "\nBuurt: " + v.sBuurt + "   Wijk: " + v.sWijk + "\nBouwjaar: " + v.iBouwjaar +
                "\nVhe's: " + v.iAantalVhe + " (" + v.sTypeVhe + ")";
        }
    }
}
