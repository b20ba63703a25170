/*
 * Reads the start arguments into database, server, user and customer, pre-fills the user and
 * customer fields, and leaves the form waiting for a click on Aanmelden. The click checks the
 * customer code and the password against the database. It then opens a session, loads the user's
 * rights and the project settings, and runs the shell as a modal dialog. After the shell closes,
 * the click logs the session out and then closes or reshows this form, depending on the shell's
 * bLogout flag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using cyvavel.database;
using IbvUsr;

namespace cyvavel
{
    /// <summary>
    /// The login the program starts with. Its arguments have the form "database@server,user,klant",
    /// as the other starts of the suite pass them (possibly spread over several arguments). It opens
    /// the database, checks the customer and the user, fills what the shell reads, shows the shell,
    /// and logs out when the shell closes; after a log-out in the shell it is shown again.
    /// </summary>
    public class ViewInlogScherm : Form
    {
        private Label lblGebruiker, lblWachtwoord, lblKlant;
        private TextBox txtGebruiker, txtWachtwoord;
        private ComboBox cmbKlant;
        private Button btnOk, btnCancel;

        public string sDatabase { get; private set; } = "";
        public string sServer { get; private set; } = "";
        public string sGebruiker { get; private set; } = "";
        public string sKlant { get; private set; } = "";

        public ViewInlogScherm(string[] sParams)
        {
            InitializeComponent();
            // The arguments are joined with no separator before splitting on commas, so
            // {"db@srv,", "jan,K1"} becomes "db@srv,jan,K1", giving database "db", server "srv",
            // user "jan" and customer "K1". A null array gives one empty part, which leaves all
            // four values "".
            string[] delen = string.Concat(sParams ?? new string[0]).Split(',');
            string[] database = delen[0].Split('@');
            sDatabase = database[0].Trim();
            sServer = database.Length > 1 ? database[1].Trim() : "";
            sGebruiker = delen.Length > 1 ? delen[1].Trim() : "";
            sKlant = delen.Length > 2 ? delen[2].Trim() : "";
            txtGebruiker.Text = sGebruiker;
            cmbKlant.Text = sKlant;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The name is upper-cased before the hash, both checks, the session and the log-out,
            // so every one of these calls sees the same form of the name.
            string gebruiker = txtGebruiker.Text.Trim().ToUpper();
            string klant = cmbKlant.Text.Trim();
            InformixQueryLibrary qlb = new InformixQueryLibrary(sDatabase, sServer);
            // The customer list is loaded from the database only on the first click, while the
            // list is still empty; later clicks reuse it, and the typed customer text is kept.
            if (cmbKlant.Items.Count == 0)
                foreach (DataRow row in qlb.GetKlanten().Rows)
                    cmbKlant.Items.Add(row[0].ToString().Trim());
            if (!qlb.KlantcodeCorrect(klant))
            {
                MessageBox.Show("Deze klantcode is onbekend.", "Aanmelden");
                return;
            }
            // Only the hash of the typed password, made with this user's salt, is checked. The
            // second check runs only when the first one fails.
            string wachtwoord = qlb.HashPasswordForUserSalt_Ralletro(gebruiker, txtWachtwoord.Text);
            if (!qlb.HashPasswordForUserSalt(gebruiker, wachtwoord, klant) && !qlb.EncryptedInlogCorrect(gebruiker, wachtwoord, klant))
            {
                MessageBox.Show("Gebruikersnaam of wachtwoord is onjuist.", "Aanmelden");
                return;
            }

            // The session id from CreateSession is kept on the user and handed back to LogOut when
            // the shell closes.
            User curUser = new User { sUsrName = gebruiker, iUsrId = qlb.CreateSession(gebruiker) };
            DataSet rechten = qlb.GetUsrRights(gebruiker);
            curUser.dtUsrPerm = rechten.Tables[1];
            // Only the first row of table 0 is read; with no rows, the four fields keep the values
            // User starts with, while table 1 is always taken as the permissions.
            if (rechten.Tables[0].Rows.Count > 0)
            {
                DataRow rij = rechten.Tables[0].Rows[0];
                curUser.sMuteren = Kolom(rij, "sMuteren");
                curUser.sNiveau = Kolom(rij, "sNiveau");
                curUser.sMeerklant = Kolom(rij, "sMeerklant");
                curUser.sPrjCode = Kolom(rij, "sPrjCode");
            }
            cParameters parms = new cParameters
            {
                sConnection = qlb.Connector.ConnectionString, sDatabase = sDatabase, sServer = sServer, sGebruiker = gebruiker, sKlantCode = klant,
            };
            // The project code comes from the user's rights row, so it is "" when that row or
            // column was missing.
            ProjectDatabase project = new ProjectDatabase { Database = qlb, Parameters = parms, User = curUser, Project = new cProject { sProject = curUser.sPrjCode } };
            project.LoadRegistrySettings();
            project.LoadProjectImages();
            project.LoadMuteFlag();

            mainmodule shell = new mainmodule { CurUser = curUser, cParms = parms, cPrj = project.Project, QueryLibrary = qlb };
            // ShowDialog blocks until the shell closes, so the log-out and the flag check run only
            // after the shell is gone.
            Hide();
            shell.ShowDialog();
            qlb.LogOut(gebruiker, curUser.iUsrId);
            bool bLogout = shell.bLogout;
            shell.Dispose();
            // Without a shell log-out the form closes. Otherwise the password is cleared and the
            // form reappears with user and customer still filled, ready for a new login.
            if (!bLogout)
            {
                Close();
                return;
            }
            txtWachtwoord.Text = "";
            Show();
        }

        /// <summary>
        /// Gives "" when the rights table lacks the column, so a missing column does not throw.
        /// </summary>
        private static string Kolom(DataRow rij, string naam)
        {
            return rij.Table.Columns.Contains(naam) ? rij[naam].ToString().Trim() : "";
        }

        private void InitializeComponent()
        {
            lblGebruiker = new Label { Text = "Gebruiker", Location = new Point(12, 15), AutoSize = true };
            txtGebruiker = new TextBox { Name = "txtGebruiker", Location = new Point(110, 12), Width = 160 };
            lblWachtwoord = new Label { Text = "Wachtwoord", Location = new Point(12, 43), AutoSize = true };
            txtWachtwoord = new TextBox { Name = "txtWachtwoord", Location = new Point(110, 40), Width = 160, UseSystemPasswordChar = true };
            lblKlant = new Label { Text = "Klant", Location = new Point(12, 71), AutoSize = true };
            cmbKlant = new ComboBox { Name = "cmbKlant", Location = new Point(110, 68), Width = 160 };
            btnOk = new Button { Text = "Aanmelden", Location = new Point(110, 100) };
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel = new Button { Text = "Stoppen", Location = new Point(195, 100) };
            btnCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lblGebruiker, txtGebruiker, lblWachtwoord, txtWachtwoord, lblKlant, cmbKlant, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(284, 136);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Aanmelden";
        }
    }
}
