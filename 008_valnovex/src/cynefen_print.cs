/*
 * Finds a ListView column's position by matching each column's Tag, as text, against a given
 * string.
 */
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System;

namespace valnovex
{
    public partial class cynefen_print : System.Windows.Forms.Form
    {
        private int GetColumnIndexByTag(string tag, ListView listView)
        {
            int notFound = -1;
            int index = notFound;
            for (int i = 0; (i < listView.Columns.Count); i++)
            {
                if (listView.Columns[i].Tag.ToString() == tag)
                {
                    index = i;
                    break;
                }
            }

            // Gives -1 if no column matches or none exist; the break makes the first of duplicate
            // tags win.
            return index;
        }
    }
}
