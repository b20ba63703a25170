/*
 * Provides ODBC reads and writes for project, customer and filter settings. Each data method opens
 * its own OdbcConnection, mostly from Database.Connector.ConnectionString and in a few cases from
 * Parameters.sConnection, and closes it after use. ExecuteQuery is the shared read helper and
 * returns null rather than an empty table, so callers test for null before reading Rows[0]. Load
 * methods fill the shared Project and FilterName objects, and save methods write them back through
 * ExecuteBatch or ExecuteCommands. The copy methods run inside one transaction, raise Progress and
 * Message, and return the affected row count, or -1 after a rollback.
 */
using IbvUsr;
using cyvavel.database;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;

/// <summary>
/// The User, Parameters, Project, Database and FilterName properties must be set before calling
/// methods that read them. The copy methods raise Progress and Message directly, so handlers should
/// be attached before those methods are called.
/// </summary>
internal class ProjectDatabase
{
  /// <summary>
  /// Each entry is an index passed to StringTable.aaq to get a parameter name. ODBC binds
  /// parameters by position, so this order must match the placeholder order in the insert text and
  /// the order of the caller's values list, from values[0] to values[10].
  /// </summary>
  private static readonly int[] CommandParameterNames = new int[11] { 3893, 3891, 3897, 3910, 3912, 3920, 3930, 3937, 3947, 3965, 3975 };
  /// <summary>
  /// This array runs parallel to DocumentTypeQueries. When a trimmed table name equals the string
  /// for DocumentTypeKeys[i], SyncProjectData uses DocumentTypeQueries[i] as the query prefix. Both
  /// arrays must keep the same length and order.
  /// </summary>
  private static readonly int[] DocumentTypeKeys = new int[9] { 3432, 3447, 3442, 3449, 3460, 3459, 3470, 3427, 3477 };
  private static readonly int[] DocumentTypeQueries = new int[9] { 3472, 3566, 3166, 3254, 2832, 2918, 2986, 2566, 2784 };
  private User user;
  private cParameters parameters;
  private cProject project;
  private InformixQueryLibrary database;
  private cFilterNaam filterName;

  public User User
  {
    get => this.user;
    set => this.user = value;
  }

  public cParameters Parameters
  {
    get => this.parameters;
    set => this.parameters = value;
  }

  public cProject Project
  {
    get => this.project;
    set => this.project = value;
  }

  public InformixQueryLibrary Database
  {
    get => this.database;
    set => this.database = value;
  }

  public cFilterNaam FilterName
  {
    get => this.filterName;
    set => this.filterName = value;
  }

  /// <summary>
  /// Raised once per source table in the copy methods, with the table name, the total number of
  /// tables and the zero-based index of the current one.
  /// </summary>
  public event ProjectDatabase.ProgressCallback Progress;

  /// <summary>
  /// Raised with ("", 1, 0) to reset the display between tables, then with (rows in the table,
  /// zero-based row index) before each row is inserted.
  /// </summary>
  public event ProjectDatabase.MessageCallback Message;

  /// <summary>
  /// When useDefault is true, value is ignored and a fixed query runs. Otherwise value goes into
  /// the text with each single quote doubled, so O'Brien becomes O''Brien. The method returns null
  /// when no rows match.
  /// </summary>
  public DataTable QueryRecords(string value, bool useDefault)
  {
    string str1 = "";
    if (useDefault)
      str1 = StringTable.aaq(5019);
    else
      str1 = StringTable.aaq(4985) + value.Replace("'", "''") + StringTable.aaq(6757);
    return this.ExecuteQuery(str1);
  }

  /// <summary>
  /// The useDefault flag has no effect here; value is always used, with its quotes doubled.
  /// LoadMuteFlag builds the same query from the project code without doubling quotes.
  /// </summary>
  public DataTable QueryRecordsByName(string value, bool useDefault)
  {
    return this.ExecuteQuery(StringTable.aaq(5050) + value.Replace("'", "''") + StringTable.aaq(6757));
  }

  /// <summary>
  /// The insert flag chooses between two statement templates, and both double the quotes in code
  /// and folder. The bool from ExecuteBatch is not passed on, so the caller cannot tell whether the
  /// statement ran.
  /// </summary>
  public void QueueRelationUpdate(string code, string folder, bool insert)
  {
    List<string> fOdbc = new List<string>();
    if (insert)
      fOdbc.Add(StringTable.aaq(5088) + folder.Replace("'", "''") + StringTable.aaq(5114) + code.Replace("'", "''") + StringTable.aaq(4631));
    else
      fOdbc.Add(StringTable.aaq(4624) + code.Replace("'", "''") + StringTable.aaq(4692) + folder.Replace("'", "''") + StringTable.aaq(4688));
    this.ExecuteBatch(fOdbc);
  }

  public void LoadRegistrySettings()
  {
    // CreateSubKey opens the key under HKEY_CURRENT_USER, or creates it if it is missing. A
    // missing key therefore yields null values rather than a null key, and the null checks below
    // replace those values with defaults.
    RegistryKey subKey = Registry.CurrentUser.CreateSubKey(StringTable.aaq(4697));
    this.Project.sDecimal = (string) subKey.GetValue(StringTable.aaq(4735));
    this.Project.sDatum = (string) subKey.GetValue(StringTable.aaq(4743));
    if (this.Project.sDecimal == null)
      this.Project.sDecimal = StringTable.aaq(4748);
    if (this.Project.sDatum == null)
      this.Project.sDatum = StringTable.aaq(4750);
  }

  public void LoadProjectImages()
  {
    string str = StringTable.aaq(4756) + this.Project.sProject + StringTable.aaq(6757);
    // Both paths are cleared before the query, so a project with no row ends up with empty strings
    // rather than the previous project's paths.
    this.Project.sMapFoto = this.Project.sMapRep = "";
    DataTable dataTable1 = this.ExecuteQuery(str);
    if (dataTable1 != null)
    {
      this.Project.sMapFoto = dataTable1.Rows[0][StringTable.aaq(4799)].ToString().Trim();
      this.Project.sMapRep = dataTable1.Rows[0][StringTable.aaq(4807)].ToString().Trim();
      // The same terminator string is appended when it is missing, so later code can join a file
      // name straight onto either path. Empty paths are left empty rather than becoming just the
      // terminator.
      if (this.Project.sMapFoto.Length > 0 && !this.Project.sMapFoto.EndsWith(StringTable.aaq(4814)))
        this.Project.sMapFoto += StringTable.aaq(4814);
      if (this.Project.sMapRep.Length > 0 && !this.Project.sMapRep.EndsWith(StringTable.aaq(4814)))
        this.Project.sMapRep += StringTable.aaq(4814);
      dataTable1.Dispose();
    }
    str = StringTable.aaq(4808) + this.Project.sProject + StringTable.aaq(6757);
    // bNen and sFileLogo are reset first, so they stay false and empty when the second query
    // returns no row.
    this.Project.bNen = false;
    this.Project.sFileLogo = "";
    DataTable dataTable2 = this.ExecuteQuery(str);
    if (dataTable2 == null)
      return;
    this.Project.sFileLogo = dataTable2.Rows[0][StringTable.aaq(4863)].ToString().Trim();
    // bNen becomes false only when the column equals the aaq(4358) string; any other value,
    // including an empty one, makes it true. SaveProjectImages writes the aaq(4358) string back
    // for false, so the value survives a load and save.
    if (dataTable2.Rows[0][StringTable.aaq(4858)].ToString().Trim() == StringTable.aaq(4358))
      this.Project.bNen = false;
    else
      this.Project.bNen = true;
    dataTable2.Dispose();
  }

  public void LoadMuteFlag()
  {
    // The flag defaults to true and is cleared only when a row exists and its column equals the
    // aaq(4358) string. A missing project row leaves it true.
    this.Project.bMuteer = true;
    DataTable dataTable = this.ExecuteQuery(StringTable.aaq(5050) + this.Project.sProject + StringTable.aaq(6757));
    if (dataTable == null)
      return;
    if (dataTable.Rows[0][StringTable.aaq(4352)].ToString() == StringTable.aaq(4358))
      this.Project.bMuteer = false;
  }

  /// <summary>
  /// Runs two lookups to decide, for each of two targets, which of two statements to use. If the
  /// first cell differs from the aaq(4456) string, the variant with the project code in its text is
  /// used; otherwise the fixed alternative is used. Both lookups must return a row, because
  /// ExecuteQuery returns null when none exist.
  /// </summary>
  public void SaveProjectImages()
  {
    List<OdbcCommand> fOdbc = new List<OdbcCommand>();
    DataTable dataTable1 = this.ExecuteQuery(StringTable.aaq(4360) + this.Project.sProject + StringTable.aaq(6757));
    DataTable dataTable2 = this.ExecuteQuery(StringTable.aaq(4414) + this.Project.sProject + StringTable.aaq(6757));
    string str1;
    if (dataTable1.Rows[0][0].ToString() != StringTable.aaq(4456))
      str1 = StringTable.aaq(4458) + this.Project.sProject + StringTable.aaq(6757);
    else
      str1 = StringTable.aaq(4536);
    OdbcCommand fOdbcCommand2 = new OdbcCommand(str1);
    // The three parameters share one name because ODBC binds by position. Their order of project,
    // sMapFoto, sMapRep must match the placeholders in whichever statement was chosen above.
    fOdbcCommand2.Parameters.AddWithValue(StringTable.aaq(4602), this.Project.sProject);
    fOdbcCommand2.Parameters.AddWithValue(StringTable.aaq(4602), this.Project.sMapFoto);
    fOdbcCommand2.Parameters.AddWithValue(StringTable.aaq(4602), this.Project.sMapRep);
    fOdbc.Add(fOdbcCommand2);
    dataTable1.Dispose();
    if (dataTable2.Rows[0][0].ToString() != StringTable.aaq(4456))
      str1 = StringTable.aaq(4100) + this.Project.sProject + StringTable.aaq(6757);
    else
      str1 = StringTable.aaq(4174);
    OdbcCommand fOdbcCommand3 = new OdbcCommand(str1);
    fOdbcCommand3.Parameters.AddWithValue(StringTable.aaq(4602), this.Project.sProject);
    fOdbcCommand3.Parameters.AddWithValue(StringTable.aaq(4602), this.Project.sFileLogo);
    // The bNen flag is stored as one of two strings, aaq(4237) for true and aaq(4358) for false,
    // which matches how LoadProjectImages reads it back.
    if (this.Project.bNen)
      fOdbcCommand3.Parameters.AddWithValue(StringTable.aaq(4602), StringTable.aaq(4237));
    else
      fOdbcCommand3.Parameters.AddWithValue(StringTable.aaq(4602), StringTable.aaq(4358));
    fOdbc.Add(fOdbcCommand3);
    dataTable2.Dispose();
    // ExecuteCommands ignores a failure in either command, so this method reports nothing back to
    // its caller.
    this.ExecuteCommands(fOdbc);
  }

  /// <summary>
  /// Uses a new connection for each call. A query that returns zero rows yields null rather than an
  /// empty DataTable, and the callers rely on this when they check for null before indexing
  /// Rows[0].
  /// </summary>
  private DataTable ExecuteQuery(string query)
  {
    OdbcConnection connection = new OdbcConnection(this.Database.Connector.ConnectionString);
    connection.Open();
    OdbcDataAdapter odbcDataAdapter = new OdbcDataAdapter(query, connection);
    DataTable dataTable = new DataTable();
    odbcDataAdapter.Fill(dataTable);
    odbcDataAdapter.Dispose();
    connection.Close();
    if (dataTable.Rows.Count == 0)
      return null;
    return dataTable;
  }

  public DataTable FillTableByName(string tableName)
  {
    OdbcConnection connection = new OdbcConnection(this.Database.Connector.ConnectionString);
    connection.Open();
    // Prepends a fixed query prefix to the given table name, and, like ExecuteQuery, returns null
    // when the table has no rows.
    tableName = StringTable.aaq(4239) + tableName;
    OdbcDataAdapter odbcDataAdapter = new OdbcDataAdapter(tableName, connection);
    DataTable dataTable = new DataTable();
    odbcDataAdapter.Fill(dataTable);
    odbcDataAdapter.Dispose();
    connection.Close();
    if (dataTable.Rows.Count == 0)
      return null;
    return dataTable;
  }

  /// <summary>
  /// values needs at least eleven entries. values[0] is placed into the command text and is also
  /// bound as the first positional parameter, followed by values[1] to values[10] in
  /// CommandParameterNames order. The method returns the affected row count from the driver.
  /// </summary>
  public int ExecuteInsert(List<string> values)
  {
    OdbcConnection connection = new OdbcConnection(this.Database.Connector.ConnectionString);
    connection.Open();
    OdbcCommand odbcCommand = connection.CreateCommand();
    odbcCommand.CommandText = StringTable.aaq(4252) + values[0] + StringTable.aaq(6757);
    for (int i = 0; i < CommandParameterNames.Length; ++i)
      odbcCommand.Parameters.AddWithValue(StringTable.aaq(CommandParameterNames[i]), values[i]);
    int affectedRowCount = odbcCommand.ExecuteNonQuery();
    connection.Close();
    return affectedRowCount;
  }

  public int ExecuteInsertDefaults(List<string> values)
  {
    OdbcConnection connection = new OdbcConnection(this.Database.Connector.ConnectionString);
    connection.Open();
    OdbcCommand odbcCommand = connection.CreateCommand();
    odbcCommand.CommandText = StringTable.aaq(3977);
    // Only the first eight caller values are bound, so values needs at least eight entries. The
    // last three positions, which use the same names as CommandParameterNames[8..10], get a fixed
    // string followed by two empty strings.
    for (int i = 0; i < 8; ++i)
      odbcCommand.Parameters.AddWithValue(StringTable.aaq(CommandParameterNames[i]), values[i]);
    odbcCommand.Parameters.AddWithValue(StringTable.aaq(3947), StringTable.aaq(3615));
    odbcCommand.Parameters.AddWithValue(StringTable.aaq(3965), "");
    odbcCommand.Parameters.AddWithValue(StringTable.aaq(3975), "");
    int affectedRowCount = odbcCommand.ExecuteNonQuery();
    connection.Close();
    return affectedRowCount;
  }

  /// <summary>
  /// Runs the statements one by one on one connection and without a transaction. The first
  /// exception stops the loop and makes the result false, and statements that already ran stay
  /// applied. For example, with three statements where the second fails, the first is applied, the
  /// third never runs, and the method returns false.
  /// </summary>
  public bool ExecuteBatch(List<string> statements)
  {
    OdbcConnection connection = new OdbcConnection(this.Database.Connector.ConnectionString);
    connection.Open();
    bool flag = true;
    try
    {
      int index = 0;
      while (index < statements.Count)
      {
        OdbcCommand odbcCommand = new OdbcCommand(statements[index], connection);
        odbcCommand.ExecuteNonQuery();
        ++index;
      }
    }
    catch
    {
      flag = false;
    }
    connection.Close();
    return flag;
  }

  /// <summary>
  /// Every command is attached to one shared connection before it runs. A failure in one command is
  /// caught on its own, so later commands still run. Failures while opening or closing the
  /// connection are also absorbed, so the caller gets no error and no count.
  /// </summary>
  public void ExecuteCommands(List<OdbcCommand> commands)
  {
    try
    {
      OdbcConnection connection = new OdbcConnection(this.Database.Connector.ConnectionString);
      connection.Open();
      try
      {
        for (int index = 0; index < commands.Count; ++index)
        {
          try
          {
            commands[index].Connection = connection;
            commands[index].ExecuteNonQuery();
          }
          catch (Exception)
          {
          }
        }
      }
      catch
      {
      }
      connection.Close();
    }
    catch
    {
    }
  }

  public int ReplaceRows(List<string> values, string tableName)
  {
    // Gets the list of table names from a fixed query, one per row in column 0, which InsertRows
    // and SyncProjectData also use.
    string str1 = StringTable.aaq(3621);
    DataTable dataTable = this.ExecuteQuery(str1);
    OdbcConnection connection = new OdbcConnection(this.Database.Connector.ConnectionString);
    connection.Open();
    OdbcCommand odbcCommand = connection.CreateCommand();
    OdbcTransaction odbcTransaction = connection.BeginTransaction();
    odbcCommand.Transaction = odbcTransaction;
    int num1 = 0;
    int num2 = 0;
    try
    {
      foreach (DataRow row in dataTable.Rows)
      {
        // For each listed table, runs one statement built from the table name and values[0], and
        // adds up the affected rows. A final statement built from values[0] runs after the loop.
        // For example, three tables affecting 2 rows each plus 1 final row gives 7.
        this.Progress(row[0].ToString(), dataTable.Rows.Count, num2);
        ++num2;
        string str2 = StringTable.aaq(3691) + row[0].ToString() + StringTable.aaq(3710) + values[0] + StringTable.aaq(6757);
        odbcCommand.CommandText = str2;
        num1 += odbcCommand.ExecuteNonQuery();
      }
      string str3 = StringTable.aaq(3722) + values[0] + StringTable.aaq(6757);
      odbcCommand.CommandText = str3;
      num1 += odbcCommand.ExecuteNonQuery();
      odbcTransaction.Commit();
    }
    catch (Exception ex)
    {
      dataTable.Dispose();
      odbcTransaction.Rollback();
      connection.Close();
      MessageBox.Show(StringTable.aaq(3754) + ex.Message, StringTable.aaq(3778));
      return -1;
    }
    return num1;
  }

  public int InsertRows(List<string> values, string tableName)
  {
    string str1 = StringTable.aaq(3621);
    DataTable dataTable = this.ExecuteQuery(str1);
    OdbcConnection connection = new OdbcConnection(this.Database.Connector.ConnectionString);
    connection.Open();
    OdbcCommand odbcCommand = connection.CreateCommand();
    OdbcTransaction odbcTransaction = connection.BeginTransaction();
    odbcCommand.Transaction = odbcTransaction;
    int num1 = 0;
    int num2 = 0;
    // The main insert binds eleven positional parameters from values, as ExecuteInsert does,
    // except that tableName rather than values[0] is spliced into the text. This statement runs
    // before the try block, so an exception from it reaches the caller instead of producing -1.
    odbcCommand.CommandText = StringTable.aaq(4252) + tableName + StringTable.aaq(6757);
    for (int i = 0; i < CommandParameterNames.Length; ++i)
      odbcCommand.Parameters.AddWithValue(StringTable.aaq(CommandParameterNames[i]), values[i]);
    num1 += odbcCommand.ExecuteNonQuery();
    try
    {
      foreach (DataRow row in dataTable.Rows)
      {
        this.Progress(row[0].ToString(), dataTable.Rows.Count, num2);
        ++num2;
        // Each table's statement is built from the table name, values[0] and tableName. Its
        // affected count is added to the main insert's count.
        string str2 = StringTable.aaq(3797) + row[0].ToString() + StringTable.aaq(3805) + values[0] + StringTable.aaq(3823) + tableName + StringTable.aaq(6757);
        odbcCommand.CommandText = str2;
        num1 += odbcCommand.ExecuteNonQuery();
      }
      odbcTransaction.Commit();
    }
    catch (Exception ex)
    {
      dataTable.Dispose();
      odbcTransaction.Rollback();
      connection.Close();
      MessageBox.Show(StringTable.aaq(3754) + ex.Message, StringTable.aaq(3834));
      return -1;
    }
    return num1;
  }

  public int SyncProjectData(string sourceProject, string targetProject, bool keepExisting)
  {
    string str1 = StringTable.aaq(3621);
    DataTable indexingDocSoort = this.ExecuteQuery(str1);
    DataTable systemTable = null;
    DataView dataView = null;
    // When keepExisting is true, loads the names of tables to skip and adds two fixed names. It
    // then sorts a DataView on that column so that Find can look up a table name; Find returns -1
    // when the name is not present.
    if (keepExisting)
    {
      string str2 = StringTable.aaq(3341);
      systemTable = this.ExecuteQuery(str2);
      DataRow row1 = systemTable.Rows.Add();
      row1[StringTable.aaq(3411)] = StringTable.aaq(3428);
      row1.EndEdit();
      DataRow row2 = systemTable.Rows.Add();
      row2[StringTable.aaq(3411)] = StringTable.aaq(3427);
      row2.EndEdit();
      dataView = new DataView(systemTable, "", StringTable.aaq(3411), DataViewRowState.CurrentRows);
    }
    OdbcConnection connection = new OdbcConnection(this.Database.Connector.ConnectionString);
    connection.Open();
    OdbcCommand odbcCommand = connection.CreateCommand();
    OdbcTransaction odbcTransaction = connection.BeginTransaction();
    odbcCommand.Transaction = odbcTransaction;
    int num1 = 0;
    int num2 = 0;
    try
    {
      DataTable dataTable1 = new DataTable();
      this.Message("", 1, 0);
      foreach (DataRow row1 in indexingDocSoort.Rows)
      {
        this.Progress(row1[0].ToString(), indexingDocSoort.Rows.Count, num2);
        ++num2;
        this.Message("", 1, 0);
        // The default query selects from the current table for sourceProject. The loop below
        // replaces the prefix when the trimmed name matches a DocumentTypeKeys entry.
        // Console.WriteLine prints only this default form.
        string str2 = StringTable.aaq(4239) + row1[0].ToString() + StringTable.aaq(3710) + sourceProject + StringTable.aaq(6757);
        Console.WriteLine(str2);
        this.Message("", 1, 0);
        string str3 = row1[0].ToString().Trim();
        for (int i = 0; i < DocumentTypeKeys.Length; ++i)
        {
          if (str3 == StringTable.aaq(DocumentTypeKeys[i]))
          {
            str2 = StringTable.aaq(DocumentTypeQueries[i]) + row1[0].ToString() + StringTable.aaq(3710) + sourceProject + StringTable.aaq(6757);
            break;
          }
        }
        bool flag = true;
        if (keepExisting)
        {
          // A table whose trimmed name is in the skip view is not copied. One named table that is
          // still copied gets a different query suffix in keep-existing mode.
          if (dataView.Find(row1[0].ToString().Trim()) > -1)
            flag = false;
          if (flag && row1[0].ToString() == StringTable.aaq(2404))
            str2 = StringTable.aaq(4239) + row1[0].ToString() + StringTable.aaq(3710) + sourceProject + StringTable.aaq(2403);
        }
        if (flag)
        {
          dataTable1 = this.ExecuteQuery(str2);
          if (dataTable1 != null)
          {
            // Builds the insert from the result's column names, skipping column 0, which is
            // replaced by targetProject. For example, columns (p, a, b) give a text that lists a
            // and b and has three placeholders, bound in the order targetProject, a, b.
            string[] strArray = new string[dataTable1.Columns.Count];
            for (int i = 0; i < dataTable1.Columns.Count; ++i)
              strArray[i] = dataTable1.Columns[i].ColumnName.Trim();
            str2 = StringTable.aaq(2502) + row1[0].ToString().Trim() + StringTable.aaq(2517);
            for (int i = 1; i < strArray.Length; ++i)
              str2 = str2 + StringTable.aaq(2526) + strArray[i];
            str2 += StringTable.aaq(2523);
            for (int i = 1; i < strArray.Length; ++i)
              str2 += StringTable.aaq(2543);
            str2 += StringTable.aaq(2536);
            int i1 = 0;
            foreach (DataRow row2 in dataTable1.Rows)
            {
              odbcCommand.CommandText = str2;
              odbcCommand.Parameters.AddWithValue(StringTable.aaq(2538), targetProject);
              this.Message("", dataTable1.Rows.Count, i1);
              ++i1;
              for (int i2 = 1; i2 < strArray.Length; ++i2)
              {
                // Values of the aaq(2556) type have commas changed to periods, so "3,5" becomes
                // "3.5". Non-empty values of the aaq(2052) type keep only the text before the
                // first space, so "abc def" becomes "abc". A non-empty value with no space makes
                // Substring throw, which rolls back the whole copy.
                if (dataTable1.Columns[i2].DataType.Name == StringTable.aaq(2556))
                  odbcCommand.Parameters.AddWithValue(StringTable.aaq(7982) + strArray[i2], row2[i2].ToString().Trim().Replace(',', '.'));
                else if (dataTable1.Columns[i2].DataType.Name == StringTable.aaq(2052))
                {
                  if (row2[i2].ToString().Trim() != "")
                    odbcCommand.Parameters.AddWithValue(StringTable.aaq(7982) + strArray[i2], row2[i2].ToString().Trim().Substring(0, row2[i2].ToString().Trim().IndexOf(' ')));
                  else
                    odbcCommand.Parameters.AddWithValue(StringTable.aaq(7982) + strArray[i2], row2[i2].ToString().Trim());
                }
                else
                  odbcCommand.Parameters.AddWithValue(StringTable.aaq(7982) + strArray[i2], row2[i2].ToString().Trim());
              }
              num1 += odbcCommand.ExecuteNonQuery();
              // The parameters are cleared after each row because the next row adds its own full
              // set to the same command object.
              odbcCommand.Parameters.Clear();
            }
          }
        }
      }
      if (systemTable != null)
      {
        systemTable.Dispose();
        dataView.Dispose();
      }
      // Without keepExisting, the source project's header row is copied under targetProject.
      // Columns 1 to 10 of that row fill the remaining ten positions, so the row must have at
      // least eleven columns. With keepExisting, a single statement built from targetProject runs
      // instead.
      if (!keepExisting)
      {
        string str4 = StringTable.aaq(4985) + sourceProject + StringTable.aaq(6757);
        DataTable dataTable2 = this.ExecuteQuery(str4);
        DataRow row = dataTable2.Rows[0];
        odbcCommand.CommandText = StringTable.aaq(3977);
        odbcCommand.Parameters.AddWithValue(StringTable.aaq(CommandParameterNames[0]), targetProject);
        for (int i = 1; i < CommandParameterNames.Length; ++i)
          odbcCommand.Parameters.AddWithValue(StringTable.aaq(CommandParameterNames[i]), row[i].ToString());
        num1 += odbcCommand.ExecuteNonQuery();
      }
      else
      {
        odbcCommand.CommandText = StringTable.aaq(2063) + targetProject + StringTable.aaq(2105);
        num1 += odbcCommand.ExecuteNonQuery();
      }
      odbcTransaction.Commit();
    }
    catch (Exception ex)
    {
      indexingDocSoort.Dispose();
      odbcTransaction.Rollback();
      connection.Close();
      MessageBox.Show(StringTable.aaq(2141) + ex.Message, StringTable.aaq(3778));
      return -1;
    }
    return num1;
  }

  public void DropTable(string project)
  {
    OdbcConnection odbcConnection = new OdbcConnection(this.Database.Connector.ConnectionString);
    odbcConnection.Open();
    // The project text is appended to the statement as given. There is no exception handling, so a
    // failure reaches the caller.
    new OdbcCommand(StringTable.aaq(2167) + project + StringTable.aaq(6757), odbcConnection).ExecuteNonQuery();
    odbcConnection.Close();
  }

  public void ResetSchema()
  {
    string str1 = StringTable.aaq(2204);
    // Uses Parameters.sConnection rather than the Database connector. Each of the two statements
    // has its own try block, so a failure in the first does not stop the second.
    OdbcConnection odbcConnection = new OdbcConnection(this.Parameters.sConnection);
    odbcConnection.Open();
    OdbcCommand odbcCommand = new OdbcCommand(str1, odbcConnection);
    try
    {
      odbcCommand.ExecuteNonQuery();
    }
    catch
    {
    }
    try
    {
      str1 = StringTable.aaq(2267);
      odbcCommand = new OdbcCommand(str1, odbcConnection);
      odbcCommand.ExecuteNonQuery();
    }
    catch
    {
    }
    odbcCommand.Dispose();
    odbcConnection.Close();
  }

  /// <summary>
  /// The connection opened here on Parameters.sConnection is not used by the query. The result
  /// comes from ExecuteQuery, which opens its own connection from Database.Connector and returns
  /// null when there are no rows.
  /// </summary>
  public DataTable GetConnectionTable()
  {
    string str1 = StringTable.aaq(1799);
    OdbcConnection odbcConnection = new OdbcConnection(this.Parameters.sConnection);
    odbcConnection.Open();
    return this.ExecuteQuery(str1);
  }

  public string LoadSchemaFromXml(string section, string server)
  {
    DataSet dataSet = new DataSet();
    string text = "";
    try
    {
      // Reads the settings XML from a fixed path. If its first table is empty, the method retries
      // the file under Application.StartupPath. After this block, text holds an error message, or
      // is empty once a read has loaded rows.
      dataSet.ReadXml(StringTable.aaq(1820));
      if (dataSet.Tables[0].Rows.Count == 0)
        text = StringTable.aaq(1853);
      if (text == StringTable.aaq(1853))
      {
        try
        {
          dataSet.ReadXml(Application.StartupPath + StringTable.aaq(1879));
          if (dataSet.Tables[0].Rows.Count > 0)
            text = "";
        }
        catch (Exception)
        {
        }
      }
    }
    catch (Exception ex)
    {
      text = ex.Message;
      // When the read throws with a message containing the aaq(1886) text, a second fixed path is
      // tried. If the error text is still set after that, the startup-path file is tried as a last
      // step.
      if (ex.Message.Contains(StringTable.aaq(1886)))
      {
        try
        {
          dataSet.ReadXml(StringTable.aaq(1882));
          text = "";
        }
        catch
        {
        }
      }
      if (text != "")
      {
        try
        {
          dataSet.ReadXml(Application.StartupPath + StringTable.aaq(1879));
          if (dataSet.Tables[0].Rows.Count > 0)
            text = "";
        }
        catch
        {
        }
      }
    }
    // Any error text left over is returned as is, and no statements run in that case.
    if (text != "")
      return text;
    DataTable table = dataSet.Tables[StringTable.aaq(1921)];
    string filter = StringTable.aaq(1928) + section + StringTable.aaq(1939) + server + StringTable.aaq(6757);
    DataView dataView = new DataView(table, filter, StringTable.aaq(1954), DataViewRowState.CurrentRows);
    // Exactly one row must match the section and server filter. Zero rows or several rows return
    // the aaq(785) string without touching the database.
    if (dataView.Count != 1)
      return StringTable.aaq(785);
    OdbcConnection connection = new OdbcConnection(this.Parameters.sConnection);
    connection.Open();
    string cmdText = StringTable.aaq(1963) + dataView[0][StringTable.aaq(2007)].ToString() + StringTable.aaq(2003);
    OdbcCommand odbcCommand = new OdbcCommand(cmdText, connection);
    odbcCommand.ExecuteNonQuery();
    cmdText = StringTable.aaq(1963) + dataView[0][StringTable.aaq(2007)].ToString() + StringTable.aaq(2003);
    odbcCommand = new OdbcCommand(cmdText, connection);
    if (odbcCommand.ExecuteNonQuery() == 0)
    {
      cmdText = StringTable.aaq(2033);
      odbcCommand = new OdbcCommand(cmdText, connection);
      odbcCommand.ExecuteNonQuery();
    }
    // Each row holds three StringTable indices: the settings column whose value goes into the
    // statement, the statement suffix, and a fallback statement. The fallback runs when the built
    // statement affects zero rows.
    int[,] steps = new int[10, 3]
    {
      { 1560, 1573, 1595 },
      { 1635, 1647, 1677 },
      { 1716, 1712, 1750 },
      { 1785, 1285, 1307 },
      { 1346, 1358, 1388 },
      { 1431, 1427, 1457 },
      { 1496, 1509, 1531 },
      { 1059, 1068, 1090 },
      { 1130, 1137, 1174 },
      { 1208, 1223, 1252 }
    };
    for (int i = 0; i < steps.GetLength(0); ++i)
    {
      cmdText = StringTable.aaq(1963) + dataView[0][StringTable.aaq(steps[i, 0])].ToString() + StringTable.aaq(steps[i, 1]);
      odbcCommand = new OdbcCommand(cmdText, connection);
      odbcCommand.ExecuteNonQuery();
      // Each built statement is executed twice, and only the count from the second execution
      // decides whether the fallback runs.
      int num = odbcCommand.ExecuteNonQuery();
      if (num == 0)
      {
        cmdText = StringTable.aaq(steps[i, 2]);
        odbcCommand = new OdbcCommand(cmdText, connection);
        odbcCommand.ExecuteNonQuery();
      }
    }
    // The result is empty on success. It becomes the aaq(782) string only when that optional
    // column exists and the matched row's value equals the aaq(4456) string.
    if (dataSet.Tables[StringTable.aaq(1921)].Columns.Contains(StringTable.aaq(782)))
    {
      try
      {
        if (dataView[0][StringTable.aaq(782)].ToString() == StringTable.aaq(4456))
          text = StringTable.aaq(782);
      }
      catch
      {
      }
    }
    odbcCommand.Dispose();
    connection.Close();
    return text;
  }

  /// <summary>
  /// As with GetConnectionTable, the result comes from ExecuteQuery on the Database connector, not
  /// from the connection opened here.
  /// </summary>
  public DataTable GetSecondaryTable()
  {
    string str1 = StringTable.aaq(808);
    OdbcConnection odbcConnection = new OdbcConnection(this.Parameters.sConnection);
    odbcConnection.Open();
    return this.ExecuteQuery(str1);
  }

  public void QueueAuditEntries(string project, string fileType)
  {
    List<string> fOdbc = new List<string>();
    string str = StringTable.aaq(832);
    fOdbc.Add(str);
    // The second statement embeds fileType and project without doubling their quotes. It runs only
    // if the first statement succeeded, because ExecuteBatch stops at the first failure.
    str = StringTable.aaq(862) + fileType + StringTable.aaq(4692) + project + StringTable.aaq(892);
    fOdbc.Add(str);
    this.ExecuteBatch(fOdbc);
  }

  /// <summary>
  /// Returns the rows for the current user name, or null when none match.
  /// </summary>
  public DataTable GetUserTable()
  {
    string str = StringTable.aaq(888) + this.User.sUsrName + StringTable.aaq(6757);
    return this.ExecuteQuery(str);
  }

  /// <summary>
  /// Returns true when the row count of the second query is not greater than the number in the
  /// first query's first cell. For example, a stored value of 5 with 3 rows gives true, and with 6
  /// rows gives false. If both queries return nothing, both numbers are 0 and the result is true.
  /// int.Parse throws if the cell is not numeric.
  /// </summary>
  public bool HasNewRecords()
  {
    bool flag = false;
    string str1 = StringTable.aaq(939);
    DataTable dataTable1 = this.ExecuteQuery(str1);
    int num1 = 0;
    int num2 = 0;
    if (dataTable1 != null)
      num1 = int.Parse(dataTable1.Rows[0][0].ToString());
    string str2 = StringTable.aaq(1005);
    DataTable dataTable2 = this.ExecuteQuery(str2);
    if (dataTable2 != null)
      num2 = dataTable2.Rows.Count;
    if (!(num2 > num1))
      flag = true;
    return flag;
  }

  public DataTable GetAllTable()
  {
    string str = StringTable.aaq(521);
    return this.ExecuteQuery(str);
  }

  /// <summary>
  /// Copies each listed table's rows for the current customer code, sourceProject and sourceKey.
  /// Each copy is written under the same customer code with targetProject and targetKey, inside one
  /// transaction. The method returns the total affected count, or -1 after a rollback and a message
  /// box.
  /// </summary>
  public int SaveCustomerData(string sourceProject, string sourceKey, string targetProject, string targetKey)
  {
    string str1 = StringTable.aaq(3341);
    DataTable dataTable1 = this.ExecuteQuery(str1);
    OdbcConnection connection = new OdbcConnection(this.Database.Connector.ConnectionString);
    connection.Open();
    OdbcCommand odbcCommand = connection.CreateCommand();
    OdbcTransaction odbcTransaction = connection.BeginTransaction();
    odbcCommand.Transaction = odbcTransaction;
    int num1 = 0;
    int num2 = 0;
    try
    {
      DataTable dataTable3 = new DataTable();
      this.Message("", 1, 0);
      foreach (DataRow row1 in dataTable1.Rows)
      {
        this.Progress(row1[0].ToString(), dataTable1.Rows.Count, num2);
        ++num2;
        this.Message("", 1, 0);
        string str2 = StringTable.aaq(4239) + row1[0].ToString() + StringTable.aaq(582) + this.Parameters.sKlantCode + StringTable.aaq(605) + sourceProject + StringTable.aaq(617) + sourceKey + StringTable.aaq(6757);
        Console.WriteLine(str2);
        this.Message("", 1, 0);
        dataTable3 = this.ExecuteQuery(str2);
        if (dataTable3 != null)
        {
          // The first three result columns are replaced by the customer code, targetProject and
          // targetKey, so the column list and placeholders start at index 3. Values are converted
          // the same way as in SyncProjectData.
          string[] strArray = new string[dataTable3.Columns.Count];
          for (int i = 0; i < dataTable3.Columns.Count; ++i)
            strArray[i] = dataTable3.Columns[i].ColumnName.Trim();
          str2 = StringTable.aaq(2502) + row1[0].ToString().Trim() + StringTable.aaq(645);
          for (int i = 3; i < strArray.Length; ++i)
            str2 = str2 + StringTable.aaq(2526) + strArray[i];
          str2 += StringTable.aaq(664);
          for (int i = 3; i < strArray.Length; ++i)
            str2 += StringTable.aaq(2543);
          str2 += StringTable.aaq(2536);
          int i1 = 0;
          foreach (DataRow row2 in dataTable3.Rows)
          {
            odbcCommand.CommandText = str2;
            odbcCommand.Parameters.AddWithValue(StringTable.aaq(2538), this.Parameters.sKlantCode);
            odbcCommand.Parameters.AddWithValue(StringTable.aaq(680), targetProject);
            odbcCommand.Parameters.AddWithValue(StringTable.aaq(690), targetKey);
            this.Message("", dataTable3.Rows.Count, i1);
            ++i1;
            for (int i2 = 3; i2 < strArray.Length; ++i2)
            {
              if (dataTable3.Columns[i2].DataType.Name == StringTable.aaq(2556))
                odbcCommand.Parameters.AddWithValue(StringTable.aaq(7982) + strArray[i2], row2[i2].ToString().Trim().Replace(',', '.'));
              else if (dataTable3.Columns[i2].DataType.Name == StringTable.aaq(2052))
              {
                if (row2[i2].ToString().Trim() != "")
                  odbcCommand.Parameters.AddWithValue(StringTable.aaq(7982) + strArray[i2], row2[i2].ToString().Trim().Substring(0, row2[i2].ToString().Trim().IndexOf(' ')));
                else
                  odbcCommand.Parameters.AddWithValue(StringTable.aaq(7982) + strArray[i2], row2[i2].ToString().Trim());
              }
              else
                odbcCommand.Parameters.AddWithValue(StringTable.aaq(7982) + strArray[i2], row2[i2].ToString().Trim());
            }
            num1 += odbcCommand.ExecuteNonQuery();
            odbcCommand.Parameters.Clear();
          }
        }
      }
      string str3 = StringTable.aaq(708) + this.Parameters.sKlantCode + StringTable.aaq(749) + sourceProject + StringTable.aaq(617) + sourceKey + StringTable.aaq(6757);
      DataTable dataTable4 = this.ExecuteQuery(str3);
      // The source header row must exist and have at least 44 columns, because row[3] to row[43]
      // fill the 41 positions after the three fixed parameters.
      DataRow row = dataTable4.Rows[0];
      odbcCommand.CommandText = StringTable.aaq(765);
      odbcCommand.Parameters.AddWithValue(StringTable.aaq(2538), this.Parameters.sKlantCode);
      odbcCommand.Parameters.AddWithValue(StringTable.aaq(3893), targetProject);
      odbcCommand.Parameters.AddWithValue(StringTable.aaq(690), targetKey);
      // These are StringTable indices for parameter names. Some indices repeat, which is harmless
      // because ODBC binds by position; only the order, matched to row[i + 3], matters.
      int[] columnParameterNames = new int[41]
      {
        3891, 3897, 3912, 3891, 3897, 3912, 16216, 16226, 16244, 16254,
        16256, 16266, 16284, 16294, 16309, 16318, 16323, 16340, 16351, 16353,
        16375, 15876, 15892, 15902, 15918, 15935, 15949, 15959, 15960, 15976,
        15999, 16012, 16031, 16045, 16048, 16056, 16077, 16081, 16097, 16117,
        3910
      };
      for (int i = 0; i < columnParameterNames.Length; ++i)
        odbcCommand.Parameters.AddWithValue(StringTable.aaq(columnParameterNames[i]), row[i + 3].ToString());
      num1 += odbcCommand.ExecuteNonQuery();
      odbcTransaction.Commit();
    }
    catch (Exception ex)
    {
      dataTable1.Dispose();
      odbcTransaction.Rollback();
      connection.Close();
      MessageBox.Show(StringTable.aaq(15621) + ex.Message, StringTable.aaq(3778));
      return -1;
    }
    return num1;
  }

  /// <summary>
  /// Queues four fixed statements in order. ExecuteBatch stops at the first failure, so later
  /// statements are skipped, and the result is not returned to the caller.
  /// </summary>
  public void QueueDefaults()
  {
    List<string> fOdbc = new List<string>();
    string str = StringTable.aaq(15644);
    fOdbc.Add(str);
    str = StringTable.aaq(15716);
    fOdbc.Add(str);
    str = StringTable.aaq(15784);
    fOdbc.Add(str);
    str = StringTable.aaq(15856);
    fOdbc.Add(str);
    this.ExecuteBatch(fOdbc);
  }

  public void LoadFilterNames()
  {
    // All names are cleared first, so a customer with no row ends up with empty names. The three
    // numbers are then set from rel8_naam, which is empty at that point.
    this.FilterName.cp1_naam = this.FilterName.cp2_naam = this.FilterName.cp3_naam = this.FilterName.obj1_naam = this.FilterName.obj2_naam = this.FilterName.obj3_naam = this.FilterName.obj4_naam = this.FilterName.obj5_naam = this.FilterName.objreg1_naam = this.FilterName.rel1_naam = this.FilterName.rel2_naam = this.FilterName.rel3_naam = this.FilterName.rel4_naam = this.FilterName.rel5_naam = this.FilterName.rel6_naam = this.FilterName.rel7_naam = this.FilterName.rel8_naam = "";
    this.FilterName.t232nr = this.FilterName.t234nr = this.FilterName.t236nr = this.FilterName.rel8_naam;
    string str1 = StringTable.aaq(15428) + this.Parameters.sKlantCode + StringTable.aaq(6757);
    DataTable dataTable = this.ExecuteQuery(str1);
    if (dataTable != null)
    {
      // The first query fills every name field from the first returned row.
      DataRow row = dataTable.Rows[0];
      this.FilterName.cp1_naam = row[StringTable.aaq(15458)].ToString().Trim();
      this.FilterName.cp2_naam = row[StringTable.aaq(15477)].ToString().Trim();
      this.FilterName.cp3_naam = row[StringTable.aaq(15484)].ToString().Trim();
      this.FilterName.obj1_naam = row[StringTable.aaq(15495)].ToString().Trim();
      this.FilterName.obj2_naam = row[StringTable.aaq(15497)].ToString().Trim();
      this.FilterName.obj3_naam = row[StringTable.aaq(15507)].ToString().Trim();
      this.FilterName.obj4_naam = row[StringTable.aaq(15525)].ToString().Trim();
      this.FilterName.obj5_naam = row[StringTable.aaq(15535)].ToString().Trim();
      this.FilterName.rel1_naam = row[StringTable.aaq(15537)].ToString().Trim();
      this.FilterName.rel2_naam = row[StringTable.aaq(15547)].ToString().Trim();
      this.FilterName.rel3_naam = row[StringTable.aaq(15565)].ToString().Trim();
      this.FilterName.rel4_naam = row[StringTable.aaq(15575)].ToString().Trim();
      this.FilterName.rel5_naam = row[StringTable.aaq(15577)].ToString().Trim();
      this.FilterName.rel6_naam = row[StringTable.aaq(15587)].ToString().Trim();
      this.FilterName.rel7_naam = row[StringTable.aaq(15605)].ToString().Trim();
      this.FilterName.rel8_naam = row[StringTable.aaq(15615)].ToString().Trim();
      this.FilterName.objreg1_naam = row[StringTable.aaq(15105)].ToString().Trim();
      dataTable.Dispose();
    }
    str1 = StringTable.aaq(15124) + this.Parameters.sKlantCode + StringTable.aaq(6757);
    dataTable = this.ExecuteQuery(str1);
    if (dataTable == null)
      return;
    // Each row's key column is compared with three fixed values to pick t232nr, t234nr or t236nr.
    // A later row with the same key overwrites an earlier one, and rows with other keys are
    // ignored.
    foreach (DataRow row1 in dataTable.Rows)
    {
      string str2 = row1[StringTable.aaq(15154)].ToString().Trim();
      if (str2 == StringTable.aaq(15160))
        this.FilterName.t232nr = row1[StringTable.aaq(15191)].ToString().Trim();
      else if (str2 == StringTable.aaq(15169))
        this.FilterName.t234nr = row1[StringTable.aaq(15191)].ToString().Trim();
      else if (str2 == StringTable.aaq(15182))
        this.FilterName.t236nr = row1[StringTable.aaq(15191)].ToString().Trim();
    }
    dataTable.Dispose();
  }

  /// <summary>
  /// Returns false only when the first cell equals the aaq(4456) string. The query must return a
  /// row, because ExecuteQuery gives null when there are no rows.
  /// </summary>
  public bool IsNotConfigured()
  {
    bool flag = true;
    string str1 = StringTable.aaq(15196);
    DataTable dataTable = this.ExecuteQuery(str1);
    if (dataTable.Rows[0][0].ToString() == StringTable.aaq(4456))
      flag = false;
    dataTable.Dispose();
    return flag;
  }

  /// <summary>
  /// The arguments are a label, the total count and the zero-based position of the current item.
  /// MessageCallback below uses the same signature.
  /// </summary>
  public delegate void ProgressCallback(string text, int total, int current);

  public delegate void MessageCallback(string text, int total, int current);
}
