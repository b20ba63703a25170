/*
 * Reads the distinct values of a caller-named column of table m218 for one I400code and returns
 * them as trimmed strings. The public method stores the connection string and customer code in
 * fields before _SqlExecuteODA reads sConnection, so that order must hold.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;

namespace taldavo
{
    public class AutoMArtikel
    {
        string sConnection;
        string sKlant;
        public string[] _Omschrijving1(string sKln,string sCon,string sOms)
        {
            sConnection = sCon;
            sKlant = sKln;
            // The column name is spliced into the SQL text, so only identifier-shaped names pass;
            // null or anything else returns an empty array without a query.
            if (sOms == null || !Regex.IsMatch(sOms, "^[A-Za-z_][A-Za-z0-9_]*$"))
            {
                return new string[0];
            }
            string command = "SELECT unique " + sOms + " from m218 WHERE I400code = ?";
            OdbcDataAdapter odaorder = _SqlExecuteODA(command);
            // ODBC binds the single ? by position, not by name; a null customer code binds as an
            // empty string.
            odaorder.SelectCommand.Parameters.AddWithValue("@klant", sKlant ?? string.Empty);
            DataSet dsKlant = new DataSet();
            odaorder.Fill(dsKlant);
            odaorder.Dispose();
            int iCount = 0;
            string[] result = new string[dsKlant.Tables[0].Rows.Count];
            foreach (DataRow dr in dsKlant.Tables[0].Rows)
            {
                // A value of "AB  " comes back as "AB", and a DBNull cell becomes an empty string.
                result[iCount] = dr[sOms].ToString().Trim();
                iCount++;
            }
            dsKlant.Dispose();
            return result;
        }
        private OdbcDataAdapter _SqlExecuteODA(string sCommand)
        {
            OdbcConnection connection = new OdbcConnection();
            connection.ConnectionString = sConnection;
            try
            {
                connection.Open();
            }
            catch (Exception)
            {
                connection.Dispose();
                throw;
            }
            OdbcDataAdapter da = new OdbcDataAdapter(sCommand, connection);
            // Fill reopens the closed connection itself; the Open above only tests reachability
            // and lets the error propagate on failure.
            connection.Close();
            return da;
        }
    }
}
