using System;
using System.Windows.Forms;

static class Program
{
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        // Runs the main form; the application exits when that form closes.
        Application.Run(new ixrotia.CYNEFENPrintDialog { cynefenSettings = new ixrotia.classes.PrintoutOptions() });
    }
}
