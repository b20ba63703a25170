/*
 * Lists, one line per contract, the active contracts that have a fixed end date and an option
 * period of more than zero months. Lines are sorted by end date and show the sequence number, the
 * end date and the date the option runs to.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZenraDor
{
    /// <summary>
    /// Overzicht van de lopende contracten met een optieperiode: tot wanneer het contract met de
    /// optie verlengd kan worden, op volgorde van einddatum.
    /// </summary>
    public class ControlOptiePeriode : ControlVGO
    {
        private readonly GroupBox groupBoxOptie = new GroupBox { Dock = DockStyle.Fill, Text = "Optieperioden" };
        private readonly Label labelOptie = new Label { Dock = DockStyle.Fill };

        public ControlOptiePeriode()
        {
            groupBoxOptie.Controls.Add(labelOptie);
            Controls.Add(groupBoxOptie);
        }

        public override void ClearLabels()
        {
            labelOptie.Text = "";
        }

        public override void UpdateLabels(List<VastgoedObject> vgoList)
        {
            ClearLabels();
            if (vgoList == null)
                return;
            // Requiring dtmEindDatumN keeps out open-ended contracts, whose dtmEindDatum is
            // DateTime.MaxValue and would overflow in AddMonths. AddMonths clamps to month length,
            // so an end on the 31st plus one month gives the last day of the next, shorter month.
            // Active contracts whose end date has passed are still listed.
            labelOptie.Text = string.Join("\n", vgoList.SelectMany(v => v.contracten)
                .Where(c => c.bActief && c.dtmEindDatumN.HasValue && c.iOptiePeriode > 0)
                .OrderBy(c => c.dtmEindDatum)
                .Select(c => "E" + c.sVolgNr + " - einde " + c.dtmEindDatum.ToShortDateString() + ", optie tot " + c.dtmEindDatum.AddMonths(c.iOptiePeriode).ToShortDateString()));
        }
    }
}
