using System.Collections.Generic;

namespace ExterneProgs
{
    /// <summary>
    /// Builds the ODBC connection string of a database row of the connection file. MariaDB stands in
    /// for Informix here, through its ODBC driver; the Informix server name and protocol have no part
    /// in that string.
    /// </summary>
    public class ConnectionStringBuilder
    {
        public string DatabaseName { get; set; }
        public string Server { get; set; }
        public string UserId { get; set; }
        public string IpAdress { get; set; }
        public string Port { get; set; }
        public string Protocol { get; set; }
        public string Password { get; set; }

        public string ConnectionString
        {
            get
            {
                List<string> delen = new List<string> { "Driver={MariaDB Unicode}" };
                Voeg(delen, "Server", IpAdress);
                Voeg(delen, "Port", Port);
                Voeg(delen, "Database", DatabaseName);
                Voeg(delen, "Uid", UserId);
                Voeg(delen, "Pwd", Password);
                return string.Join(";", delen);
            }
        }

        private static void Voeg(List<string> delen, string sNaam, string sWaarde)
        {
            if (!string.IsNullOrWhiteSpace(sWaarde))
                delen.Add(sNaam + "={" + sWaarde.Trim().Replace("}", "}}") + "}");
        }
    }
}
