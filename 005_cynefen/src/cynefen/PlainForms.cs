using System.Windows.Forms;

// The forms of the planning module that MainForm only constructs, shows or hands on. Of each only
// its name and those calls are known, so each is the plainest form with the members used.
namespace cynefen
{
    public class Floater : Form { }
    public class FloaterFotoGebreken : Form { }
    public class locatie : Form { }
    public class teksten : Form { }
    public class cynefen_grafiek : Form { }
    public class gebreken_overzicht : Form { }
    public class artikelteksten : Form { }
    public class flt_stdregel : Form { }
    public class cynefen_details : Form { }

    /// <summary>The window shown while the planning loads.</summary>
    public class Loadbron : Form
    {
        public Loadbron()
        {
            Text = "Laden...";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new Label { Text = "Bezig met laden...", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
        }
    }

    /// <summary>The state of the list's view filter; of it only its type is used.</summary>
    public class FilterState { }
}

namespace userinfo
{
    /// <summary>
    /// Asks the user's name when the planning runs without the shell. sUser is the name given, or
    /// "" when cancelled.
    /// </summary>
    public class info : Form
    {
        private readonly TextBox txtUser = new TextBox { Dock = DockStyle.Top };

        public string sKlant { get; set; }
        public string sConnection { get; set; }
        public string sUser { get; private set; } = "";

        public info()
        {
            Text = "Gebruiker";
            ClientSize = new System.Drawing.Size(260, 56);
            Button btnOk = new Button { Text = "OK", Dock = DockStyle.Bottom };
            btnOk.Click += (s, e) => { sUser = txtUser.Text.Trim(); Close(); };
            Controls.Add(txtUser);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
        }
    }
}
