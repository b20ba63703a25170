namespace IbvUsr
{
    /// <summary>
    /// The connection of the session: the ODBC connection string, database, server, user and customer.
    /// </summary>
    public class cParameters
    {
        public string sConnection { get; set; }
        public string sDatabase { get; set; }
        public string sServer { get; set; }
        public string sGebruiker { get; set; }
        public string sKlantCode { get; set; }
    }
}
