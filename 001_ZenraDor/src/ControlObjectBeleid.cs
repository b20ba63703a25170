using System.Collections.Generic;
using System.Windows.Forms;

namespace ZenraDor
{
    /// <summary>
    /// Toont het beleid van het geselecteerde vastgoedobject: einde economische levensduur, einde
    /// exploitatie, het PvE-niveau en -risico en de datum van de laatste wijziging.
    /// </summary>
    public class ControlObjectBeleid : ControlVGO
    {
        private readonly GroupBox groupBoxBeleid = new GroupBox { Dock = DockStyle.Fill, Text = "Beleid" };
        private readonly Label labelBeleid = new Label { Dock = DockStyle.Fill };

        public ControlObjectBeleid()
        {
            groupBoxBeleid.Controls.Add(labelBeleid);
            Controls.Add(groupBoxBeleid);
        }

        public override void ClearLabels()
        {
            labelBeleid.Text = "";
        }

        public override void UpdateLabels(List<VastgoedObject> vgo)
        {
            if (vgo == null || vgo.Count != 1)
            {
                ClearLabels();
                return;
            }
            VastgoedObject v = vgo[0];
            labelBeleid.Text = "Einde economische levensduur: " + v.sEindeEconLd + "\nEinde exploitatie: " + v.sEindeExpl +
                "\nPvE niveau: " + v.sPveNiveau + "\nPvE risico: " + v.sPveRisico + "\nLaatst gewijzigd: " + v.sDatumLaatsteWijziging;
        }
    }
}
