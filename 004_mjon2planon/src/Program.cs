using System;
using System.Windows.Forms;

namespace mjon2planon
{
    static class Program
    {
        /// <summary>
        /// Arguments: the ODBC connection string and the customer code (i400code).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmPlanonConversie form = new frmPlanonConversie();
            if (args.Length > 0) form.sConnection = args[0];
            if (args.Length > 1) form.sKlant = args[1];
            Application.Run(form);
        }
    }
}
