/*
 * Table adapter for the SQL table asp_WebstartGT_DaneWWW. It builds its connection, its data
 * adapter and its single SELECT command lazily, on first access through the getters. The data
 * adapter carries a table mapping plus DELETE and UPDATE commands keyed on the original IdSpw.
 * Fill2 and GetData attach the SELECT to the adapter before each read. The Update overloads send
 * changed rows through the adapter, and SetConnection moves every built command onto a new
 * connection.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

/// <summary>
///Represents the connection and commands used to retrieve and save data.
///</summary>
[global::System.ComponentModel.DataObjectAttribute(true)]
internal sealed class WarehouseTableAdapter : global::System.ComponentModel.Component
{

    /// <summary>
    /// Null until GetAdapter first runs InitAdapter.
    /// </summary>
    private SqlDataAdapter adapter;

    /// <summary>
    /// clearBeforeFill starts false, so Fill2 does not clear the table unless SetClearOnFill(true)
    /// was called.
    /// </summary>
    public bool GetClearOnFill()
    {
        return this.clearBeforeFill;
    }

    public void SetClearOnFill(bool value)
    {
        this.clearBeforeFill = value;
    }

    /// <summary>
    /// Null until GetConnection runs InitConnection or SetConnection supplies one.
    /// </summary>
    private global::System.Data.SqlClient.SqlConnection connection;

    /// <summary>
    /// Index 0 holds the only command, the SELECT of all rows.
    /// </summary>
    private global::System.Data.SqlClient.SqlCommand[] commandCollection;

    private bool clearBeforeFill;

    /// <summary>
    /// The first call builds the adapter, and since InitAdapter calls GetConnection, it also
    /// creates the default connection.
    /// </summary>
    private global::System.Data.SqlClient.SqlDataAdapter GetAdapter()
    {
        if ((this.adapter == null))
        {
            this.InitAdapter();
        }
        return this.adapter;
    }

    internal global::System.Data.SqlClient.SqlConnection GetConnection()
    {
        if ((this.connection == null))
        {
            this.InitConnection();
        }
        return this.connection;
    }

    /// <summary>
    /// Because GetAdapter and GetCommands build lazily, calling this first still creates the
    /// default connection and commands, and only then rebinds each command to the given one.
    /// </summary>
    internal void SetConnection(global::System.Data.SqlClient.SqlConnection value)
    {
        this.connection = value;

        if ((this.GetAdapter().InsertCommand != null))
        {
            this.GetAdapter().InsertCommand.Connection = value;
        }
        if ((this.GetAdapter().DeleteCommand != null))
        {
            this.GetAdapter().DeleteCommand.Connection = value;
        }
        if ((this.GetAdapter().UpdateCommand != null))
        {
            this.GetAdapter().UpdateCommand.Connection = value;
        }
        for (int i = 0; (i < this.GetCommands().Length); i = (i + 1))
        {
            if ((this.GetCommands()[i] != null))
            {
                this.GetCommands()[i].Connection = value;
            }
        }
    }

    /// <summary>
    /// Lazily builds the command array so that Fill2, GetData and SetConnection see the same
    /// instances.
    /// </summary>
    protected global::System.Data.SqlClient.SqlCommand[] GetCommands()
    {
        if ((this.commandCollection == null))
        {
            this.InitCommandCollection();
        }
        return this.commandCollection;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitAdapter()
    {
        this.adapter = new global::System.Data.SqlClient.SqlDataAdapter();
        // Maps each source column to the same name in the asp_WebstartGT_DaneWWW table, so Fill
        // and Update line up row columns with SQL columns.
        global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
        tableMapping.SourceTable = "asp_WebstartGT_DaneWWW";
        tableMapping.DataSetTable = "asp_WebstartGT_DaneWWW";
        tableMapping.ColumnMappings.Add("WerWWW", "WerWWW");
        tableMapping.ColumnMappings.Add("IdODLOGZ", "IdODLOGZ");
        tableMapping.ColumnMappings.Add("OdlDaneEksportuWWW", "OdlDaneEksportuWWW");
        tableMapping.ColumnMappings.Add("ZLBlokada", "ZLBlokada");
        tableMapping.ColumnMappings.Add("OdlDataModyfikacji", "OdlDataModyfikacji");
        tableMapping.ColumnMappings.Add("WersjaZewn", "WersjaZewn");
        tableMapping.ColumnMappings.Add("IdSpw", "IdSpw");
        this.adapter.TableMappings.Add(tableMapping);

        this.adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
        this.adapter.DeleteCommand.Connection = this.GetConnection();
        // Deletes the row by the Original version of IdSpw, so the row removed is the one that was
        // loaded even if its key was edited.
        this.adapter.DeleteCommand.CommandText = "DELETE FROM [dbo].[asp_WebstartGT_DaneWWW] WHERE (([IdSpw] = @Original_IdSpw))";
        this.adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
        global::System.Data.SqlClient.SqlParameter parameter = new global::System.Data.SqlClient.SqlParameter();
        parameter.ParameterName = "@Original_IdSpw";
        parameter.DbType = global::System.Data.DbType.Int32;
        parameter.IsNullable = true;
        parameter.SourceColumn = "IdSpw";
        parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
        this.adapter.DeleteCommand.Parameters.Add(parameter);

        this.adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
        this.adapter.UpdateCommand.Connection = this.GetConnection();
        // Writes six columns but never IdSpw itself. The WHERE clause matches the loaded key
        // through @Original_IdSpw.
        this.adapter.UpdateCommand.CommandText = "UPDATE [dbo].[asp_WebstartGT_DaneWWW] SET [WerWWW] = @WerWWW, [IdODLOGZ] = @IdODL" +
            "OGZ, [OdlDaneEksportuWWW] = @OdlDaneEksportuWWW, [ZLBlokada] = @ZLBlokada, [OdlDat" +
            "aModyfikacji] = @OdlDataModyfikacji, [WersjaZewn] = @WersjaZewn WHERE (([IdSpw] " +
            "= @Original_IdSpw))";
        this.adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
        parameter = new global::System.Data.SqlClient.SqlParameter();
        parameter.ParameterName = "@WerWWW";
        // Text columns are sent as AnsiString (non-Unicode); only WersjaZewn below uses Int16.
        parameter.DbType = global::System.Data.DbType.AnsiString;
        parameter.IsNullable = true;
        parameter.SourceColumn = "WerWWW";
        this.adapter.UpdateCommand.Parameters.Add(parameter);
        parameter = new global::System.Data.SqlClient.SqlParameter();
        parameter.ParameterName = "@IdODLOGZ";
        parameter.DbType = global::System.Data.DbType.AnsiString;
        parameter.IsNullable = true;
        parameter.SourceColumn = "IdODLOGZ";
        this.adapter.UpdateCommand.Parameters.Add(parameter);
        parameter = new global::System.Data.SqlClient.SqlParameter();
        parameter.ParameterName = "@OdlDaneEksportuWWW";
        parameter.DbType = global::System.Data.DbType.AnsiString;
        parameter.IsNullable = true;
        parameter.SourceColumn = "OdlDaneEksportuWWW";
        this.adapter.UpdateCommand.Parameters.Add(parameter);
        parameter = new global::System.Data.SqlClient.SqlParameter();
        parameter.ParameterName = "@ZLBlokada";
        parameter.DbType = global::System.Data.DbType.AnsiString;
        parameter.IsNullable = true;
        parameter.SourceColumn = "ZLBlokada";
        this.adapter.UpdateCommand.Parameters.Add(parameter);
        parameter = new global::System.Data.SqlClient.SqlParameter();
        parameter.ParameterName = "@OdlDataModyfikacji";
        parameter.DbType = global::System.Data.DbType.AnsiString;
        parameter.IsNullable = true;
        parameter.SourceColumn = "OdlDataModyfikacji";
        this.adapter.UpdateCommand.Parameters.Add(parameter);
        parameter = new global::System.Data.SqlClient.SqlParameter();
        parameter.ParameterName = "@WersjaZewn";
        parameter.DbType = global::System.Data.DbType.Int16;
        parameter.IsNullable = true;
        parameter.SourceColumn = "WersjaZewn";
        this.adapter.UpdateCommand.Parameters.Add(parameter);
        parameter = new global::System.Data.SqlClient.SqlParameter();
        parameter.ParameterName = "@Original_IdSpw";
        parameter.DbType = global::System.Data.DbType.Int32;
        parameter.IsNullable = true;
        parameter.SourceColumn = "IdSpw";
        parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
        this.adapter.UpdateCommand.Parameters.Add(parameter);
        parameter = new global::System.Data.SqlClient.SqlParameter();
        parameter.ParameterName = "@IdSpw";
        parameter.DbType = global::System.Data.DbType.Int32;
        parameter.Size = 4;
        parameter.IsNullable = true;
        parameter.SourceColumn = "IdSpw";
        this.adapter.UpdateCommand.Parameters.Add(parameter);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitConnection()
    {
        this.connection = new global::System.Data.SqlClient.SqlConnection();
        // This is the only place the default connection string is set; it comes from
        // StringDecoder. SetConnection can replace the whole connection later.
        this.connection.ConnectionString = StringDecoder.GetString(-1180306526);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitCommandCollection()
    {
        // A one-element array; GetCommands()[0] is the SELECT used by both read methods.
        this.commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
        this.commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
        this.commandCollection[0].Connection = this.GetConnection();
        // Reads every row with no WHERE clause.
        this.commandCollection[0].CommandText = "SELECT [IdSpw], [WerWWW], [IdODLOGZ], [OdlDaneEksportuWWW], [ZLBlokada], [OdlDataM" +
            "odyfikacji], [WersjaZewn] FROM [dbo].[asp_WebstartGT_DaneWWW]";
        this.commandCollection[0].CommandType = global::System.Data.CommandType.Text;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
    public int Fill2(ItemDataSet.WarehouseTable dataTable)
    {
        // Assigned on each call because InitAdapter never sets a SelectCommand.
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        // Without clearing, Fill adds the rows to what the table already holds. If the table has a
        // primary key, rows with a matching key are refreshed instead.
        if ((this.GetClearOnFill() == true))
        {
            dataTable.Clear();
        }
        // Returns the number of rows added or refreshed, as reported by SqlDataAdapter.Fill.
        int returnValue = this.GetAdapter().Fill(dataTable);

        return returnValue;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
    public ItemDataSet.WarehouseTable GetData()
    {
        // Fills a fresh table, so the clear-on-fill flag has no effect here.
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        ItemDataSet.WarehouseTable dataTable = new ItemDataSet.WarehouseTable();
        this.GetAdapter().Fill(dataTable);

        return dataTable;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Update(ItemDataSet.WarehouseTable dataTable) {
        // Each row is sent to the DELETE or UPDATE command according to its RowState; the result
        // is the count of rows affected.
        return this.GetAdapter().Update(dataTable);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Update(ItemDataSet dataSet) {
        // Selects the table by its mapped name asp_WebstartGT_DaneWWW inside the data set.
        return this.GetAdapter().Update(dataSet, "asp_WebstartGT_DaneWWW");
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Update(global::System.Data.DataRow dataRow) {
        // Wraps the single row in an array so the same array Update path handles it.
        return this.GetAdapter().Update(new global::System.Data.DataRow[] {
                    dataRow});
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Update(global::System.Data.DataRow[] dataRows) {
        return this.GetAdapter().Update(dataRows);
    }
}
