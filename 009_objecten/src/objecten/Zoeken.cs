/*
 * Asks for one search text. The constructor builds a label, a text box and OK and Annuleren
 * buttons. OK copies the typed text into sZoekstring, sets bSave and closes the form. Annuleren
 * only closes it. A caller should check bSave after the form closes before using sZoekstring.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace objecten
{
    /// <summary>
    /// Asks a search text. bSave is true when the search was confirmed; sZoekstring holds the text.
    /// lblFontset takes the caller's font.
    /// </summary>
    public class Zoeken : Form
    {
        public Label lblFontset;
        private TextBox txtZoek;
        private Button btnOk;
        private Button btnCancel;

        /// <summary>
        /// bSave starts false and only btnOk_Click sets it, so closing by Annuleren, Escape or the
        /// window frame leaves it false.
        /// </summary>
        public bool bSave { get; private set; }
        public string sZoekstring { get; set; } = "";

        public Zoeken()
        {
            lblFontset = new Label { Text = "Zoeken naar", Location = new Point(12, 15), AutoSize = true };
            txtZoek = new TextBox { Name = "txtZoek", Location = new Point(100, 12), Width = 200 };
            btnOk = new Button { Text = "OK", Location = new Point(144, 44) };
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel = new Button { Text = "Annuleren", Location = new Point(225, 44) };
            btnCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lblFontset, txtZoek, btnOk, btnCancel });
            // Enter in the text box presses OK, and Escape presses Annuleren.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(312, 78);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Zoeken";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            sZoekstring = txtZoek.Text;
            bSave = true;
            Close();
        }
    }
}
