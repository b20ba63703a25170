/*
 * Runs ODBC queries whose command text is built from StringTable.aif fragments, caller values and
 * SearchKey, and returns the results as DataTables. Every query goes through _GetTable, which
 * opens a fresh connection from sConnection, fills a table and returns null instead of an empty
 * table, so callers must test for null. Caller values pass through sqlWaarde before concatenation,
 * which doubles their apostrophes. _ContactenGet2 runs a second query and merges one trimmed value
 * per row into an added column. _ReportXml builds an empty two-table DataSet structure without
 * querying at all.
 */
using System;
using System.Data;
using System.Data.Odbc;

namespace ZenraDor.DataBase
{
    public class sqlCommands
    {
        /// <summary>
        /// ODBC connection string given to each new OdbcConnection in _GetTable; it must be set
        /// before any query method is called.
        /// </summary>
        public string sConnection = "";

        /// <summary>
        /// Concatenated between fragments in the queries of _ContactenGet, _ContactenGet2 and
        /// VastgoedObjectPlusSubObjectNaam; HuurContractenPlusNamen does not use it.
        /// </summary>
        public string SearchKey = "";

        public sqlCommands()
        {
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted literal, e.g. a'b becomes
        /// a''b; null stays null, and string.Concat then treats it as an empty string.
        /// </summary>
        private static string sqlWaarde(string sWaarde)
        {
            return sWaarde == null ? null : sWaarde.Replace("'", "''");
        }

        /// <summary>
        /// Opens a new connection on each call and closes it once the adapter has filled the table.
        /// A result with zero rows comes back as null rather than an empty table, so every caller
        /// must check for null before touching Rows or Columns.
        /// </summary>
        public DataTable _GetTable(string sCmd)
        {
            OdbcConnection connection = new OdbcConnection(this.sConnection);
            connection.Open();
            OdbcDataAdapter odbcDataAdapter = new OdbcDataAdapter(sCmd, connection);
            DataTable dataTable = new DataTable();
            odbcDataAdapter.Fill(dataTable);
            odbcDataAdapter.Dispose();
            connection.Close();
            if (dataTable.Rows.Count == 0)
            {
                return null;
            }

            return dataTable;
        }

        /// <summary>
        /// Joins seven pieces with both values escaped by sqlWaarde and returns _GetTable's result
        /// unchanged, which is null when nothing matches.
        /// </summary>
        public DataTable _ContactenGet(string sI600, string sI500)
        {
            string[] delen = new string[]
            {
                StringTable.aif(34169),
                this.SearchKey,
                StringTable.aif(34133),
                sqlWaarde(sI600),
                StringTable.aif(34116),
                sqlWaarde(sI500),
                StringTable.aif(34227)
            };
            string _Controle = string.Concat(delen);
            DataTable _DataTable = this._GetTable(_Controle);
            return _DataTable;
        }

        /// <summary>
        /// Runs the same query as _ContactenGet, then adds a text column filled from a second
        /// query. Each main row gets the trimmed value of the partner row whose sort key matches
        /// its key column, or keeps an empty string.
        /// </summary>
        public DataTable _ContactenGet2(string sI600, string sI500)
        {
            string[] delen = new string[]
            {
                StringTable.aif(34169),
                this.SearchKey,
                StringTable.aif(34133),
                sqlWaarde(sI600),
                StringTable.aif(34116),
                sqlWaarde(sI500),
                StringTable.aif(34227)
            };
            string _Controle = string.Concat(delen);
            DataTable _DataTable = this._GetTable(_Controle);
            // With no main rows there is nothing to enrich, so the null is passed back as is.
            if (_DataTable == null)
            {
                return _DataTable;
            }

            // The column is added and set to an empty string on every row before the second query,
            // so it exists and is non-null even when no partner data is found.
            _DataTable.Columns.Add(StringTable.aif(34208));
            foreach (DataRow row in _DataTable.Rows)
            {
                row[StringTable.aif(34208)] = "";
            }

            // Uses the same parameters and separators as the first query but different opening and
            // closing fragments, giving the partner lookup.
            delen = new string[]
            {
                StringTable.aif(34198),
                this.SearchKey,
                StringTable.aif(34133),
                sqlWaarde(sI600),
                StringTable.aif(34116),
                sqlWaarde(sI500),
                StringTable.aif(34290)
            };
            _Controle = string.Concat(delen);
            DataTable _PartnerTable = this._GetTable(_Controle);
            // Without partner rows the main table is returned with its empty column.
            if (_PartnerTable == null)
            {
                return _DataTable;
            }

            if (_PartnerTable.Rows.Count > 0)
            {
                // DataView.Find searches on the view's Sort key, so the sort fragment given here
                // decides which partner column is matched; without a sort, Find throws.
                DataView partnerView = new DataView(_PartnerTable, "", StringTable.aif(34287),
                    DataViewRowState.CurrentRows);
                foreach (DataRow _Row in _DataTable.Rows)
                {
                    // The main row's key is turned into a string for the lookup. Find gives -1
                    // when no partner row has that key, and returns only one index even if several
                    // rows share the key.
                    int index = partnerView.Find(_Row[StringTable.aif(34280)].ToString());
                    if (index > -1)
                    {
                        // Example: a partner value of "  X  " is stored as "X" in the added
                        // column.
                        _Row[StringTable.aif(34208)] = partnerView[index][StringTable.aif(34273)].ToString().Trim();
                    }
                }

                partnerView.Dispose();
            }

            _PartnerTable.Dispose();
            return _DataTable;
        }

        /// <summary>
        /// Creates a named DataSet with two empty tables whose columns are all string-typed; no
        /// query runs and no rows are added. Several column names, such as those from fragments
        /// 34241, 33846, 33834 and 33983, occur in both tables.
        /// </summary>
        public DataSet _ReportXml()
        {
            DataSet objdta = new DataSet(StringTable.aif(34266));
            DataTable _dtaHuurC = objdta.Tables.Add(StringTable.aif(34261));
            DataTable _dtaPartners = objdta.Tables.Add(StringTable.aif(34252));
            DataColumn _dclCol = objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(34241));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(33846));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(33834));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(33819));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(33807));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(33800));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(33916));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(33906));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(33898));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(33891));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(33885));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(33875));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(33864));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(33983));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(33975));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(33960));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(33951));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(33942));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(33933));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(33924));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(34043));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(34034));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(34025));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(34012));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(34001));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(33990));
            objdta.Tables[StringTable.aif(34261)].Columns.Add(StringTable.aif(35643));
            // Column ordinals follow the order of these Add calls, so any code that reads columns
            // by position depends on this sequence.
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(35620));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(35612));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(34241));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(33846));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(33834));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(35598));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(35588));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(35696));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(35683));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(35670));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(35654));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(35773));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(35761));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(35750));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(35736));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(35716));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(35828));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(35814));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(35801));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(35787));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(35389));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(35373));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(35353));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(35453));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(35441));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(33983));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(35433));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(35418));
            objdta.Tables[StringTable.aif(34252)].Columns.Add(StringTable.aif(35403));
            return objdta;
        }

        /// <summary>
        /// Filters on the object's sObjectCode and sSubObjectCode, both escaped, together with
        /// SearchKey; returns null when no row matches.
        /// </summary>
        public DataTable VastgoedObjectPlusSubObjectNaam(VastgoedObject vgo)
        {
            string[] delen = new string[]
            {
                StringTable.aif(35393),
                this.SearchKey,
                StringTable.aif(35129),
                sqlWaarde(vgo.sObjectCode),
                StringTable.aif(35111),
                sqlWaarde(vgo.sSubObjectCode),
                StringTable.aif(35089)
            };
            string _Controle = string.Concat(delen);
            DataTable _DataTable = this._GetTable(_Controle);
            return _DataTable;
        }

        /// <summary>
        /// Uses the object's sKlantCode, sObjectCode and sSubObjectCode, each escaped, and no
        /// SearchKey; returns null when no row matches.
        /// </summary>
        public DataTable HuurContractenPlusNamen(VastgoedObject v)
        {
            string[] delen = new string[]
            {
                StringTable.aif(35194),
                sqlWaarde(v.sKlantCode),
                StringTable.aif(36812),
                sqlWaarde(v.sObjectCode),
                StringTable.aif(36408),
                sqlWaarde(v.sSubObjectCode),
                StringTable.aif(36388)
            };
            string _Controle = string.Concat(delen);
            DataTable _DataTable = this._GetTable(_Controle);
            return _DataTable;
        }
    }
}
