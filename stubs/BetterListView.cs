// Stand-in for the third-party ComponentOwl.BetterListView control, which no registry serves. A
// small working replacement written from its callers in this suite: a WinForms ListView in details
// view that lists, selects, sorts on a column click, checks items and edits labels, with only the
// members the callers use. Sub-item images, alignment and tool tips are kept but not drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace ComponentOwl.BetterListView
{
    public enum BetterListViewColumnHeaderStyle { None, Nonclickable, Clickable, Sortable, Unsortable, Hidden, ManuallyDrawn }
    public enum BetterListViewHideSelectionMode { Hide, Disable, KeepSelection }
    public enum BetterListViewLabelEditMode { None, Text, Slow }
    public enum BetterListViewCheckBoxes { Hidden, TwoState, ThreeState }
    public enum BetterListViewSortMethod { Auto, Text, Number, Numeric, DateTime }
    public enum TextAlignmentHorizontal { Default, Left, Center, Right }
    [Flags]
    public enum BetterListViewLabelEditActivation { Default = 0, Immediate = 1, SingleClick = 2, ClickThrough = 4, Keyboard = 8 }
    public enum BetterListViewSearchMode { Disabled, Prefix, Substring, PrefixOrSubstring }

    public delegate void BetterListViewLabelEditEventHandler(object sender, BetterListViewLabelEditEventArgs eventArgs);
    public delegate void BetterListViewLabelEditCancelEventHandler(object sender, BetterListViewLabelEditCancelEventArgs eventArgs);
    public delegate void BetterListViewCheckedItemsChangedEventHandler(object sender, BetterListViewCheckedItemsChangedEventArgs eventArgs);

    public class BetterListViewCheckedItemsChangedEventArgs : EventArgs
    {
        public BetterListViewCheckedItemsChangedEventArgs(BetterListViewItem item) { Item = item; }
        public BetterListViewItem Item { get; }
    }

    public class BetterListViewLabelEditEventArgs : EventArgs
    {
        public BetterListViewLabelEditEventArgs(BetterListViewItem item, string label) { Item = item; Label = label; }
        public BetterListViewItem Item { get; }
        public string Label { get; }
    }

    public class BetterListViewLabelEditCancelEventArgs : CancelEventArgs
    {
        public BetterListViewLabelEditCancelEventArgs(BetterListViewItem item) { Item = item; }
        public BetterListViewItem Item { get; }
    }

    public class BetterListViewColumnHeader : ColumnHeader
    {
        private bool visible = true;
        private int width;

        public BetterListViewColumnHeaderStyle Style { get; set; }
        public BetterListViewSortMethod SortMethod { get; set; }

        /// <summary>A hidden column keeps its width for when it is shown again.</summary>
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                if (!value) width = Width;
                visible = value;
                Width = value ? width : 0;
            }
        }
    }

    public class BetterListViewSubItem
    {
        internal BetterListViewSubItem(ListViewItem.ListViewSubItem subItem) { SubItem = subItem; }
        internal ListViewItem.ListViewSubItem SubItem { get; }

        public string Text { get => SubItem.Text; set => SubItem.Text = value; }
        public object Tag { get => SubItem.Tag; set => SubItem.Tag = value; }
        public object Key { get; set; }
        public Image Image { get; set; }
        public TextAlignmentHorizontal AlignHorizontal { get; set; }
        public List<string> ToolTips { get; } = new List<string>();
    }

    public class BetterListViewSubItemCollection : IEnumerable<BetterListViewSubItem>
    {
        private readonly ListViewItem owner;
        private readonly List<BetterListViewSubItem> wrappers = new List<BetterListViewSubItem>();
        internal BetterListViewSubItemCollection(ListViewItem owner) { this.owner = owner; }

        /// <summary>Sub-item 0 is the item's own text.</summary>
        public BetterListViewSubItem this[int index]
        {
            get
            {
                ListViewItem.ListViewSubItem subItem = owner.SubItems[index];
                BetterListViewSubItem wrapper = wrappers.FirstOrDefault(w => w.SubItem == subItem);
                if (wrapper == null)
                    wrappers.Add(wrapper = new BetterListViewSubItem(subItem));
                return wrapper;
            }
        }

        public int Count => owner.SubItems.Count;
        public BetterListViewSubItem Add(string text) => this[owner.SubItems.IndexOf(owner.SubItems.Add(text))];
        public BetterListViewSubItem Add(object value) => Add(Convert.ToString(value, CultureInfo.CurrentCulture));

        public IEnumerator<BetterListViewSubItem> GetEnumerator() => Enumerable.Range(0, Count).Select(i => this[i]).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class BetterListViewItem : ListViewItem
    {
        public BetterListViewItem(string text) : base(text) { SubItems = new BetterListViewSubItemCollection(this); }
        public new BetterListViewSubItemCollection SubItems { get; }
    }

    public class BetterListViewColumnHeaderCollection : IEnumerable<BetterListViewColumnHeader>
    {
        private readonly ListView owner;
        internal BetterListViewColumnHeaderCollection(ListView owner) { this.owner = owner; }
        public int Count => owner.Columns.Count;
        public BetterListViewColumnHeader this[int index] => (BetterListViewColumnHeader)owner.Columns[index];
        public void Add(BetterListViewColumnHeader column) => owner.Columns.Add(column);
        public void AddRange(BetterListViewColumnHeader[] columns) => owner.Columns.AddRange(columns);
        public IEnumerator<BetterListViewColumnHeader> GetEnumerator() => owner.Columns.Cast<BetterListViewColumnHeader>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class BetterListViewItemCollection : IEnumerable<BetterListViewItem>
    {
        private readonly ListView owner;
        internal BetterListViewItemCollection(ListView owner) { this.owner = owner; }
        public int Count => owner.Items.Count;
        public BetterListViewItem this[int index] => (BetterListViewItem)owner.Items[index];
        public BetterListViewItem Add(string text) => (BetterListViewItem)owner.Items.Add(new BetterListViewItem(text));
        public void Remove(BetterListViewItem item) => owner.Items.Remove(item);
        public void Clear() => owner.Items.Clear();
        public IEnumerator<BetterListViewItem> GetEnumerator() => owner.Items.Cast<BetterListViewItem>().ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class BetterListViewSelectedItemCollection : IEnumerable<BetterListViewItem>
    {
        private readonly ListView owner;
        internal BetterListViewSelectedItemCollection(ListView owner) { this.owner = owner; }
        public int Count => owner.SelectedItems.Count;
        public BetterListViewItem this[int index] => (BetterListViewItem)owner.SelectedItems[index];
        public void Clear() => owner.SelectedItems.Clear();
        public IEnumerator<BetterListViewItem> GetEnumerator() => owner.SelectedItems.Cast<BetterListViewItem>().ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class BetterListView : ListView, ISupportInitialize
    {
        private BetterListViewLabelEditMode labelEditModeItems;
        private int sortColumn = -1;
        private bool sortDescending;

        public BetterListView()
        {
            View = View.Details;
            FullRowSelect = true;
            Columns = new BetterListViewColumnHeaderCollection(this);
            Items = new BetterListViewItemCollection(this);
            SelectedItems = new BetterListViewSelectedItemCollection(this);
        }

        public new BetterListViewColumnHeaderCollection Columns { get; }
        public new BetterListViewItemCollection Items { get; }
        public new BetterListViewSelectedItemCollection SelectedItems { get; }
        public new BetterListViewItem FocusedItem => (BetterListViewItem)base.FocusedItem;
        public new List<BetterListViewItem> CheckedItems => base.CheckedItems.Cast<BetterListViewItem>().ToList();
        public bool ShowToolTips { get => ShowItemToolTips; set => ShowItemToolTips = value; }
        public bool ShowToolTipsSubItems { get; set; }
        public BetterListViewLabelEditActivation LabelEditActivation { get; set; }
        /// <summary>Only an item's own text is edited here; sub-item editing is kept as a setting.</summary>
        public BetterListViewLabelEditMode LabelEditModeSubItems { get; set; }

        public new BetterListViewCheckBoxes CheckBoxes
        {
            get => base.CheckBoxes ? BetterListViewCheckBoxes.TwoState : BetterListViewCheckBoxes.Hidden;
            set => base.CheckBoxes = value != BetterListViewCheckBoxes.Hidden;
        }

        public BetterListViewHideSelectionMode HideSelectionMode
        {
            get => HideSelection ? BetterListViewHideSelectionMode.Hide : BetterListViewHideSelectionMode.KeepSelection;
            set => HideSelection = value != BetterListViewHideSelectionMode.KeepSelection;
        }

        public BetterListViewLabelEditMode LabelEditModeItems
        {
            get => labelEditModeItems;
            set { labelEditModeItems = value; LabelEdit = value != BetterListViewLabelEditMode.None; }
        }

        public event BetterListViewCheckedItemsChangedEventHandler CheckedItemsChanged;
        public new event BetterListViewLabelEditEventHandler AfterLabelEdit;
        public new event BetterListViewLabelEditCancelEventHandler BeforeLabelEdit;

        /// <summary>Undoes a column sort: the items stay in their present order.</summary>
        public void Unsort()
        {
            sortColumn = -1;
            ListViewItemSorter = null;
        }

        /// <summary>A clickable or sortable column sorts on a click; a second click reverses the order.</summary>
        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            BetterListViewColumnHeader column = Columns[e.Column];
            if (column.Style != BetterListViewColumnHeaderStyle.Clickable && column.Style != BetterListViewColumnHeaderStyle.Sortable)
                return;
            sortDescending = sortColumn == e.Column && !sortDescending;
            sortColumn = e.Column;
            ListViewItemSorter = new Sorter(e.Column, column.SortMethod, sortDescending);
        }

        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            base.OnItemChecked(e);
            CheckedItemsChanged?.Invoke(this, new BetterListViewCheckedItemsChangedEventArgs((BetterListViewItem)e.Item));
        }

        protected override void OnBeforeLabelEdit(LabelEditEventArgs e)
        {
            var args = new BetterListViewLabelEditCancelEventArgs(Items[e.Item]);
            BeforeLabelEdit?.Invoke(this, args);
            e.CancelEdit = args.Cancel;
            base.OnBeforeLabelEdit(e);
        }

        /// <summary>The new label is in the item before the handlers run, as they read it from there.</summary>
        protected override void OnAfterLabelEdit(LabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            if (e.CancelEdit || e.Label == null)
                return;
            BetterListViewItem item = Items[e.Item];
            item.Text = e.Label;
            AfterLabelEdit?.Invoke(this, new BetterListViewLabelEditEventArgs(item, e.Label));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private class Sorter : IComparer
        {
            private readonly int column;
            private readonly BetterListViewSortMethod method;
            private readonly bool descending;

            public Sorter(int column, BetterListViewSortMethod method, bool descending)
            {
                this.column = column;
                this.method = method;
                this.descending = descending;
            }

            public int Compare(object x, object y)
            {
                string a = Text(x), b = Text(y);
                int result;
                bool numbers = double.TryParse(a, out double da) & double.TryParse(b, out double db);
                if (method != BetterListViewSortMethod.Text && numbers)
                    result = da.CompareTo(db);
                else
                    result = string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);
                return descending ? -result : result;
            }

            private string Text(object item)
            {
                ListViewItem listItem = (ListViewItem)item;
                return column < listItem.SubItems.Count ? listItem.SubItems[column].Text : "";
            }
        }
    }
}
