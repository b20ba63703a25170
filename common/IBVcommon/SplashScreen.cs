using System.Linq;
using System.Windows.Forms;

namespace IBVcommon.Forms
{
    /// <summary>
    /// The start-up window shown while the program connects; closed before a message is shown.
    /// </summary>
    public class SplashScreen : Form
    {
        public static void CloseSplashScreen()
        {
            foreach (SplashScreen splash in Application.OpenForms.OfType<SplashScreen>().ToList())
                splash.Close();
        }
    }
}
