using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Gdbc;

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

        protected DataTable Select(DbCommand cmd)
        {
            return Verbinding().DBselect(cmd);
        }

        protected int Modify(DbCommand cmd)
        {
            return Verbinding().DBmodify(cmd);
        }

        /// <summary>Een commando met de waarden als parameters, in de volgorde van de vraagtekens.</summary>
        protected DbCommand Commando(string sQuery, params object[] waarden)
        {
            GenericDbConnector db = Verbinding();
            DbCommand cmd = db.NewCommand(sQuery);
            foreach (object waarde in waarden)
                cmd.Parameters.Add(db.NewParameter("?", waarde));
            return cmd;
        }

        private GenericDbConnector Verbinding()
        {
            return new GenericDbConnector(GenericDbConnector.ProviderTypes.odbc) { ConnectionString = sConnectionString };
        }
    }
}
