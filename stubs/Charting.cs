// Stand-in for the chart control of System.Windows.Forms.DataVisualization: Mono ships that assembly
// with its members unimplemented (Chart.BeginInit throws NotImplementedException), so the planning
// form could not even be created. A plain control with the members the callers use; it keeps its
// chart areas, legends and titles and draws no chart.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class ChartArea { public string Name { get; set; } }
    public class Legend { public string Name { get; set; } }
    public class Title { public string Name { get; set; } }

    public class Chart : Control, ISupportInitialize
    {
        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public Collection<Title> Titles { get; } = new Collection<Title>();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
