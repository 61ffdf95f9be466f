using System;
using System.Diagnostics;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Data;

[DataObjectAttribute(true)]
internal sealed class DataTableAdapter : global::System.ComponentModel.Component {
    
    private global::System.Data.SqlClient.SqlDataAdapter _adapter;
    
    private global::System.Data.SqlClient.SqlConnection _connection;
    
    private global::System.Data.SqlClient.SqlCommand[] _commandCollection;

    private bool _clearBeforeFill;

    private global::System.Data.SqlClient.SqlDataAdapter GetAdapter() {
        if ((this._adapter == null)) {
            this.InitAdapter();
        }
        return this._adapter;
    }
    
    internal global::System.Data.SqlClient.SqlConnection GetConnection() {
        if ((this._connection == null)) {
            this.InitConnection();
        }
        return this._connection;
    }
    
    /// <summary>
    /// The connection used by the adapter when updating the data source.
    /// </summary>
    internal void SetConnection(System.Data.SqlClient.SqlConnection connection) {
        this._connection = connection;
        if ((this.GetAdapter().InsertCommand != null)) {
            this.GetAdapter().InsertCommand.Connection = connection;
        }
        if ((this.GetAdapter().DeleteCommand != null)) {
            this.GetAdapter().DeleteCommand.Connection = connection;
        }
        if ((this.GetAdapter().UpdateCommand != null)) {
            this.GetAdapter().UpdateCommand.Connection = connection;
        }
        for (int i = 0; (i < this.GetSelectCommands().Length); i = (i + 1)) {
            if ((this.GetSelectCommands()[i] != null)) {
                this.GetSelectCommands()[i].Connection = connection;
            }
        }
    }
    
    protected global::System.Data.SqlClient.SqlCommand[] GetSelectCommands() {
        if ((this._commandCollection == null)) {
            this.InitCommandCollection();
        }
        return this._commandCollection;
    }

    public bool GetClearBeforeFill() {
        return this._clearBeforeFill;
    }

    public void SetClearBeforeFill(bool value) {
        this._clearBeforeFill = value;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitAdapter() {
        this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
        global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
        tableMapping.SourceTable = StringDecoder.GetString(-1180409814);
        tableMapping.DataSetTable = StringDecoder.GetString(-1180408114);
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180408090), StringDecoder.GetString(-1180408090));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180408043), StringDecoder.GetString(-1180408043));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180408050), StringDecoder.GetString(-1180408050));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180408029), StringDecoder.GetString(-1180408029));
        this._adapter.TableMappings.Add(tableMapping);
        this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
        this._adapter.DeleteCommand.Connection = this.GetConnection();
        this._adapter.DeleteCommand.CommandText = StringDecoder.GetString(-1180409762);
        this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
        global::System.Data.SqlClient.SqlParameter param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180409680);
        param.IsNullable = true;
        param.SourceColumn = StringDecoder.GetString(-1180408090);
        param.SourceVersion = global::System.Data.DataRowVersion.Original;
        this._adapter.DeleteCommand.Parameters.Add(param);
        this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
        this._adapter.InsertCommand.Connection = this.GetConnection();
        this._adapter.InsertCommand.CommandText = StringDecoder.GetString(-1180409643);
        this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180409438);
        param.IsNullable = true;
        param.SourceColumn = StringDecoder.GetString(-1180408090);
        this._adapter.InsertCommand.Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180409378);
        param.IsNullable = true;
        param.SourceColumn = StringDecoder.GetString(-1180408043);
        this._adapter.InsertCommand.Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180409400);
        param.IsNullable = true;
        param.SourceColumn = StringDecoder.GetString(-1180408050);
        this._adapter.InsertCommand.Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180409366);
        param.DbType = global::System.Data.DbType.DateTime;
        param.IsNullable = true;
        param.SourceColumn = StringDecoder.GetString(-1180408029);
        this._adapter.InsertCommand.Parameters.Add(param);
        this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
        this._adapter.UpdateCommand.Connection = this.GetConnection();
        this._adapter.UpdateCommand.CommandText = StringDecoder.GetString(-1180409339);
        this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180409438);
        param.IsNullable = true;
        param.SourceColumn = StringDecoder.GetString(-1180408090);
        this._adapter.UpdateCommand.Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180409378);
        param.IsNullable = true;
        param.SourceColumn = StringDecoder.GetString(-1180408043);
        this._adapter.UpdateCommand.Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180409400);
        param.IsNullable = true;
        param.SourceColumn = StringDecoder.GetString(-1180408050);
        this._adapter.UpdateCommand.Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180409366);
        param.DbType = global::System.Data.DbType.DateTime;
        param.IsNullable = true;
        param.SourceColumn = StringDecoder.GetString(-1180408029);
        this._adapter.UpdateCommand.Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180409680);
        param.IsNullable = true;
        param.SourceColumn = StringDecoder.GetString(-1180408090);
        param.SourceVersion = global::System.Data.DataRowVersion.Original;
        this._adapter.UpdateCommand.Parameters.Add(param);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitConnection() {
        this._connection = new global::System.Data.SqlClient.SqlConnection();
        this._connection.ConnectionString = StringDecoder.GetString(-1180409086);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitCommandCollection() {
        this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
        this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
        this._commandCollection[0].Connection = this.GetConnection();
        this._commandCollection[0].CommandText = StringDecoder.GetString(-1180408986);
        this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [DataObjectMethodAttribute(DataObjectMethodType.Fill, true)]
    public int FillTable(ItemDataSet2.ItemTable dataTable) {
        this.GetAdapter().SelectCommand = this.GetSelectCommands()[0];
        if ((this.GetClearBeforeFill() == true)) {
            dataTable.Clear();
        }
        int returnValue = this.GetAdapter().Fill(dataTable);
        return returnValue;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [DataObjectMethodAttribute(DataObjectMethodType.Select, true)]
    public ItemDataSet2.ItemTable GetTable() {
        this.GetAdapter().SelectCommand = this.GetSelectCommands()[0];
        ItemDataSet2.ItemTable dataTable = new ItemDataSet2.ItemTable();
        this.GetAdapter().Fill(dataTable);
        return dataTable;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UpdateTable(ItemDataSet2.ItemTable dataTable) {
        return this.GetAdapter().Update(dataTable);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UpdateDataSet(ItemDataSet2 dataSet) {
        return this.GetAdapter().Update(dataSet, StringDecoder.GetString(-1180408114));
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UpdateRow(global::System.Data.DataRow dataRow) {
        return this.GetAdapter().Update(new System.Data.DataRow[] {
                    dataRow});
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UpdateRows(global::System.Data.DataRow[] dataRows) {
        return this.GetAdapter().Update(dataRows);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [DataObjectMethodAttribute(DataObjectMethodType.Delete, true)]
    public int DeleteItem(string NRID) {
        if ((NRID == null)) {
            throw new global::System.ArgumentNullException(StringDecoder.GetString(-1180408888));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[0].Value = ((string)(NRID));
        }
        global::System.Data.ConnectionState previousConnectionState = this.GetAdapter().DeleteCommand.Connection.State;
        if (((this.GetAdapter().DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.GetAdapter().DeleteCommand.Connection.Open();
        }
        int returnValue;
        try {
            int affectedRows = this.GetAdapter().DeleteCommand.ExecuteNonQuery();
            returnValue = affectedRows;
        }
        finally {
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.GetAdapter().DeleteCommand.Connection.Close();
            }
        }
        return returnValue;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [DataObjectMethodAttribute(DataObjectMethodType.Insert, true)]
    public int InsertItem(string NRID, string IDRuch, string IDMAG, System.DateTime IDData) {
        if ((NRID == null)) {
            throw new global::System.ArgumentNullException(StringDecoder.GetString(-1180408090));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[0].Value = ((string)(NRID));
        }
        if ((IDRuch == null)) {
            throw new global::System.ArgumentNullException(StringDecoder.GetString(-1180408043));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[1].Value = ((string)(IDRuch));
        }
        if ((IDMAG == null)) {
            throw new global::System.ArgumentNullException(StringDecoder.GetString(-1180408050));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[2].Value = ((string)(IDMAG));
        }
        this.GetAdapter().InsertCommand.Parameters[3].Value = ((System.DateTime)(IDData));
        global::System.Data.ConnectionState previousConnectionState = this.GetAdapter().InsertCommand.Connection.State;
        if (((this.GetAdapter().InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.GetAdapter().InsertCommand.Connection.Open();
        }
        int returnValue;
        try {
            int affectedRows = this.GetAdapter().InsertCommand.ExecuteNonQuery();
            returnValue = affectedRows;
        }
        finally {
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.GetAdapter().InsertCommand.Connection.Close();
            }
        }
        return returnValue;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [DataObjectMethodAttribute(DataObjectMethodType.Update, true)]
    public int UpdateItem(string NRID, string IDRuch, string IDMAG, System.DateTime IDData, string Original_NRID) {
        if ((NRID == null)) {
            throw new global::System.ArgumentNullException(StringDecoder.GetString(-1180408090));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[0].Value = ((string)(NRID));
        }
        if ((IDRuch == null)) {
            throw new global::System.ArgumentNullException(StringDecoder.GetString(-1180408043));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[1].Value = ((string)(IDRuch));
        }
        if ((IDMAG == null)) {
            throw new global::System.ArgumentNullException(StringDecoder.GetString(-1180408050));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[2].Value = ((string)(IDMAG));
        }
        this.GetAdapter().UpdateCommand.Parameters[3].Value = ((System.DateTime)(IDData));
        if ((Original_NRID == null)) {
            throw new global::System.ArgumentNullException(StringDecoder.GetString(-1180408888));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[4].Value = ((string)(Original_NRID));
        }
        global::System.Data.ConnectionState previousConnectionState = this.GetAdapter().UpdateCommand.Connection.State;
        if (((this.GetAdapter().UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.GetAdapter().UpdateCommand.Connection.Open();
        }
        int returnValue;
        try {
            int affectedRows = this.GetAdapter().UpdateCommand.ExecuteNonQuery();
            returnValue = affectedRows;
        }
        finally {
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.GetAdapter().UpdateCommand.Connection.Close();
            }
        }
        return returnValue;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [DataObjectMethodAttribute(DataObjectMethodType.Update, true)]
    public int UpdateItemAlternate(string IDRuch, string IDMAG, System.DateTime IDData, string Original_NRID) {
        return this.UpdateItem(Original_NRID, IDRuch, IDMAG, IDData, Original_NRID);
    }
}
