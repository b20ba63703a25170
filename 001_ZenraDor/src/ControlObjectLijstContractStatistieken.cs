/*
 * Adds up the rental contracts of every object in the list and shows totals for all, active and
 * inactive contracts and for objects with at least one contract. The three public counters keep
 * the last result, so other code can read them after UpdateLabels.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZenraDor
{
    /// <summary>
    /// Telt de huurcontracten van de objecten in de lijst: totaal, actief, inactief en het aantal
    /// objecten met een contract.
    /// </summary>
    public class ControlObjectLijstContractStatistieken : ControlVGO
    {
        public int iTotaal_Contracten;
        public int iActieve_Contracten;
        public int iObjecten_MetContract;
        private readonly GroupBox groupBoxStats = new GroupBox { Dock = DockStyle.Fill, Text = "Contracten" };
        private readonly Label labelStats = new Label { Dock = DockStyle.Fill };

        public ControlObjectLijstContractStatistieken()
        {
            groupBoxStats.Controls.Add(labelStats);
            Controls.Add(groupBoxStats);
            // Starts the counters at zero and the label empty before any list arrives.
            ClearLabels();
        }

        public override void ClearLabels()
        {
            iTotaal_Contracten = iActieve_Contracten = iObjecten_MetContract = 0;
            labelStats.Text = "";
        }

        public override void UpdateLabels(List<VastgoedObject> vgoLijst)
        {
            // Resets first, so a null list leaves zeros and an empty label rather than the
            // previous counts.
            ClearLabels();
            if (vgoLijst == null)
                return;
            // Flattens the contracts of all objects into one list. For example, objects with 3 and
            // 0 contracts, 2 of them active, give total 3, active 2, inactive 1 and objects with
            // contract 1.
            List<HuurContract> contracten = vgoLijst.SelectMany(v => v.contracten).ToList();
            iTotaal_Contracten = contracten.Count;
            iActieve_Contracten = contracten.Count(c => c.bActief);
            iObjecten_MetContract = vgoLijst.Count(v => v.HasContracten);
            // The inactive count is derived as total minus active, not counted separately.
            labelStats.Text = "Totaal contracten: " + iTotaal_Contracten + "\nActieve contracten: " + iActieve_Contracten +
                "\nInactieve contracten: " + (iTotaal_Contracten - iActieve_Contracten) + "\nObjecten met contract: " + iObjecten_MetContract;
        }
    }
}
