/*
 * Reads rows from an ODBC data source and returns them as DataTables, with every query filtered by
 * the sI400 value of the clConnection held in clCon. Two of the readers enrich their main table in
 * memory. They run a second query on the same connection, search a sorted DataView for each row,
 * and copy a matching value into an added text column, or an empty string when there is no match.
 * A separate pair of methods keeps a DataTable as an XML file in an xml folder under the
 * application's startup path. clCon must be set before any query method runs, and each query
 * method opens and closes its own connection.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.Odbc;

namespace mjon2planon.commands
{
    public class myclasses
    {
        public myclasses()
        {

        }
    }

    /// <summary>
    /// sConnection is passed unchanged to OdbcConnection, and sI400 is bound as the i400code
    /// parameter of every query, with null sent as an empty string.
    /// </summary>
    public class clConnection
    {
        public String sConnection { get; set; }
        public String sI400 { get; set; }

        public clConnection()
        {

        }
    }

    class sqlcommands
    {
        public clConnection clCon { get; set; }

        /// <summary>
        /// Returns the active (actief = 'J') i600 rows for the current sI400, sorted by code and
        /// i500code, with an added m700 column filled from the m700 table.
        /// </summary>
        public DataTable _I400Get()
        {
            OdbcConnection dbConnection = new OdbcConnection(clCon.sConnection);
            dbConnection.Open();
            String SqlString = "SELECT code, i500code, naam FROM i600 WHERE i400code = ? AND actief = 'J' ORDER BY code,i500code";
            OdbcDataAdapter da = new OdbcDataAdapter(SqlString, dbConnection);
            da.SelectCommand.Parameters.AddWithValue("@i400code", clCon.sI400 ?? "");
            DataTable myTable = new DataTable();
            da.Fill(myTable);
            da.Dispose();
            myTable.Columns.Add("m700");
            SqlString = "SELECT * FROM m700 WHERE i400code = ? AND actief = 'J'";
            da = new OdbcDataAdapter(SqlString, dbConnection);
            da.SelectCommand.Parameters.AddWithValue("@i400code", clCon.sI400 ?? "");
            DataTable vTable = new DataTable();
            da.Fill(vTable);
            da.Dispose();
            dbConnection.Close();
            // The view is sorted on i600code and then i500code, so Find below takes a two-value
            // key in that same order; swapping the key values would match the wrong columns.
            DataView vDV = new DataView(vTable, "", "i600code,i500code", DataViewRowState.CurrentRows);
            int ix;
            foreach (DataRow row in myTable.Rows)
            {
                // Setting the column before the lookup leaves unmatched rows holding an empty
                // string instead of DBNull.
                row["m700"] = "" ;
                // For example, a row with code "A1" and i500code "7" gets the trimmed nummer of
                // the m700 row with i600code "A1" and i500code "7"; if several rows share that
                // key, Find returns only one of them.
                ix = vDV.Find(new object[] { row["code"].ToString(), row["i500code"].ToString() });
                if (ix > -1) row["m700"] = vDV[ix]["nummer"].ToString().Trim();
            }
            vDV.Dispose();
            vTable.Dispose();
            return myTable;
        }

        /// <summary>
        /// Returns the first table of planoncodes.xml, or null when the file is missing or cannot
        /// be read. An unreadable file is deleted, so the next call also returns null. The xml
        /// folder is created here, and _PlanonWrite depends on that folder existing.
        /// </summary>
        public DataTable _PlanonRead()
        {
            DataTable dtPlanon = null;
            if (!Directory.Exists(Application.StartupPath + @"\xml"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\xml");
            }

            //met planon-codes
            if (File.Exists(Application.StartupPath + @"\xml\planoncodes.xml"))
            {
                try
                {
                    DataSet dsPlanon = new DataSet();
                    dsPlanon.ReadXml(Application.StartupPath + @"\xml\planoncodes.xml");
                    // Copy yields a table that does not belong to dsPlanon, so it stays usable
                    // after the DataSet is disposed.
                    dtPlanon = dsPlanon.Tables[0].Copy();
                    dsPlanon.Dispose();
                }
                catch (Exception)
                {
                    File.Delete(Application.StartupPath + @"\xml\planoncodes.xml");
                }
            }

            return dtPlanon;
        }

        /// <summary>
        /// Writes only the rows the view currently shows, in the view's sort order, and overwrites
        /// planoncodes.xml. The fixed namespace and table name keep the file's element names the
        /// same whatever the source table was called.
        /// </summary>
        public void _PlanonWrite(DataView dv)
        {
            DataTable dtTmp = dv.ToTable();
            dtTmp.Namespace = "plancodes";
            dtTmp.TableName = "tabel";
            dtTmp.WriteXml(Application.StartupPath + @"\xml\planoncodes.xml");
        }

        /// <summary>
        /// Returns five m218 columns for the current sI400, in the order the source returns them.
        /// </summary>
        public DataTable _M218Get()
        {
            OdbcConnection dbConnection = new OdbcConnection(clCon.sConnection);
            dbConnection.Open();
            String SqlString = "SELECT i200nr, i202nr, t202code, m260code, fysnaam FROM m218 WHERE i400code = ?";
            OdbcDataAdapter da = new OdbcDataAdapter(SqlString, dbConnection);
            da.SelectCommand.Parameters.AddWithValue("@i400code", clCon.sI400 ?? "");
            DataTable myTable = new DataTable();
            da.Fill(myTable);
            da.Dispose();
            dbConnection.Close();
            return myTable;
        }

        /// <summary>
        /// Returns all m260 columns for the current sI400.
        /// </summary>
        public DataTable _M260Get()
        {
            OdbcConnection dbConnection = new OdbcConnection(clCon.sConnection);
            dbConnection.Open();
            String SqlString = "SELECT * FROM m260 WHERE i400code = ?";
            OdbcDataAdapter da = new OdbcDataAdapter(SqlString, dbConnection);
            da.SelectCommand.Parameters.AddWithValue("@i400code", clCon.sI400 ?? "");
            DataTable myTable = new DataTable();
            da.Fill(myTable);
            da.Dispose();
            dbConnection.Close();
            return myTable;
        }

        /// <summary>
        /// Returns all m226 columns for the current sI400.
        /// </summary>
        public DataTable _M226Get()
        {
            OdbcConnection dbConnection = new OdbcConnection(clCon.sConnection);
            dbConnection.Open();
            String SqlString = "SELECT * FROM m226 WHERE i400code = ?";
            OdbcDataAdapter da = new OdbcDataAdapter(SqlString, dbConnection);
            da.SelectCommand.Parameters.AddWithValue("@i400code", clCon.sI400 ?? "");
            DataTable myTable = new DataTable();
            da.Fill(myTable);
            da.Dispose();
            dbConnection.Close();
            return myTable;
        }
        
        /// <summary>
        /// ODBC binds parameters by position, so the AddWithValue calls must stay in the same order
        /// as the four ? markers. A null argument is sent as an empty string, and sI700 is compared
        /// with m700nr.
        /// </summary>
        public DataTable _M720Get(String sI600, String sI500, String sI700)
        {
            OdbcConnection dbConnection = new OdbcConnection(clCon.sConnection);
            dbConnection.Open();
            String SqlString = "SELECT * FROM m720 " +
                               "WHERE i400code = ? AND i600code = ? AND i500code = ? AND m700nr = ? " +
                               "ORDER BY i640nr, i200nr, i202nr, t202code, spnr";
            OdbcDataAdapter da = new OdbcDataAdapter(SqlString, dbConnection);
            da.SelectCommand.Parameters.AddWithValue("@i400code", clCon.sI400 ?? "");
            da.SelectCommand.Parameters.AddWithValue("@i600code", sI600 ?? "");
            da.SelectCommand.Parameters.AddWithValue("@i500code", sI500 ?? "");
            da.SelectCommand.Parameters.AddWithValue("@m700nr", sI700 ?? "");
            DataTable myTable = new DataTable();
            da.Fill(myTable);
            da.Dispose();
            dbConnection.Close();
            return myTable;
        }

        /// <summary>
        /// Returns the m200 rows for the current sI400 with an added perc column. It is copied,
        /// trimmed, from the i242 row whose nummer equals the row's i242nr, or left as "" when no
        /// such row exists.
        /// </summary>
        public DataTable _M200Get()
        {
            OdbcConnection dbConnection = new OdbcConnection(clCon.sConnection);
            dbConnection.Open();
            String SqlString = "SELECT * FROM m200 WHERE i400code = ?";
            OdbcDataAdapter da = new OdbcDataAdapter(SqlString, dbConnection);
            da.SelectCommand.Parameters.AddWithValue("@i400code", clCon.sI400 ?? "");
            DataTable myTable = new DataTable();
            da.Fill(myTable);
            da.Dispose();
            myTable.Columns.Add("perc");

            SqlString = "SELECT * FROM i242 WHERE i400code = ?";
            da = new OdbcDataAdapter(SqlString, dbConnection);
            da.SelectCommand.Parameters.AddWithValue("@i400code", clCon.sI400 ?? "");
            DataTable vTable = new DataTable();
            da.Fill(vTable);
            da.Dispose();
            dbConnection.Close();
            DataView vDV = new DataView(vTable, "", "nummer", DataViewRowState.CurrentRows);
            int ix;
            foreach (DataRow row in myTable.Rows)
            {
                row["perc"] = "";
                // This is a single-value key because the view is sorted on nummer alone.
                ix = vDV.Find(row["i242nr"].ToString());
                if (ix > -1) row["perc"] = vDV[ix]["perc"].ToString().Trim();
            }
            vDV.Dispose();
            vTable.Dispose();
            dbConnection.Close();
            return myTable;
        }
    }
}
