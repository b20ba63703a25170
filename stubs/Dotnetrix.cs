// Stand-in for the third-party Dotnetrix tab control, which no registry serves: a WinForms
// TabControl that raises SelectedIndexChanging before another page is selected and, without visual
// styles, draws its tabs in its own colours.
using System.ComponentModel;
using System.Drawing;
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
        private bool useVisualStyles = true;

        public event TabPageChangeEventHandler SelectedIndexChanging;

        public Color TabColor { get; set; } = SystemColors.Control;
        public Color SelectedTabColor { get; set; } = SystemColors.ControlLightLight;
        public FontStyle SelectedTabFontStyle { get; set; } = FontStyle.Regular;

        public bool UseVisualStyles
        {
            get => useVisualStyles;
            set { useVisualStyles = value; DrawMode = value ? TabDrawMode.Normal : TabDrawMode.OwnerDrawFixed; }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            bool selected = e.Index == SelectedIndex;
            using (Brush back = new SolidBrush(selected ? SelectedTabColor : TabColor))
                e.Graphics.FillRectangle(back, e.Bounds);
            using (Font font = new Font(Font, selected ? SelectedTabFontStyle : FontStyle.Regular))
                TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, font, e.Bounds, ForeColor);
            base.OnDrawItem(e);
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            var args = new TabPageChangeEventArgs(SelectedTab, e.TabPage);
            SelectedIndexChanging?.Invoke(this, args);
            e.Cancel = args.Cancel;
            base.OnSelecting(e);
        }
    }
}
