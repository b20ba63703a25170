/*
 * Brings the database up to date at start-up through a fixed chain of six checks that Initialize
 * runs in order. Each check asks HasRecord whether a row exists for a table fragment and a field
 * fragment. When the row is missing, the message text is shown, the same text is executed through
 * ModifyQuery, and the matching ApplyUpdate command runs. Because the steps run in sequence, each
 * check sees the changes made by the ones before it.
 */
using System.Windows.Forms;
using ZenraDor;

internal class DatabaseSetup
{
    public static void Initialize(DBConnector _connector)
    {
        // Only this first message box adds an extra prefix fragment; the bare text is what goes to
        // ModifyQuery.
        bool _Exists = DatabaseSetup.HasRecord(_connector, StringTable.aif(33715), StringTable.aif(33710));
        string melding;
        if (!_Exists)
        {
            melding = StringTable.aif(33697);
            MessageBox.Show(StringTable.aif(33781) + melding);
            _connector.ModifyQuery(melding);
            DatabaseSetup.ApplyUpdate1(_connector);
        }

        if (!DatabaseSetup.HasRecord(_connector, StringTable.aif(33715), StringTable.aif(33314)))
        {
            melding = StringTable.aif(33305);
            MessageBox.Show(melding);
            _connector.ModifyQuery(melding);
            DatabaseSetup.ApplyUpdate2(_connector);
        }

        if (!DatabaseSetup.HasRecord(_connector, StringTable.aif(33715), StringTable.aif(33393)))
        {
            melding = StringTable.aif(33385);
            MessageBox.Show(melding);
            _connector.ModifyQuery(melding);
            DatabaseSetup.ApplyUpdate3(_connector);
        }

        if (!DatabaseSetup.HasRecord(_connector, StringTable.aif(33715), StringTable.aif(33345)))
        {
            melding = StringTable.aif(33466);
            MessageBox.Show(melding);
            _connector.ModifyQuery(melding);
            DatabaseSetup.ApplyUpdate4(_connector);
        }

        if (!DatabaseSetup.HasRecord(_connector, StringTable.aif(33715), StringTable.aif(33429)))
        {
            melding = StringTable.aif(33415);
            MessageBox.Show(melding);
            _connector.ModifyQuery(melding);
            DatabaseSetup.ApplyUpdate5(_connector);
        }

        // This last check uses a different table fragment from the first five.
        if (!DatabaseSetup.HasRecord(_connector, StringTable.aif(33498), StringTable.aif(33493)))
        {
            melding = StringTable.aif(33484);
            MessageBox.Show(melding);
            _connector.ModifyQuery(melding);
            DatabaseSetup.ApplyUpdate6(_connector);
        }
    }

    /// <summary>
    /// Inserts the table and field arguments between three fragments and returns true when the
    /// select yields at least one row.
    /// </summary>
    public static bool HasRecord(DBConnector _connector, string _Table, string _Field)
    {
        string[] delen = new string[]
        {
            StringTable.aif(33061),
            _Table,
            StringTable.aif(33102),
            _Field,
            StringTable.aif(33212)
        };
        string _Controle = string.Concat(delen);
        return _connector.SelectQuery(_Controle).Rows.Count > 0;
    }

    /// <summary>
    /// Each ApplyUpdate method executes one fixed command from StringTable and is called from
    /// Initialize when its check finds no row.
    /// </summary>
    public static void ApplyUpdate1(DBConnector _connector)
    {
        string _Controle = StringTable.aif(33208);
        _connector.ModifyQuery(_Controle);
    }

    public static void ApplyUpdate2(DBConnector _connector)
    {
        string _Controle = StringTable.aif(32778);
        _connector.ModifyQuery(_Controle);
    }

    public static void ApplyUpdate3(DBConnector _connector)
    {
        string _Controle = StringTable.aif(33014);
        _connector.ModifyQuery(_Controle);
    }

    public static void ApplyUpdate4(DBConnector _connector)
    {
        string _Controle = StringTable.aif(34641);
        _connector.ModifyQuery(_Controle);
    }

    public static void ApplyUpdate5(DBConnector _connector)
    {
        string _Controle = StringTable.aif(34364);
        _connector.ModifyQuery(_Controle);
    }

    public static void ApplyUpdate6(DBConnector _connector)
    {
        string _Controle = StringTable.aif(34451);
        _connector.ModifyQuery(_Controle);
    }
}
