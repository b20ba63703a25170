/*
 * Adds a project with the typed, trimmed code as both its code and its name, through
 * ProjectDatabase.ExecuteInsertDefaults. It then records the code in ProjectName and closes. An
 * empty code shows a message and keeps the dialog open. qlb and cParms must be set by the caller
 * before OK is pressed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using cyvavel.database;

namespace cyvavel.view
{
    /// <summary>
    /// Asks the code of a new project and creates it with default values. ProjectName holds the new
    /// code, or "" when the dialog was cancelled.
    /// </summary>
    public class projecten_new : Form
    {
        private Label lblNaam;
        private TextBox txtNaam;
        private Button btnOk;
        private Button btnCancel;

        public InformixQueryLibrary qlb { get; set; }
        public IbvUsr.cParameters cParms { get; set; }
        public string ProjectName { get; private set; } = "";

        public projecten_new()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string naam = txtNaam.Text.Trim();
            if (naam == "")
            {
                MessageBox.Show(Properties.Resources.projecten_noname, Properties.Resources.projecten_info);
                txtNaam.Focus();
                return;
            }
            ProjectDatabase store = new ProjectDatabase { Database = qlb, Parameters = cParms };
            // Code and name are the typed text; address, post code, place, country, fax and e-mail
            // start empty.
            store.ExecuteInsertDefaults(new List<string> { naam, naam, "", "", "", "", "", "" });
            // ProjectName is set only after the insert returns, so if the insert throws, it stays
            // "".
            ProjectName = naam;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            lblNaam = new Label();
            txtNaam = new TextBox();
            btnOk = new Button();
            btnCancel = new Button();
            SuspendLayout();
            lblNaam.AutoSize = true;
            lblNaam.Location = new Point(12, 15);
            lblNaam.Text = "Projectcode";
            txtNaam.Location = new Point(100, 12);
            txtNaam.Size = new Size(150, 22);
            txtNaam.Name = "txtNaam";
            btnOk.Image = Properties.Resources.OkImage;
            btnOk.Location = new Point(182, 45);
            btnOk.Size = new Size(31, 23);
            btnOk.Name = "btnOk";
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel.Image = Properties.Resources.CancelImage;
            btnCancel.Location = new Point(219, 45);
            btnCancel.Size = new Size(31, 23);
            btnCancel.Name = "btnCancel";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            BackColor = Color.White;
            ClientSize = new Size(264, 80);
            Controls.AddRange(new Control[] { lblNaam, txtNaam, btnOk, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            Text = Properties.Resources.projecten_new;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
