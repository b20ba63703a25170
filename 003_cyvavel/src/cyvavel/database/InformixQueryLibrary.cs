/*
 * Wraps one GenericDbConnector with fixed queries for customers, users, user rights, login checks
 * and sessions. Each query is a DbCommand whose text and parameter names come from StringTable
 * entries, and it runs through DBselect or DBmodify. The constructor must run first. It creates an
 * OLE DB connector, and BuildConnectionString then reads an XML file beside the executable and
 * picks one row for the requested database and server, or a fallback row. That row sets the
 * connection string that every later method shares. CreateSession writes a session and then reads
 * its id back through ActieveSessieId.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Security.Cryptography;
using System.IO;
using ExterneProgs;
using Gdbc;
using IBVcommon;
using IBVcommon.Forms;

namespace cyvavel.database
{
    public class InformixQueryLibrary
    {
        /// <summary>
        /// Built from the constructor arguments, so it can differ from the database and server that
        /// BuildConnectionString actually chose from a fallback row.
        /// </summary>
        public string DatabaseServer { get; private set; }
        /// <summary>
        /// Shared by every query method. LogOut and _RemoveUserById toggle its OnderdrukExceptions
        /// flag around their writes.
        /// </summary>
        internal GenericDbConnector Connector { get; set; }

        public InformixQueryLibrary(string databasenaam, string server)
        {
            #region aanmeldgegevens ophalen

            // The connector has to exist before BuildConnectionString runs, because that method
            // assigns Connector.ConnectionString.
            Connector = new GenericDbConnector(GenericDbConnector.ProviderTypes.oledb);         
            BuildConnectionString(databasenaam, server);
            #endregion

            // Joins the passed names with a separator from the string table, not the values read
            // from the XML row.
            DatabaseServer = databasenaam + StringTable.aaq(7982) + server;          
        }

        #region --- KLANTEN ---
        public DataTable GetKlanten()
        {
            DataTable dt = Connector.DBselect(StringTable.aaq(7976)).Copy();
            // Any result that is not exactly two columns is replaced by an empty two-column table,
            // so callers always get the same shape.
            if (dt == null || dt.Columns.Count != 2)
            {
                dt = new DataTable();
                dt.Columns.Add(StringTable.aaq(8016));
                dt.Columns.Add(StringTable.aaq(8031));
            }
            return dt;
        }
        #endregion

        #region --- USERS ---
        /// <summary>
        /// Parameterless query. It differs from GetUsers only in the string table entry used as
        /// command text.
        /// </summary>
        public DataTable GetUsers_Ralletro()
        {
            DbCommand cmd = Connector.NewCommand(StringTable.aaq(8026));
            return Connector.DBselect(cmd);
        }

        public DataTable GetUsers()
        {
            DbCommand cmd = Connector.NewCommand(StringTable.aaq(8093));
            return Connector.DBselect(cmd);
        }



        /// <summary>
        /// Haal rechten van 1 user op.
        /// </summary>
        /// <param name="sUser">De gebruikersnaam waarvan u de rechten wenst op te halen.</param>
        /// <returns></returns>
        public DataSet GetUsrRights(string sUser)
        {
            // Both queries bind the same user name under different parameter names. The first
            // table in the returned set comes from the first query and the second table from the
            // second.
            DbCommand cmd = Connector.NewCommand(StringTable.aaq(8151));
            cmd.Parameters.Add(Connector.NewParameter(StringTable.aaq(8016), sUser));
            DataTable dt = Connector.DBselect(cmd);

            DbCommand cmd2 = Connector.NewCommand(StringTable.aaq(8177));
            cmd2.Parameters.Add(Connector.NewParameter(StringTable.aaq(7704), sUser));
            DataTable dt2 = Connector.DBselect(cmd2);

            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            ds.Tables.Add(dt2);
            dt.Dispose();
            dt2.Dispose();

            return ds;
        }




        public void SetLaatstGekozenKlant_Ralletro(string gebruiker, string i400code)
        {
            // With the OLE DB provider chosen in the constructor, parameters bind by their order
            // in the collection rather than by name. The customer code must stay first and the
            // user second to match the command text.
            DbCommand cmd = Connector.NewCommand(StringTable.aaq(7715));
            cmd.Parameters.Add(Connector.NewParameter(StringTable.aaq(7763), i400code));
            cmd.Parameters.Add(Connector.NewParameter(StringTable.aaq(7770), gebruiker)); 

            Connector.DBmodify(cmd);
        }
        
        public void SetLaatstGekozenKlant(string gebruiker, string i400code)
        {
            // Same write as the _Ralletro variant with a different command and user parameter
            // name. The order of the two parameters matters in the same way.
            DbCommand cmd = Connector.NewCommand(StringTable.aaq(7776));
            cmd.Parameters.Add(Connector.NewParameter(StringTable.aaq(7763), i400code));
            cmd.Parameters.Add(Connector.NewParameter(StringTable.aaq(8016), gebruiker));

            Connector.DBmodify(cmd);
        }


        /// <summary>
        /// Gebruik bij voorkeur <see cref="EncryptedInlogCorrect(string, string)"/>
        /// Nooit Waterdichte beveiliging
        /// </summary>
        /// <param name="gebruikersnaam"></param>
        /// <param name="wachtwoord"></param>
        /// <returns></returns>
        [Obsolete("Gebruik bij voorkeur EncryptedInlogCorrect")]
        public bool InlogCorrect(string gebruikersnaam, string wachtwoord)
        {
            // Only null or empty names are rejected here. A whitespace-only name still runs the
            // query.
            if (!string.IsNullOrEmpty(gebruikersnaam))
            {
                DbCommand cmd = Connector.NewCommand();
                cmd.CommandText = StringTable.aaq(7818);
                // The user name is uppercased before binding, and the password is passed
                // unchanged.
                cmd.Parameters.Add(Connector.NewParameter(StringTable.aaq(8016), gebruikersnaam.ToUpper()));
                cmd.Parameters.Add(Connector.NewParameter(StringTable.aaq(7880), wachtwoord));
                // True when the query returns at least one row.
                return (Connector.DBselect(cmd).Rows.Count > 0);
            }
            return false;
        }

        public bool EncryptedInlogCorrect(string gebruikersnaam, string wachtwoord)
        {
            // Delegates with an empty customer code.
            return this.EncryptedInlogCorrect(gebruikersnaam, wachtwoord, "");
        }

        public bool EncryptedInlogCorrect_Ralletro(string gebruikersnaam, string wachtwoord_encr, string klantcode)
        {
            // Null, empty or whitespace-only names return false without touching the database.
            if (!string.IsNullOrWhiteSpace(gebruikersnaam))
            {
                DbCommand cmd = Connector.NewCommand();
                cmd.CommandText = StringTable.aaq(7901);
                cmd.Parameters.Add(Connector.NewParameter(StringTable.aaq(7770), gebruikersnaam.ToUpper()));
                cmd.Parameters.Add(Connector.NewParameter(StringTable.aaq(7528), wachtwoord_encr));
                cmd.Parameters.Add(Connector.NewParameter(StringTable.aaq(7763), klantcode));
                // Reads the first cell of the first row and is true only when it converts to 1.
                // For example, 1 gives true, and 0 or 2 give false.
                return Convert.ToInt32(Connector.DBselect(cmd).Rows[0][0]) == 1;
            }
            return false;
        }

        public bool EncryptedInlogCorrect(string gebruikersnaam, string wachtwoord_encr, string klantcode)
        {
            if (!string.IsNullOrWhiteSpace(gebruikersnaam))
            {
                DbCommand cmd = Connector.NewCommand();
                cmd.CommandText = StringTable.aaq(7544);
                cmd.Parameters.Add(Connector.NewParameter(StringTable.aaq(8016), gebruikersnaam.ToUpper()));
                cmd.Parameters.Add(Connector.NewParameter(StringTable.aaq(7880), wachtwoord_encr));
                cmd.Parameters.Add(Connector.NewParameter(StringTable.aaq(7763), klantcode));
                // Same rule as the _Ralletro variant: only a first cell equal to 1 counts as a
                // valid login.
                return Convert.ToInt32(Connector.DBselect(cmd).Rows[0][0]) == 1;
            }
            return false;
        }

        public string HashPasswordForUserSalt_Ralletro(string gebruikersnaam, string wachtwoord)
        {
            // Returns an empty string for a blank name or when no row comes back. Otherwise it
            // hashes the password with the salt from the first cell of the first row.
            if (!string.IsNullOrWhiteSpace(gebruikersnaam))
            {
                DbCommand cmd = Connector.NewCommand();
                cmd.CommandText = StringTable.aaq(7172);
                cmd.Parameters.Add(Connector.NewParameter(StringTable.aaq(7770), gebruikersnaam.ToUpper()));
                DataTable dt = Connector.DBselect(cmd);
                if (dt == null || dt.Rows.Count == 0) return "";
                string salt = Convert.ToString(dt.Rows[0][0]);
                // The salt is read as a string from that cell and passed with the plain password
                // to Encryption.HashPasswordSHA2.
                return Encryption.HashPasswordSHA2(wachtwoord, salt);
            }
            return "";
        }

            public bool HashPasswordForUserSalt(string gebruikersnaam, string wachtwoord, string NotImportant)
        {
            // Returns false for a blank name or an empty result. Only the first cell of the first
            // row is compared.
            if (!string.IsNullOrWhiteSpace(gebruikersnaam))
            {
                DbCommand cmd = Connector.NewCommand();
                cmd.CommandText = StringTable.aaq(7209);
                cmd.Parameters.Add(Connector.NewParameter(StringTable.aaq(8016), gebruikersnaam.ToUpper()));
                DataTable dt = Connector.DBselect(cmd);
                if (dt == null || dt.Rows.Count == 0) return false;
                // The stored value is trimmed, but the given password is not. The comparison is
                // exact and case-sensitive, so "abc " in the database matches "abc" while "ABC"
                // does not.
                if (dt.Rows[0][0].ToString().Trim() == wachtwoord) return true;

                return false;
            }
            return false;
        }

        public bool KlantcodeCorrect(string klantcode)
        {
            // The code is trimmed before binding. The result is true when any row matches.
            if (!string.IsNullOrEmpty(klantcode))
            { 
                DbCommand cmd = Connector.NewCommand();
                cmd.CommandText = StringTable.aaq(7250);
                cmd.Parameters.Add(Connector.NewParameter(StringTable.aaq(8016), klantcode.Trim()));
                return (Connector.DBselect(cmd).Rows.Count > 0);
            }
            return false;
        }

        public int CreateSession(string gebruikersnaam)
        {
            // A null or empty name returns -1 without writing anything.
            if (!string.IsNullOrEmpty(gebruikersnaam))
            {
                DbCommand cmd = Connector.NewCommand();
                cmd.CommandText = StringTable.aaq(7289);
                // The same uppercased, trimmed name is bound twice, because the command text takes
                // it at two positions.
                cmd.Parameters.Add(Connector.NewParameter(StringTable.aaq(6932), gebruikersnaam.ToUpper().Trim()));
                cmd.Parameters.Add(Connector.NewParameter(StringTable.aaq(6932), gebruikersnaam.ToUpper().Trim()));
                Connector.DBmodify(cmd);
            }
            else return -1;
            // The id is read back after the insert. It is -1 when ActieveSessieId finds no row.
            return ActieveSessieId(gebruikersnaam);
        }

        public int ActieveSessieId(string gebruikersnaam)
        {
            // Only the first row's first cell is used. int.Parse throws when that value is not
            // numeric.
            if (!string.IsNullOrEmpty(gebruikersnaam))
            {
                DbCommand cmd = Connector.NewCommand();
                cmd.CommandText = StringTable.aaq(6942);
                cmd.Parameters.Add(Connector.NewParameter(StringTable.aaq(6932), gebruikersnaam.Trim().ToUpper()));
                DataTable dtSessie = Connector.DBselect(cmd);
                if (dtSessie == null || dtSessie.Rows.Count == 0) return -1;
                return int.Parse(dtSessie.Rows[0][0].ToString());
            }
            return -1;
        }

        public void LogOut(string gebruikersnaam, int sessionId)
        {
            // gebruikersnaam must not be null, because Trim is called on it directly.
            DbCommand cmd = Connector.NewCommand();
            cmd.CommandText = StringTable.aaq(6995);
            cmd.Parameters.Add(Connector.NewParameter(StringTable.aaq(6932), gebruikersnaam.Trim()));
            // Binds sessionId plus one, so a sessionId of 41 binds 42.
            cmd.Parameters.Add(Connector.NewParameter(StringTable.aaq(6932), (sessionId + 1)));
            // Exceptions are suppressed only for this write, and the flag is reset afterwards so
            // that other calls on the shared connector behave normally.
            Connector.OnderdrukExceptions = true;
            Connector.DBmodify(cmd);
            Connector.OnderdrukExceptions = false;
        }
        #endregion

        #region -- definition manipulation methods --
        /// <summary>
        /// Creeert indien nodig de connectionstring en verbindt onmiddelijk met de server.
        /// </summary>
        /// <param name="databasename">Naam van de database waarmee uw wenst te verbinden.</param>
        /// <param name="server">Naam van de server.</param>
        protected void BuildConnectionString(string databasename, string server)
        {
            // Stays null if reading fails, so the checks below can tell a failed read from an
            // empty file.
            DataSet dsDbConn = null;
            try
            {
                // The file path is the executable's folder followed by a string table entry.
                dsDbConn = XmlConverter.ReadDataSetFromXml(Path.GetDirectoryName(Application.ExecutablePath) + StringTable.aaq(7054));
            }
            catch
            {
                // On a read failure it closes the splash screen, shows a message naming the folder
                // and ends the process with exit code 1.
                IBVcommon.Forms.SplashScreen.CloseSplashScreen();
                MessageBox.Show(StringTable.aaq(7068) + Path.GetDirectoryName(Application.ExecutablePath)
                     + StringTable.aaq(7074), StringTable.aaq(7111));
                Environment.Exit(1);
            }
            // A missing table, or a first table with no rows, ends the process in the same way.
            // After this point Rows[0] exists.
            if (dsDbConn == null || dsDbConn.Tables.Count == 0 || dsDbConn.Tables[0].Rows.Count == 0)
            {
                IBVcommon.Forms.SplashScreen.CloseSplashScreen();
                MessageBox.Show(StringTable.aaq(7132) + Path.GetDirectoryName(Application.ExecutablePath)
                     + StringTable.aaq(7158), StringTable.aaq(7111));
                Environment.Exit(1);
            }
            #region gegevens zoeken van specifieke server + database
            DataRow drDbConn = null;
            try
            {
                // The filter is built by placing the database and server names between string
                // table fragments. Indexing [0] throws when nothing matches, which sends control
                // to the fallback below.
                drDbConn = dsDbConn.Tables[0].Select(StringTable.aaq(6733) + databasename + StringTable.aaq(6740) + server + StringTable.aaq(6757))[0];
            }
            catch{
                try
                {
                    // Fallback row chosen by a fixed filter. Its database and server columns
                    // overwrite the local names. If this also fails, drDbConn stays null.
                    drDbConn = dsDbConn.Tables[0].Select(StringTable.aaq(6759))[0];
                    databasename = drDbConn[StringTable.aaq(6773)].ToString();
                    server = drDbConn[StringTable.aaq(6770)].ToString();
                }
                catch
                {   
                }
            }
            // Resolves a still-missing row in three steps: the exact filter with the current
            // names, then a second fixed filter, then the table's first row. Because the table has
            // at least one row, drDbConn is set after this block.
            if (drDbConn == null)
            {
                if (!string.IsNullOrWhiteSpace(databasename) && !string.IsNullOrWhiteSpace(server) 
                    && dsDbConn.Tables[0].Select(StringTable.aaq(6733) + databasename + StringTable.aaq(6740) + server + StringTable.aaq(6757)).Count() > 0)
                {
                    drDbConn = dsDbConn.Tables[0].Select(StringTable.aaq(6733) + databasename + StringTable.aaq(6740) + server + StringTable.aaq(6757))[0];   
                }
                else
                {
                    if (dsDbConn.Tables[0].Select(StringTable.aaq(6779)).Count() > 0)
                    {
                        drDbConn = dsDbConn.Tables[0].Select(StringTable.aaq(6779))[0];
                    }
                    else
                    {
                        drDbConn = dsDbConn.Tables[0].Rows[0];
                    }
                }
            }
            #endregion
            // Each connection setting comes from a column of the chosen row. The stored password
            // is passed through Encryption._DeCodeer before use.
            ConnectionStringBuilder connectionString = new ConnectionStringBuilder();
            connectionString.DatabaseName = drDbConn[StringTable.aaq(6773)].ToString();
            connectionString.Server = drDbConn[StringTable.aaq(6770)].ToString();
            connectionString.UserId = drDbConn[StringTable.aaq(6799)].ToString();
            connectionString.IpAdress = drDbConn[StringTable.aaq(6794)].ToString();
            connectionString.Port = drDbConn[StringTable.aaq(6813)].ToString();
            connectionString.Protocol = drDbConn[StringTable.aaq(6808)].ToString();
            connectionString.Password = Encryption._DeCodeer(drDbConn[StringTable.aaq(6819)].ToString());
            Connector.ConnectionString = connectionString.ConnectionString;
            // When a file named by a string table entry exists, its contents replace the built
            // connection string entirely. A relative path here resolves against the current
            // working directory.
            if (!File.Exists(StringTable.aaq(6824))) return;
            Connector.ConnectionString = "";
            StreamReader sr = new StreamReader(StringTable.aaq(6824));
            string regel = sr.ReadLine();
            while (regel != null)
            {
                // Lines are joined without separators, so the lines "a;" and "b;" become "a;b;".
                Connector.ConnectionString += regel;
                regel = sr.ReadLine();
            }
            sr.Close();
        }
        #endregion

        public DataTable GetTableOrError(string sCmd)
        {
            // Runs the given command text as is, with no parameters, through DBselectChk.
            return Connector.DBselectChk(sCmd);
        }

        public void _RemoveUserById(string sUsr, int iUsr)
        {
            DbCommand cmd = Connector.NewCommand();
            cmd.CommandText = StringTable.aaq(4931);
            // Follows the LogOut pattern: two values bound by position under one name, and sUsr
            // must not be null.
            cmd.Parameters.Add(Connector.NewParameter(StringTable.aaq(6932), sUsr.Trim()));
            cmd.Parameters.Add(Connector.NewParameter(StringTable.aaq(6932), iUsr));
            // Exceptions are suppressed only for this write, and the shared flag is restored
            // afterwards.
            Connector.OnderdrukExceptions = true;
            Connector.DBmodify(cmd);
            Connector.OnderdrukExceptions = false;
        }
    }
}
