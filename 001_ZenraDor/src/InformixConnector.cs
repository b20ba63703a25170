using System;

namespace ZenraDor
{
    /// <summary>
    /// De connector van de suite, gemaakt uit de startparameters of uit de parameters van het hoofdprogramma.
    /// </summary>
    public class InformixConnector : ZenraDorConnector
    {
        /// <summary>Startparameters "database@server,gebruiker,klantcode", eventueel over meer argumenten verdeeld.</summary>
        public InformixConnector(string[] sParams)
        {
            string[] delen = string.Concat(sParams).Split(',');
            string[] database = delen[0].Split('@');
            sGebruiker = delen.Length > 1 ? delen[1].Trim() : "";
            sKlantCode = delen.Length > 2 ? delen[2].Trim() : "";
            sConnectionString = new ExterneProgs.ConnectionStringBuilder { DatabaseName = database[0], UserId = sGebruiker }.ConnectionString;
            gebruikersRechten.MayReadWithAlert = sGebruiker != "";
        }

        public InformixConnector(string dbAtServer, string gebruiker, string connection, string klantCode)
        {
            sGebruiker = gebruiker;
            sConnectionString = connection;
            sKlantCode = klantCode;
            gebruikersRechten.MayReadWithAlert = !string.IsNullOrEmpty(gebruiker);
        }
    }
}
