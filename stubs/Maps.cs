// Stand-in for the map viewer of another product of the maker, which is not here: a window that
// keeps and shows the address search it was last given.
using System.Windows.Forms;

public class Maps : Form
{
    private readonly Label lblAdres = new Label { Dock = DockStyle.Fill };

    public Maps()
    {
        Text = "Kaart";
        Controls.Add(lblAdres);
    }

    /// <summary>The address search the map shows.</summary>
    public string sAdres { get; private set; } = "";

    public void _ChangeMap(string sZoek)
    {
        sAdres = sZoek;
        lblAdres.Text = sZoek;
    }

    public void _ReShow()
    {
        Show();
        Activate();
    }
}
