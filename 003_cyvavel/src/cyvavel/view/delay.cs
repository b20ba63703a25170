using System.Drawing;
using System.Windows.Forms;

namespace cyvavel
{
    /// <summary>
    /// The wait window the shell shows while a module loads; it is hidden when the module says it
    /// has loaded.
    /// </summary>
    public class delay : Form
    {
        public delay()
        {
            Controls.Add(new Label { Text = "Een ogenblik geduld, de module wordt geladen...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            ClientSize = new Size(320, 70);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
        }
    }
}
