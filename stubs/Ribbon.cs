// Stand-in for the third-party Office-style ribbon (Ribbon, RibbonTab, RibbonPanel, RibbonButton,
// RibbonTextBox and the orb menu, in namespace System.Windows.Forms), which no registry serves. A
// small working replacement written from the shell's use of it: the tabs are tab pages, each panel
// a captioned row of buttons, each button a WinForms button that raises its Click, and the text box
// a label with a text box. The orb is a drop-down menu of its items.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms
{
    /// <summary>
    /// Only the shown behaviour is real in this stub. The ribbon is a tab control beside a plain
    /// orb button. Minimized only sets a fixed height of 28 or 124 pixels. OrbStyle, ThemeColor,
    /// RibbonTabFont aside, TabsMargin, CaptionBarVisible, BorderRoundness, the quick access
    /// toolbar's Visible, SmallImage, Style, the size modes and TextAlignment are only stored and
    /// change nothing on screen. Drop-down and orb menus list only visible RibbonButton items, in a
    /// context menu.
    /// </summary>
    public enum RibbonElementSizeMode { None, DropDown, Overflow, Compact, Medium, Large }
    public enum RibbonOrbStyle { Office_2007, Office_2010, Office_2013 }
    public enum RibbonTheme { Normal, Blue, Green, Purple, JellyBelly, Halloween }
    public enum RibbonButtonStyle { Normal, DropDown, SplitDropDown, DropDownListItem }

    /// <summary>A collection that tells its owner when an item is added.</summary>
    public class RibbonItemCollection<T> : Collection<T>
    {
        private readonly Action<T> added;
        internal RibbonItemCollection(Action<T> added) { this.added = added; }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            added(item);
        }
    }

    public abstract class RibbonItem
    {
        public enum RibbonItemTextAlignment { Left, Center, Right }

        internal abstract Control Control { get; }

        public virtual string Text { get => Control.Text; set => Control.Text = value; }
        public bool Visible { get => visible; set { visible = value; Control.Visible = value; } }
        public bool Enabled { get => Control.Enabled; set => Control.Enabled = value; }
        public object Tag { get; set; }
        private bool visible = true;
    }

    public class RibbonButton : RibbonItem
    {
        private readonly Button button = new Button { AutoSize = true, TextImageRelation = TextImageRelation.ImageAboveText };
        private readonly ToolTip toolTip = new ToolTip();
        private string toolTipText;

        public RibbonButton()
        {
            DropDownItems = new RibbonItemCollection<RibbonItem>(item => { });
            button.Click += (s, e) => OnClick(e);
        }

        internal override Control Control => button;

        public event EventHandler Click;

        public RibbonItemCollection<RibbonItem> DropDownItems { get; }
        public Image Image { get => button.Image; set => button.Image = value; }
        public Image SmallImage { get; set; }
        public RibbonElementSizeMode MaxSizeMode { get; set; }
        public RibbonElementSizeMode MinSizeMode { get; set; }
        public Size MinimumSize { get => button.MinimumSize; set => button.MinimumSize = value; }
        public Size MaximumSize { get => button.MaximumSize; set => button.MaximumSize = value; }
        public RibbonButtonStyle Style { get; set; }
        public string ToolTipTitle { get => toolTip.ToolTipTitle; set => toolTip.ToolTipTitle = value; }

        public string ToolTip
        {
            get => toolTipText;
            set { toolTipText = value; toolTip.SetToolTip(button, value); }
        }

        /// <summary>A button with drop-down items shows them as a menu; otherwise it raises Click.</summary>
        protected virtual void OnClick(EventArgs e)
        {
            if (DropDownItems.Count == 0)
            {
                Click?.Invoke(this, e);
                return;
            }
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (RibbonButton item in DropDownItems.OfType<RibbonButton>().Where(i => i.Visible))
            {
                RibbonButton target = item;
                menu.Items.Add(item.Text, item.Image, (s, a) => target.PerformClick());
            }
            menu.Show(button, new Point(0, button.Height));
        }

        public void PerformClick()
        {
            OnClick(EventArgs.Empty);
        }
    }

    public class RibbonTextBox : RibbonItem
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
        private readonly Label label = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
        private readonly TextBox box = new TextBox();

        public RibbonTextBox()
        {
            panel.Controls.Add(label);
            panel.Controls.Add(box);
            box.Validated += (s, e) => TextBoxValidated?.Invoke(this, e);
        }

        internal override Control Control => panel;

        public event EventHandler TextBoxValidated;

        public override string Text { get => label.Text; set => label.Text = value; }
        public string TextBoxText { get => box.Text; set => box.Text = value; }
        public int TextBoxWidth { get => box.Width; set => box.Width = value; }
        public string Value { get => box.Text; set => box.Text = value; }
        public RibbonItemTextAlignment TextAlignment { get; set; }
    }

    public class RibbonPanel
    {
        private readonly GroupBox box = new GroupBox { AutoSize = true, Dock = DockStyle.Left };
        private readonly FlowLayoutPanel flow = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill, WrapContents = false };
        private bool visible = true;

        public RibbonPanel()
        {
            box.Controls.Add(flow);
            Items = new RibbonItemCollection<RibbonItem>(item => flow.Controls.Add(item.Control));
        }

        internal Control Control => box;

        public RibbonItemCollection<RibbonItem> Items { get; }
        public string Text { get => box.Text; set => box.Text = value; }
        public bool Visible { get => visible; set { visible = value; box.Visible = value; } }
    }

    public class RibbonTab
    {
        private readonly TabPage page = new TabPage();
        private bool visible = true;

        public RibbonTab()
        {
            Panels = new RibbonItemCollection<RibbonPanel>(panel =>
            {
                page.Controls.Add(panel.Control);
                panel.Control.BringToFront();
            });
        }

        internal TabPage Page => page;
        internal Ribbon Owner { get; set; }

        public RibbonItemCollection<RibbonPanel> Panels { get; }
        public string Text { get => page.Text; set => page.Text = value; }

        /// <summary>A hidden tab leaves the ribbon's tab row until it is shown again.</summary>
        public bool Visible
        {
            get => visible;
            set { visible = value; Owner?.ShowTabs(); }
        }
    }

    public class RibbonOrbDropDown : Control
    {
        public RibbonItemCollection<RibbonItem> MenuItems { get; } = new RibbonItemCollection<RibbonItem>(item => { });
        public RibbonItemCollection<RibbonItem> OptionItems { get; } = new RibbonItemCollection<RibbonItem>(item => { });
        public int BorderRoundness { get; set; }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool Visible { get; set; }
    }

    public class Ribbon : Control
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly Button orb = new Button { Dock = DockStyle.Left, Width = 80 };
        private bool minimized;

        public Ribbon()
        {
            Tabs = new RibbonItemCollection<RibbonTab>(tab => { tab.Owner = this; ShowTabs(); });
            Controls.Add(tabs);
            Controls.Add(orb);
            orb.Click += (s, e) => ShowOrbMenu();
        }

        public RibbonItemCollection<RibbonTab> Tabs { get; }
        public RibbonOrbDropDown OrbDropDown { get; } = new RibbonOrbDropDown();
        public RibbonQuickAccessToolbar QuickAcessToolbar { get; } = new RibbonQuickAccessToolbar();
        public bool CaptionBarVisible { get; set; }
        public Image OrbImage { get => orb.Image; set => orb.Image = value; }
        public RibbonOrbStyle OrbStyle { get; set; }
        public string OrbText { get => orb.Text; set => orb.Text = value; }
        public Font RibbonTabFont { get => tabs.Font; set => tabs.Font = value; }
        public Padding TabsMargin { get; set; }
        public RibbonTheme ThemeColor { get; set; }

        /// <summary>A minimized ribbon shows only its tab row.</summary>
        public bool Minimized
        {
            get => minimized;
            set { minimized = value; Height = value ? 28 : 124; }
        }

        internal void ShowTabs()
        {
            TabPage selected = tabs.SelectedTab;
            tabs.TabPages.Clear();
            foreach (RibbonTab tab in Tabs.Where(t => t.Visible))
                tabs.TabPages.Add(tab.Page);
            if (selected != null && tabs.TabPages.Contains(selected))
                tabs.SelectedTab = selected;
        }

        private void ShowOrbMenu()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (RibbonButton item in OrbDropDown.MenuItems.Concat(OrbDropDown.OptionItems).OfType<RibbonButton>().Where(i => i.Visible))
            {
                RibbonButton target = item;
                menu.Items.Add(item.Text, item.Image, (s, a) => target.PerformClick());
            }
            menu.Show(orb, new Point(0, orb.Height));
        }
    }
}
