/*
 * Shows a document path in a read-only text box with two buttons under it. Browse stores the file
 * picked in a file dialog through sFilePath, and Open hands that path to the shell when the file
 * exists.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace ZenraDor
{
    /// <summary>
    /// De bijlage van een contract: het pad van een document, te kiezen en te openen.
    /// </summary>
    public class ControlDocumentAttachment : UserControl
    {
        /// <summary>
        /// Read-only, so the path changes only through the dialog or the sFilePath setter.
        /// </summary>
        private readonly TextBox txtPad = new TextBox { Dock = DockStyle.Top, ReadOnly = true };
        private readonly Button btnKies = new Button { Text = "Bladeren...", Dock = DockStyle.Left };
        private readonly Button btnOpen = new Button { Text = "Openen", Dock = DockStyle.Left };

        public ControlDocumentAttachment()
        {
            Panel pnlKnoppen = new Panel { Dock = DockStyle.Top, Height = 28 };
            pnlKnoppen.Controls.Add(btnOpen);
            // WinForms docks the last-added control first, so Browse sits at the far left with
            // Open to its right, and the text box ends up above the button panel.
            pnlKnoppen.Controls.Add(btnKies);
            Controls.Add(pnlKnoppen);
            Controls.Add(txtPad);
            btnKies.Click += new EventHandler(btnKies_Click);
            btnOpen.Click += new EventHandler(btnOpen_Click);
        }

        public string sFilePath
        {
            get { return txtPad.Text; }
            // A null value becomes "", so the getter never returns null.
            set { txtPad.Text = value ?? ""; }
        }

        private void btnKies_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                    sFilePath = dlg.FileName;
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // An empty or missing path fails File.Exists, so the click does nothing.
            if (File.Exists(sFilePath))
                Process.Start(sFilePath);
        }
    }
}
