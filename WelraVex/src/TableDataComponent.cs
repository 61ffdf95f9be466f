/*
 * Wraps a SqlDataAdapter for one item table and creates its connection, command array and adapter
 * lazily on first access. FillTable and GetData install the single stored query as the adapter's
 * SelectCommand before each fill. The Update methods send added, changed and deleted rows through
 * text commands whose parameters read their values from row columns. SetConnection moves every
 * existing command onto a new connection, and in doing so forces the adapter and the command array
 * into existence.
 */
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;

[DataObject(true)]
internal sealed class TableDataComponent : Component
{
    private SqlDataAdapter adapter;
    private SqlConnection connection;
    private SqlCommand[] commands;
    /// <summary>
    /// Defaults to false, so FillTable adds to any rows already in the table unless this is set.
    /// </summary>
    private bool clearOnFill;

    private SqlDataAdapter GetAdapter()
    {
        if (adapter == null)
        {
            InitAdapter();
        }
        return adapter;
    }

    internal SqlConnection GetConnection()
    {
        if (connection == null)
        {
            InitConnection();
        }
        return connection;
    }

    internal void SetConnection(SqlConnection value)
    {
        // The field is assigned first, so when GetAdapter builds the commands lazily below,
        // CreateTextCommand picks up this connection. If the value is null, GetConnection builds
        // the default connection instead.
        connection = value;
        if (GetAdapter().InsertCommand != null)
        {
            GetAdapter().InsertCommand.Connection = value;
        }
        if (GetAdapter().DeleteCommand != null)
        {
            GetAdapter().DeleteCommand.Connection = value;
        }
        if (GetAdapter().UpdateCommand != null)
        {
            GetAdapter().UpdateCommand.Connection = value;
        }
        for (int i = 0; i < GetCommands().Length; i++)
        {
            // Each entry is checked individually, because the loop reassigns connections slot by
            // slot.
            if (GetCommands()[i] != null)
            {
                GetCommands()[i].Connection = value;
            }
        }
    }

    protected SqlCommand[] GetCommands()
    {
        if (commands == null)
        {
            InitCommands();
        }
        return commands;
    }

    public bool GetClearOnFill()
    {
        return clearOnFill;
    }

    public void SetClearOnFill(bool value)
    {
        clearOnFill = value;
    }

    private static void AddParameter(SqlCommand command, string name, DbType type, string sourceColumn, DataRowVersion version)
    {
        // Each parameter accepts null and is bound to a source column and row version, so the
        // adapter reads that column's value at update time.
        SqlParameter parameter = new SqlParameter();
        parameter.ParameterName = name;
        parameter.DbType = type;
        parameter.IsNullable = true;
        parameter.SourceColumn = sourceColumn;
        parameter.SourceVersion = version;
        command.Parameters.Add(parameter);
    }

    private static void AddValueParameters(SqlCommand command)
    {
        // All seven take the row's current values, i.e. the edited data being written.
        AddParameter(command, StringDecoder.GetString(-1180306905), DbType.AnsiString, StringDecoder.GetString(-1180336166), DataRowVersion.Current);
        AddParameter(command, StringDecoder.GetString(-1180306857), DbType.AnsiString, StringDecoder.GetString(-1180336214), DataRowVersion.Current);
        AddParameter(command, StringDecoder.GetString(-1180306876), DbType.AnsiString, StringDecoder.GetString(-1180306134), DataRowVersion.Current);
        AddParameter(command, StringDecoder.GetString(-1180306828), DbType.AnsiString, StringDecoder.GetString(-1180306083), DataRowVersion.Current);
        AddParameter(command, StringDecoder.GetString(-1180306844), DbType.AnsiString, StringDecoder.GetString(-1180336205), DataRowVersion.Current);
        AddParameter(command, StringDecoder.GetString(-1180306788), DbType.Currency, StringDecoder.GetString(-1180336146), DataRowVersion.Current);
        AddParameter(command, StringDecoder.GetString(-1180306805), DbType.Int32, StringDecoder.GetString(-1180337899), DataRowVersion.Current);
    }

    private static void AddOriginalKeyParameter(SqlCommand command)
    {
        // Binds the original version of the identifying column, which is also the last value
        // column, so a row whose key was edited is still matched as it was loaded.
        AddParameter(command, StringDecoder.GetString(-1180307147), DbType.Int32, StringDecoder.GetString(-1180337899), DataRowVersion.Original);
    }

    private SqlCommand CreateTextCommand(string commandText)
    {
        SqlCommand command = new SqlCommand();
        // The connection is taken at creation time; later changes reach this command only through
        // SetConnection.
        command.Connection = GetConnection();
        command.CommandText = commandText;
        command.CommandType = CommandType.Text;
        return command;
    }

    [DebuggerNonUserCode]
    private void InitAdapter()
    {
        adapter = new SqlDataAdapter();
        DataTableMapping mapping = new DataTableMapping();
        mapping.SourceTable = StringDecoder.GetString(-1180409814);
        mapping.DataSetTable = StringDecoder.GetString(-1180306118);
        // The same seven column ids are bound by AddValueParameters, and each is mapped to itself.
        int[] columnIds = { -1180336166, -1180336214, -1180306134, -1180306083, -1180336205, -1180336146, -1180337899 };
        foreach (int columnId in columnIds)
        {
            string column = StringDecoder.GetString(columnId);
            mapping.ColumnMappings.Add(column, column);
        }
        adapter.TableMappings.Add(mapping);

        // Delete binds only the original key, insert binds only current values, and update binds
        // both.
        adapter.DeleteCommand = CreateTextCommand(StringDecoder.GetString(-1180307209));
        AddOriginalKeyParameter(adapter.DeleteCommand);

        adapter.InsertCommand = CreateTextCommand(StringDecoder.GetString(-1180307153));
        AddValueParameters(adapter.InsertCommand);

        adapter.UpdateCommand = CreateTextCommand(StringDecoder.GetString(-1180306756));
        AddValueParameters(adapter.UpdateCommand);
        AddOriginalKeyParameter(adapter.UpdateCommand);
    }

    [DebuggerNonUserCode]
    private void InitConnection()
    {
        connection = new SqlConnection();
        connection.ConnectionString = StringDecoder.GetString(-1180306526);
    }

    [DebuggerNonUserCode]
    private void InitCommands()
    {
        // The array has one slot, and that slot serves as the select query for both fill methods.
        commands = new SqlCommand[1];
        commands[0] = new SqlCommand();
        commands[0].Connection = GetConnection();
        commands[0].CommandText = StringDecoder.GetString(-1180304380);
        commands[0].CommandType = CommandType.Text;
    }

    [DataObjectMethod(DataObjectMethodType.Fill, true)]
    [DebuggerNonUserCode]
    public int FillTable(ItemDataSet.ItemDataTable table)
    {
        // The select command is reassigned on every call, so whatever SelectCommand held before is
        // replaced.
        GetAdapter().SelectCommand = GetCommands()[0];
        if (GetClearOnFill())
        {
            // The table is cleared only when the flag is set; the return value is Fill's count of
            // rows added or refreshed.
            table.Clear();
        }
        int result = GetAdapter().Fill(table);
        return result;
    }

    [DebuggerNonUserCode]
    [DataObjectMethod(DataObjectMethodType.Select, true)]
    public ItemDataSet.ItemDataTable GetData()
    {
        GetAdapter().SelectCommand = GetCommands()[0];
        // A fresh table is returned on each call, and the clear-on-fill flag is ignored.
        ItemDataSet.ItemDataTable table = new ItemDataSet.ItemDataTable();
        GetAdapter().Fill(table);
        return table;
    }

    [DebuggerNonUserCode]
    public int UpdateTable(ItemDataSet.ItemDataTable table)
    {
        return GetAdapter().Update(table);
    }

    [DebuggerNonUserCode]
    public int UpdateDataSet(ItemDataSet dataSet)
    {
        // The table name matches the mapping's DataSetTable, which lets the adapter find the table
        // and its column mappings.
        return GetAdapter().Update(dataSet, StringDecoder.GetString(-1180306118));
    }

    [DebuggerNonUserCode]
    public int UpdateRow(DataRow row)
    {
        // The single row is wrapped in a one-element array so it goes through the same row-array
        // Update overload as UpdateRows.
        DataRow[] rows = new DataRow[1];
        rows[0] = row;
        return GetAdapter().Update(rows);
    }

    [DebuggerNonUserCode]
    public int UpdateRows(DataRow[] rows)
    {
        return GetAdapter().Update(rows);
    }
}
