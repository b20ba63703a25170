using System;
using System.Data;
using System.Text.RegularExpressions;

namespace sqlcommands
{
    /// <summary>
    /// Data access of the filter report for one administration (sI400) over ODBC, in the manner of
    /// the other parts' sqlcommands: every query is filtered on the customer code.
    /// </summary>
    class sqlcommands
    {
        public string sConnection { get; set; }
        public string sI400 { get; set; }

        private DataTable Select(string sql, params object[] waarden)
        {
            Gdbc.GenericDbConnector db = new Gdbc.GenericDbConnector(Gdbc.GenericDbConnector.ProviderTypes.odbc) { ConnectionString = sConnection };
            System.Data.Common.DbCommand cmd = db.NewCommand(sql);
            cmd.Parameters.Add(db.NewParameter("@i400code", sI400 ?? ""));
            foreach (object waarde in waarden)
                cmd.Parameters.Add(db.NewParameter("?", waarde ?? ""));
            return db.DBselect(cmd);
        }

        /// <summary>The activities of one maintenance card, or null when it has none.</summary>
        public DataTable _GetMeetkaart(string sI600, string sI500, string sM700)
        {
            DataTable dt = Select("SELECT * FROM m720 WHERE i400code = ? AND i600code = ? AND i500code = ? AND m700nr = ?", sI600, sI500, sM700);
            return dt.Rows.Count == 0 ? null : dt;
        }

        /// <summary>The VAT percentage of each spending code (m200), from its VAT tariff (i242).</summary>
        public DataTable _Btw()
        {
            return Select("SELECT m200.code, i242.perc FROM m200 JOIN i242 ON i242.i400code = m200.i400code AND i242.nummer = m200.i242nr WHERE m200.i400code = ?");
        }

        /// <summary>The surcharges of the customer, each a percentage, applied in their order.</summary>
        public DataTable _Opslagen()
        {
            return Select("SELECT perc FROM opslag WHERE i400code = ? ORDER BY volgnr");
        }

        /// <summary>The amount with the VAT of its spending code; without a known percentage it stays as it is.</summary>
        public double _GetBtw(double bedrag, DataTable dtBtw, string sM200)
        {
            foreach (DataRow row in dtBtw.Rows)
                if (row["code"].ToString().Trim() == sM200.Trim())
                    return bedrag * (1 + Convert.ToDouble(row["perc"]) / 100);
            return bedrag;
        }

        /// <summary>The amount with every surcharge on top of the previous ones.</summary>
        public double _GetOpslag(double bedrag, DataTable dtOpslagen)
        {
            foreach (DataRow row in dtOpslagen.Rows)
                bedrag *= 1 + Convert.ToDouble(row["perc"]) / 100;
            return bedrag;
        }

        /// <summary>The codes and descriptions of one of the report's category tables (m200, m226, ...).</summary>
        public DataTable _GetTabel(string sTabel)
        {
            if (!Regex.IsMatch(sTabel ?? "", "^[A-Za-z_][A-Za-z0-9_]*$"))
                throw new ArgumentException("Ongeldige tabelnaam: " + sTabel);
            return Select("SELECT code, omschr FROM " + sTabel + " WHERE i400code = ? ORDER BY code");
        }
    }
}
