/*
 * Placeholder panel that fills in the ControlVGO overrides without doing anything; it reads no
 * data and keeps showing the fixed text set in its designer.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZenraDor
{
    public partial class ControlLeeg : ControlVGO
    {
        public ControlLeeg()
        {
            InitializeComponent();
            ClearLabels();
        }

        public override void UpdateDBTables(DBConnector connector) { }

        public override void UpdateLabels(List<VastgoedObject> vgoList)
        {
            ClearLabels();
        }

        public override void ClearLabels()
        {
            
        }
    }
}
