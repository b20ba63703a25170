using System.Collections.Generic;
using System.Data.Common;
using System.Data.Odbc;
using System.IO;

namespace objecten
{
    /// <summary>
    /// Builds the UPDATE command of a dBase-style table: the file name without its extension is
    /// the table; the rows are those whose aanvraagnr the key query selects. The values are bound
    /// as parameters, in the order of the names.
    /// </summary>
    public class DbfUpdate
    {
        public DbCommand DBCommand_Update(string[] values, string[] names, int count, string table, string keySelect)
        {
            OdbcCommand command = new OdbcCommand();
            List<string> assignments = new List<string>();
            for (int i = 0; i < count; i++)
            {
                assignments.Add(names[i] + " = ?");
                command.Parameters.AddWithValue("?", values[i] ?? "");
            }
            command.CommandText = "UPDATE " + Path.GetFileNameWithoutExtension(table) + " SET " + string.Join(", ", assignments)
                + " WHERE aanvraagnr IN (" + keySelect + ")";
            return command;
        }
    }
}
