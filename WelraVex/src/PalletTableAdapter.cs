/*
 * Wraps a SqlDataAdapter and a single stored-procedure command that fill a typed data table from
 * two optional integer ids. The adapter, the connection and the command array are each built on
 * first access through their getters. SetConnection pushes a new connection into every command
 * that exists. FillPalletTable fills a table supplied by the caller and can clear it first;
 * SelectPallets returns a new table. Both bind the same command and the same parameters before the
 * adapter runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;

[DataObject(true)]
public sealed class PalletTableAdapter : Component
{
    /// <summary>
    /// Built by GetAdapter on first use; its SelectCommand is set on every fill or select.
    /// </summary>
    private SqlDataAdapter adapter;
    private SqlConnection connection;
    private SqlCommand[] commands;
    /// <summary>
    /// Defaults to false, so FillPalletTable adds to the rows the table already holds unless this
    /// is switched on.
    /// </summary>
    private bool clearBeforeFill;

    private SqlDataAdapter GetAdapter()
    {
        if (this.adapter == null)
        {
            this.InitAdapter();
        }
        return this.adapter;
    }

    public SqlConnection GetConnection()
    {
        if (this.connection == null)
        {
            this.InitConnection();
        }
        return this.connection;
    }

    /// <summary>
    /// Calling the getters here creates the adapter and the commands if needed, so the new
    /// connection reaches every command. The null checks skip adapter commands that were never
    /// assigned.
    /// </summary>
    public void SetConnection(SqlConnection value)
    {
        this.connection = value;
        if (this.GetAdapter().InsertCommand != null)
        {
            this.GetAdapter().InsertCommand.Connection = value;
        }
        if (this.GetAdapter().DeleteCommand != null)
        {
            this.GetAdapter().DeleteCommand.Connection = value;
        }
        if (this.GetAdapter().UpdateCommand != null)
        {
            this.GetAdapter().UpdateCommand.Connection = value;
        }
        for (int i = 0; i < this.GetCommands().Length; i++)
        {
            if (this.GetCommands()[i] != null)
            {
                this.GetCommands()[i].Connection = value;
            }
        }
    }

    protected SqlCommand[] GetCommands()
    {
        if (this.commands == null)
        {
            this.InitCommands();
        }
        return this.commands;
    }

    public bool GetClearBeforeFill()
    {
        return this.clearBeforeFill;
    }

    public void SetClearBeforeFill(bool value)
    {
        this.clearBeforeFill = value;
    }

    [DebuggerNonUserCode]
    private void InitAdapter()
    {
        this.adapter = new SqlDataAdapter();
        // Maps the procedure's result table to the dataset table, and each of the four columns to
        // a column of the same name.
        DataTableMapping tableMapping = new DataTableMapping();
        tableMapping.SourceTable = StringDecoder.GetString(-1180409814);
        tableMapping.DataSetTable = StringDecoder.GetString(-1180341958);
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180341897), StringDecoder.GetString(-1180341897));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180338002), StringDecoder.GetString(-1180338002));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180337953), StringDecoder.GetString(-1180337953));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180341893), StringDecoder.GetString(-1180341893));
        this.adapter.TableMappings.Add(tableMapping);
    }

    [DebuggerNonUserCode]
    private void InitConnection()
    {
        this.connection = new SqlConnection();
        // Only the string is set here; when the connection is closed, SqlDataAdapter.Fill opens
        // and closes it by itself.
        this.connection.ConnectionString = StringDecoder.GetString(-1180354989);
    }

    [DebuggerNonUserCode]
    private void InitCommands()
    {
        // Parameter order matters: index 0 holds the return value, and indexes 1 and 2 are the
        // inputs that the fill and select methods set by position.
        this.commands = new SqlCommand[1];
        this.commands[0] = new SqlCommand();
        this.commands[0].Connection = this.GetConnection();
        this.commands[0].CommandText = StringDecoder.GetString(-1180356057);
        this.commands[0].CommandType = CommandType.StoredProcedure;
        SqlParameter parameter = new SqlParameter();
        parameter.ParameterName = StringDecoder.GetString(-1180355582);
        parameter.DbType = DbType.Int32;
        parameter.Size = 4;
        // Receives the procedure's return code; nothing in this class reads it.
        parameter.Direction = ParameterDirection.ReturnValue;
        parameter.IsNullable = true;
        parameter.SourceColumn = null;
        this.commands[0].Parameters.Add(parameter);
        parameter = new SqlParameter();
        parameter.ParameterName = StringDecoder.GetString(-1180356377);
        parameter.DbType = DbType.Int32;
        parameter.Size = 4;
        parameter.IsNullable = true;
        parameter.SourceColumn = null;
        this.commands[0].Parameters.Add(parameter);
        parameter = new SqlParameter();
        parameter.ParameterName = StringDecoder.GetString(-1180355972);
        parameter.DbType = DbType.Int32;
        parameter.Size = 4;
        parameter.IsNullable = true;
        parameter.SourceColumn = null;
        this.commands[0].Parameters.Add(parameter);
    }

    [DebuggerNonUserCode]
    [DataObjectMethod(DataObjectMethodType.Fill, true)]
    public int FillPalletTable(SubiektGTDataSet.AssortmentPhotoDataTable dataTable, int? firstId, int? secondId)
    {
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        if (firstId.HasValue)
        {
            this.GetAdapter().SelectCommand.Parameters[1].Value = firstId.Value;
        }
        else
        {
            this.GetAdapter().SelectCommand.Parameters[1].Value = DBNull.Value;
        }
        if (secondId.HasValue)
        {
            this.GetAdapter().SelectCommand.Parameters[2].Value = secondId.Value;
        }
        else
        {
            this.GetAdapter().SelectCommand.Parameters[2].Value = DBNull.Value;
        }
        if (this.GetClearBeforeFill())
        {
            dataTable.Clear();
        }
        int returnValue = this.GetAdapter().Fill(dataTable);
        return returnValue;
    }

    [DataObjectMethod(DataObjectMethodType.Select, true)]
    [DebuggerNonUserCode]
    public SubiektGTDataSet.AssortmentPhotoDataTable SelectPallets(int? firstId, int? secondId)
    {
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        if (firstId.HasValue)
        {
            this.GetAdapter().SelectCommand.Parameters[1].Value = firstId.Value;
        }
        else
        {
            this.GetAdapter().SelectCommand.Parameters[1].Value = DBNull.Value;
        }
        if (secondId.HasValue)
        {
            this.GetAdapter().SelectCommand.Parameters[2].Value = secondId.Value;
        }
        else
        {
            this.GetAdapter().SelectCommand.Parameters[2].Value = DBNull.Value;
        }
        SubiektGTDataSet.AssortmentPhotoDataTable dataTable = new SubiektGTDataSet.AssortmentPhotoDataTable();
        this.GetAdapter().Fill(dataTable);
        return dataTable;
    }
}
