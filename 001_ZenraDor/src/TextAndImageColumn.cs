using System.Drawing;
using System.Windows.Forms;

namespace ZenraDor
{
    /// <summary>
    /// Een tekstkolom met een afbeelding in de kop.
    /// </summary>
    public class TextAndImageColumn : DataGridViewTextBoxColumn
    {
        public Image Image { get; set; }
    }
}
