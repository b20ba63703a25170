// Stand-in for the third-party ComponentOwl.BetterListView control, which no registry serves. A
// small working replacement written from its callers in this suite: a WinForms ListView in details
// view that lists, selects and edits labels, with only the members the callers use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ComponentOwl.BetterListView
{
    public enum BetterListViewColumnHeaderStyle { None, Nonclickable, Clickable, Sortable, Unsortable, Hidden, ManuallyDrawn }
    public enum BetterListViewHideSelectionMode { Hide, Disable, KeepSelection }
    public enum BetterListViewLabelEditMode { None, Text, Slow }
    public enum BetterListViewCheckBoxes { Hidden, TwoState, ThreeState }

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
        public BetterListViewColumnHeaderStyle Style { get; set; }
    }

    public class BetterListViewItem : ListViewItem
    {
        public BetterListViewItem(string text) : base(text) { }
    }

    public class BetterListViewColumnHeaderCollection
    {
        private readonly ListView owner;
        internal BetterListViewColumnHeaderCollection(ListView owner) { this.owner = owner; }
        public int Count => owner.Columns.Count;
        public BetterListViewColumnHeader this[int index] => (BetterListViewColumnHeader)owner.Columns[index];
        public void Add(BetterListViewColumnHeader column) => owner.Columns.Add(column);
        public void AddRange(BetterListViewColumnHeader[] columns) => owner.Columns.AddRange(columns);
    }

    public class BetterListViewItemCollection
    {
        private readonly ListView owner;
        internal BetterListViewItemCollection(ListView owner) { this.owner = owner; }
        public int Count => owner.Items.Count;
        public BetterListViewItem this[int index] => (BetterListViewItem)owner.Items[index];
        public BetterListViewItem Add(string text) => (BetterListViewItem)owner.Items.Add(new BetterListViewItem(text));
        public void Clear() => owner.Items.Clear();
    }

    public class BetterListView : ListView, ISupportInitialize
    {
        private BetterListViewLabelEditMode labelEditModeItems;

        public BetterListView()
        {
            View = View.Details;
            FullRowSelect = true;
            Columns = new BetterListViewColumnHeaderCollection(this);
            Items = new BetterListViewItemCollection(this);
        }

        public new BetterListViewColumnHeaderCollection Columns { get; }
        public new BetterListViewItemCollection Items { get; }
        public new BetterListViewItem FocusedItem => (BetterListViewItem)base.FocusedItem;
        public new List<BetterListViewItem> CheckedItems => base.CheckedItems.Cast<BetterListViewItem>().ToList();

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

        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            base.OnItemChecked(e);
            CheckedItemsChanged?.Invoke(this, new BetterListViewCheckedItemsChangedEventArgs((BetterListViewItem)e.Item));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
