/*
 * Runs the Windows Forms message loop on a ViewInlogScherm form, which receives the command-line
 * arguments.
 */
using System;
using System.Windows.Forms;
using cyvavel;

internal static class Program
{
    #region Private Methods

    [STAThread]
    static void Main(string[] sParams)
    {
        Application.EnableVisualStyles();
        // Must run before any window is created, or it throws.
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new ViewInlogScherm(sParams));
    }

    #endregion Private Methods
}
