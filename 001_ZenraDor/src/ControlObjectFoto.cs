using System.Drawing;
using System.Windows.Forms;

namespace ZenraDor
{
    /// <summary>
    /// Of this panel only its name and its calls are known: it shows the selected object, by name,
    /// address and code, beside a picture box.
    /// </summary>
    public class ControlObjectFoto : UserControl
    {
        private readonly PictureBox picFoto = new PictureBox { Dock = DockStyle.Left, Width = 117, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly Label lblObject = new Label { Dock = DockStyle.Fill, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };

        public ZenraDorConnector connector;

        public ControlObjectFoto()
        {
            Controls.Add(lblObject);
            Controls.Add(picFoto);
        }

        public bool TextModus
        {
            set { picFoto.Visible = !value; }
        }

        public void UpdateLabels(VastgoedObject vgo)
        {
            lblObject.Text = vgo == null ? "" :
                vgo.sObjectNaam + "\n" + vgo.sAdres + " " + vgo.sHuisnummer + "\n" + vgo.sPostcode + " " + vgo.sPlaats + "\n" + vgo.sObjectCode + "-" + vgo.sSubObjectCode;
        }
    }
}
