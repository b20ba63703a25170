using System.Collections.Generic;
using System.IO;

namespace objecten
{
    /// <summary>
    /// Builds the UPDATE command of a dBase-style table: the file name without its extension is
    /// the table; the rows are those whose aanvraagnr the key query selects.
    /// </summary>
    public class DbfUpdate
    {
        public string DBCommand_Update(string[] values, string[] names, int count, string table, string keySelect)
        {
            List<string> assignments = new List<string>();
            for (int i = 0; i < count; i++)
                assignments.Add(names[i] + " = '" + (values[i] ?? "").Replace("'", "''") + "'");
            return "UPDATE " + Path.GetFileNameWithoutExtension(table) + " SET " + string.Join(", ", assignments)
                + " WHERE aanvraagnr IN (" + keySelect + ")";
        }
    }
}
