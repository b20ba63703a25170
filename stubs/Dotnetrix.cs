// Stand-in for the third-party Dotnetrix tab control, which no registry serves: a WinForms
// TabControl that raises SelectedIndexChanging before another page is selected.
using System.ComponentModel;
using System.Windows.Forms;

namespace Dotnetrix.Controls
{
    public delegate void TabPageChangeEventHandler(object sender, TabPageChangeEventArgs e);

    public class TabPageChangeEventArgs : CancelEventArgs
    {
        public TabPageChangeEventArgs(TabPage currentTab, TabPage nextTab) { CurrentTab = currentTab; NextTab = nextTab; }
        public TabPage CurrentTab { get; }
        public TabPage NextTab { get; }
    }

    public class TabPageEX : TabPage
    {
    }

    public class TabControlEX : TabControl
    {
        public event TabPageChangeEventHandler SelectedIndexChanging;

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            var args = new TabPageChangeEventArgs(SelectedTab, e.TabPage);
            SelectedIndexChanging?.Invoke(this, args);
            e.Cancel = args.Cancel;
            base.OnSelecting(e);
        }
    }
}
