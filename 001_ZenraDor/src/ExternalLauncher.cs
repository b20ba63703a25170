using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace ZenraDor
{
    /// <summary>
    /// Start andere programma's van de suite: RelatieBeheer (secundair) als het naast dit programma
    /// staat. Het programma dat de contracten ververst (primair) hoort niet bij deze bronnen, dus het
    /// is er niet en wordt niet gestart.
    /// </summary>
    public static class ExternalLauncher
    {
        private static string RelatieBeheer
        {
            get { return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "RelatieBeheer.exe"); }
        }

        public static bool IsPrimaryInstalled
        {
            get { return false; }
        }

        public static bool IsSecondaryInstalled
        {
            get { return File.Exists(RelatieBeheer); }
        }

        public static void LaunchForConnector(ZenraDorConnector connector)
        {
        }

        public static void LaunchSecondaryToolWithArgument(DBConnector connector, string argument)
        {
            if (IsSecondaryInstalled)
                Process.Start(RelatieBeheer, "\"" + connector.sKlantCode + "\" \"" + argument + "\"");
        }
    }
}
