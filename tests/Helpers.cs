using System;
using System.Data.Odbc;
using System.Reflection;
using System.Windows.Forms;

namespace tests
{
    static class Helpers
    {
        /// <summary>The MariaDB that .ci/install starts, unless ENTERPRISE_ODBC names another.</summary>
        public static string Odbc =>
            Environment.GetEnvironmentVariable("ENTERPRISE_ODBC")
            ?? "Driver={MariaDB Unicode};Server=localhost;Database=enterprise;Uid=enterprise;Pwd=enterprise";

        public static void Sql(string sql, params object[] values)
        {
            using (var con = new OdbcConnection(Odbc))
            using (var cmd = new OdbcCommand(sql, con))
            {
                foreach (var v in values) cmd.Parameters.AddWithValue("?", v);
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>A designer field of a form or control, by its name.</summary>
        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }
}
