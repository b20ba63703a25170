using System.Collections;
using System.Windows.Forms;

/// <summary>
/// Sorts a ListView on the clicked column: SortColumn is the column's index, Order its direction.
/// Texts that both read as numbers compare as numbers.
/// </summary>
public class ListViewColumnSorter : IComparer
{
    public int SortColumn { get; set; }
    public SortOrder Order { get; set; } = SortOrder.None;

    public int Compare(object x, object y)
    {
        if (Order == SortOrder.None)
            return 0;
        string a = Text(x), b = Text(y);
        int result = double.TryParse(a, out double da) && double.TryParse(b, out double db)
            ? da.CompareTo(db)
            : string.Compare(a, b, System.StringComparison.CurrentCultureIgnoreCase);
        return Order == SortOrder.Descending ? -result : result;
    }

    private string Text(object item)
    {
        ListViewItem listItem = (ListViewItem)item;
        return SortColumn < listItem.SubItems.Count ? listItem.SubItems[SortColumn].Text : "";
    }
}
