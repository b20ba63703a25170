using System;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;

namespace Gdbc
{
    /// <summary>
    /// Runs the suite's queries on the connection string it is given. Every provider type runs over
    /// ODBC: OleDb has no working provider here, and ODBC binds each "?" by position.
    /// </summary>
    public class GenericDbConnector
    {
        public enum ProviderTypes { oledb, odbc }

        public GenericDbConnector(ProviderTypes providerType)
        {
            ProviderType = providerType;
        }

        public ProviderTypes ProviderType { get; private set; }
        public string ConnectionString { get; set; }
        /// <summary>When set, a failing command gives an empty result instead of an exception.</summary>
        public bool OnderdrukExceptions { get; set; }

        public DbCommand NewCommand()
        {
            return new OdbcCommand();
        }

        public DbCommand NewCommand(string sCommand)
        {
            return new OdbcCommand(sCommand);
        }

        public DbParameter NewParameter(string sNaam, object oWaarde)
        {
            return new OdbcParameter(sNaam, oWaarde ?? DBNull.Value);
        }

        public DataTable DBselect(string sCommand)
        {
            return DBselect(NewCommand(sCommand));
        }

        public DataTable DBselect(DbCommand cmd)
        {
            try
            {
                return Select(cmd);
            }
            catch
            {
                if (!OnderdrukExceptions) throw;
                return new DataTable();
            }
        }

        /// <summary>Selects and lets an error through whether or not exceptions are suppressed.</summary>
        public DataTable DBselectChk(string sCommand)
        {
            return Select(NewCommand(sCommand));
        }

        public int DBmodify(string sCommand)
        {
            return DBmodify(NewCommand(sCommand));
        }

        /// <summary>Returns the number of rows changed; 0 when a suppressed error stopped it.</summary>
        public int DBmodify(DbCommand cmd)
        {
            try
            {
                using (OdbcConnection connection = new OdbcConnection(ConnectionString))
                {
                    connection.Open();
                    cmd.Connection = connection;
                    return cmd.ExecuteNonQuery();
                }
            }
            catch
            {
                if (!OnderdrukExceptions) throw;
                return 0;
            }
        }

        private DataTable Select(DbCommand cmd)
        {
            using (OdbcConnection connection = new OdbcConnection(ConnectionString))
            {
                connection.Open();
                cmd.Connection = connection;
                DataTable dt = new DataTable();
                using (OdbcDataAdapter adapter = new OdbcDataAdapter((OdbcCommand)cmd))
                    adapter.Fill(dt);
                return dt;
            }
        }
    }
}
