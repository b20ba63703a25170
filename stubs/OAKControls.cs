// Stand-in for the third-party OAKControls.OAKListView, which no registry serves: its callers use
// only what a WinForms ListView has, so it is one, double-buffered against flicker.
using System.Windows.Forms;

namespace OAKControls
{
    public class OAKListView : ListView
    {
        public OAKListView()
        {
            DoubleBuffered = true;
        }
    }
}
