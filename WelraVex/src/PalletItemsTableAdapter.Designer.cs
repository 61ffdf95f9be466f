/// <summary>
///Represents the connection and commands used to retrieve and save data.
///</summary>
[global::System.ComponentModel.DataObjectAttribute(true)]
public sealed class PalletItemsTableAdapter : global::System.ComponentModel.Component {
    private global::System.Data.SqlClient.SqlDataAdapter _adapter;

    private global::System.Data.SqlClient.SqlConnection _connection;

    private global::System.Data.SqlClient.SqlCommand[] _commandCollection;

    private bool _clearBeforeFill;

    public global::System.Data.SqlClient.SqlConnection GetConnection() {
        if ((this._connection == null)) {
            this.InitConnection();
        }
        return this._connection;
    }

    public void SetConnection(global::System.Data.SqlClient.SqlConnection value) {
        this._connection = value;
        if ((this.GetAdapter().InsertCommand != null)) {
            this.GetAdapter().InsertCommand.Connection = value;
        }
        if ((this.GetAdapter().DeleteCommand != null)) {
            this.GetAdapter().DeleteCommand.Connection = value;
        }
        if ((this.GetAdapter().UpdateCommand != null)) {
            this.GetAdapter().UpdateCommand.Connection = value;
        }
        for (int i = 0; (i < this.GetCommands().Length); i = (i + 1)) {
            if ((this.GetCommands()[i] != null)) {
                this.GetCommands()[i].Connection = value;
            }
        }
    }

    private global::System.Data.SqlClient.SqlDataAdapter GetAdapter() {
        if ((this._adapter == null)) {
            this.InitAdapter();
        }
        return this._adapter;
    }

    protected global::System.Data.SqlClient.SqlCommand[] GetCommands() {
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
        tableMapping.DataSetTable = StringDecoder.GetString(-1180351034);
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180348293), StringDecoder.GetString(-1180348293));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180348309), StringDecoder.GetString(-1180348309));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180406473), StringDecoder.GetString(-1180406473));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180348278), StringDecoder.GetString(-1180348278));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180348250), StringDecoder.GetString(-1180348250));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180348247), StringDecoder.GetString(-1180348247));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180348223), StringDecoder.GetString(-1180348223));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180342410), StringDecoder.GetString(-1180342410));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180342397), StringDecoder.GetString(-1180342397));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180342287), StringDecoder.GetString(-1180342287));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180344041), StringDecoder.GetString(-1180344041));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180348173), StringDecoder.GetString(-1180348173));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180346681), StringDecoder.GetString(-1180346681));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180348185), StringDecoder.GetString(-1180348185));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180348138), StringDecoder.GetString(-1180348138));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180348134), StringDecoder.GetString(-1180348134));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180336214), StringDecoder.GetString(-1180336214));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180336166), StringDecoder.GetString(-1180336166));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180336146), StringDecoder.GetString(-1180336146));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180337899), StringDecoder.GetString(-1180337899));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180337851), StringDecoder.GetString(-1180337851));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180338039), StringDecoder.GetString(-1180338039));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180348148), StringDecoder.GetString(-1180348148));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180347888), StringDecoder.GetString(-1180347888));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180347899), StringDecoder.GetString(-1180347899));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180347844), StringDecoder.GetString(-1180347844));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180347859), StringDecoder.GetString(-1180347859));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180347825), StringDecoder.GetString(-1180347825));
        this._adapter.TableMappings.Add(tableMapping);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitConnection() {
        this._connection = new global::System.Data.SqlClient.SqlConnection();
        this._connection.ConnectionString = StringDecoder.GetString(-1180354989);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitCommandCollection() {
        this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
        this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
        this._commandCollection[0].Connection = this.GetConnection();
        this._commandCollection[0].CommandText = StringDecoder.GetString(-1180355623);
        this._commandCollection[0].CommandType = global::System.Data.CommandType.StoredProcedure;
        global::System.Data.SqlClient.SqlParameter param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355582);
        param.DbType = global::System.Data.DbType.Int32;
        param.Size = 4;
        param.Direction = global::System.Data.ParameterDirection.ReturnValue;
        param.IsNullable = true;
        param.SourceColumn = null;
        this._commandCollection[0].Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355067);
        param.DbType = global::System.Data.DbType.Int32;
        param.Size = 4;
        param.IsNullable = true;
        param.SourceColumn = null;
        this._commandCollection[0].Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355653);
        param.DbType = global::System.Data.DbType.Int32;
        param.Size = 4;
        param.IsNullable = true;
        param.SourceColumn = null;
        this._commandCollection[0].Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355820);
        param.DbType = global::System.Data.DbType.Int32;
        param.Size = 4;
        param.IsNullable = true;
        param.SourceColumn = null;
        this._commandCollection[0].Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355668);
        param.DbType = global::System.Data.DbType.Boolean;
        param.Size = 1;
        param.IsNullable = true;
        param.SourceColumn = null;
        this._commandCollection[0].Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355795);
        param.Size = 100;
        param.IsNullable = true;
        param.SourceColumn = null;
        this._commandCollection[0].Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180356229);
        param.DbType = global::System.Data.DbType.Boolean;
        param.Size = 1;
        param.IsNullable = true;
        param.SourceColumn = null;
        this._commandCollection[0].Parameters.Add(param);
    }

    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int FillPalletItems(SubiektGTDataSet.PackingPositionColumns dataTable, global::System.Nullable<int> IDMagazynu, global::System.Nullable<int> PaIdTW, global::System.Nullable<int> IDPalety, global::System.Nullable<bool> IsSortowanieMaterialow, string PaIndeks, global::System.Nullable<bool> GetPaletyComplete) {
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        if ((IDMagazynu.HasValue == true)) {
            this.GetAdapter().SelectCommand.Parameters[1].Value = ((int)(IDMagazynu.Value));
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        if ((PaIdTW.HasValue == true)) {
            this.GetAdapter().SelectCommand.Parameters[2].Value = ((int)(PaIdTW.Value));
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        if ((IDPalety.HasValue == true)) {
            this.GetAdapter().SelectCommand.Parameters[3].Value = ((int)(IDPalety.Value));
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
        }
        if ((IsSortowanieMaterialow.HasValue == true)) {
            this.GetAdapter().SelectCommand.Parameters[4].Value = ((bool)(IsSortowanieMaterialow.Value));
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        if ((PaIndeks == null)) {
            this.GetAdapter().SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[5].Value = ((string)(PaIndeks));
        }
        if ((GetPaletyComplete.HasValue == true)) {
            this.GetAdapter().SelectCommand.Parameters[6].Value = ((bool)(GetPaletyComplete.Value));
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        if ((this.GetClearBeforeFill() == true)) {
            dataTable.Clear();
        }
        int returnValue = this.GetAdapter().Fill(dataTable);
        return returnValue;
    }
}
