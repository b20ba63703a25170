/*
 * Lists the active contracts with a fixed end date whose last notice day, the end date minus the
 * notice period in months, is today or later. The soonest notice day comes first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZenraDor
{
    /// <summary>
    /// Overzicht van de lopende contracten met een einddatum, op de laatste opzegdatum (einddatum min
    /// opzegtermijn), de eerstvolgende bovenaan.
    /// </summary>
    public class ControlOpzegTermijn : ControlVGO
    {
        private readonly GroupBox groupBoxOpzeg = new GroupBox { Dock = DockStyle.Fill, Text = "Opzegtermijnen" };
        private readonly Label labelOpzeg = new Label { Dock = DockStyle.Fill };

        public ControlOpzegTermijn()
        {
            groupBoxOpzeg.Controls.Add(labelOpzeg);
            Controls.Add(groupBoxOpzeg);
        }

        public override void ClearLabels()
        {
            labelOpzeg.Text = "";
        }

        public override void UpdateLabels(List<VastgoedObject> vgoList)
        {
            ClearLabels();
            if (vgoList == null)
                return;
            // Open-ended contracts are filtered out because their MaxValue end would put them at
            // the bottom with a meaningless date. With a 3-month notice period and an end on the
            // 15th, the line reads "opzeggen voor" the 15th three months earlier, and it drops off
            // once that day is past.
            labelOpzeg.Text = string.Join("\n", vgoList.SelectMany(v => v.contracten)
                .Where(c => c.bActief && c.dtmEindDatumN.HasValue && c.dtmEindOpzegTermijn >= DateTime.Today)
                .OrderBy(c => c.dtmEindOpzegTermijn)
                .Select(c => "E" + c.sVolgNr + " - opzeggen voor " + c.dtmEindOpzegTermijn.ToShortDateString() + " (" + c.iOpzegTermijn + " mnd)"));
        }
    }
}
