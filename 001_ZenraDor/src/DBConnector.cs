using System;
using System.Data;
using System.Data.Odbc;
using System.Text.RegularExpressions;

namespace ZenraDor
{
    /// <summary>
    /// Voert de queries van de module uit op de ODBC-verbinding; fouten gaan door naar de aanroeper.
    /// </summary>
    public class DBConnector
    {
        public string sKlantCode { get; set; }
        public string sConnectionString { get; set; }

        /// <summary>Waarden worden als parameters gebonden aan de vraagtekens, in volgorde.</summary>
        public DataTable SelectQuery(string sQuery, params object[] waarden)
        {
            return Select(Commando(sQuery, waarden));
        }

        public int ModifyQuery(string sQuery, params object[] waarden)
        {
            return Modify(Commando(sQuery, waarden));
        }

        /// <summary>Haalt een hele tabel op; de naam moet een gewone tabelnaam zijn.</summary>
        public DataTable HaalTabelOp(string sTabel)
        {
            if (!Regex.IsMatch(sTabel ?? "", "^[A-Za-z_][A-Za-z0-9_]*$"))
                throw new ArgumentException("Ongeldige tabelnaam: " + sTabel);
            return SelectQuery("SELECT * FROM " + sTabel);
        }

        protected DataTable Select(OdbcCommand cmd)
        {
            using (OdbcConnection connection = new OdbcConnection(sConnectionString))
            {
                connection.Open();
                cmd.Connection = connection;
                OdbcDataAdapter adapter = new OdbcDataAdapter(cmd);
                DataTable dataTable = new DataTable();
                adapter.Fill(dataTable);
                adapter.Dispose();
                return dataTable;
            }
        }

        protected int Modify(OdbcCommand cmd)
        {
            using (OdbcConnection connection = new OdbcConnection(sConnectionString))
            {
                connection.Open();
                cmd.Connection = connection;
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Een commando met de waarden als parameters, in de volgorde van de vraagtekens.</summary>
        protected static OdbcCommand Commando(string sQuery, params object[] waarden)
        {
            OdbcCommand cmd = new OdbcCommand(sQuery);
            foreach (object waarde in waarden)
                cmd.Parameters.AddWithValue("?", waarde ?? DBNull.Value);
            return cmd;
        }
    }
}
