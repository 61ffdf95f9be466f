#pragma warning disable 1591

/// <summary>
///Represents the connection and commands used to retrieve and save data.
///</summary>
[global::System.ComponentModel.DataObjectAttribute(true)]
public sealed class RecordTableAdapter3 : global::System.ComponentModel.Component {
    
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

    public global::System.Data.SqlClient.SqlConnection Connection() {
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

    private global::System.Data.SqlClient.SqlCommand[] GetCommands() {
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
        tableMapping.SourceTable = "Table";
        tableMapping.DataSetTable = "PickingSP";
        tableMapping.ColumnMappings.Add("ZewID", "ZewID");
        tableMapping.ColumnMappings.Add("ZewnetrzneUwagi", "ZewnetrzneUwagi");
        tableMapping.ColumnMappings.Add("PaczkaWybrana", "PaczkaWybrana");
        tableMapping.ColumnMappings.Add("PaczkaID", "PaczkaID");
        tableMapping.ColumnMappings.Add("MetodaPakowania", "MetodaPakowania");
        tableMapping.ColumnMappings.Add("Kurier", "Kurier");
        tableMapping.ColumnMappings.Add("IloscPrzedmiotow", "IloscPrzedmiotow");
        tableMapping.ColumnMappings.Add("Status", "Status");
        tableMapping.ColumnMappings.Add("_status", "_status");
        tableMapping.ColumnMappings.Add("PrzedmiotFaktyczny", "PrzedmiotFaktyczny");
        tableMapping.ColumnMappings.Add("PrzedmiotDK", "PrzedmiotDK");
        tableMapping.ColumnMappings.Add("PrzedmiotFaktycznyOpis", "PrzedmiotFaktycznyOpis");
        tableMapping.ColumnMappings.Add("PrzedmiotFaktycznyIlosc", "PrzedmiotFaktycznyIlosc");
        tableMapping.ColumnMappings.Add("PrzedmiotDKOpis", "PrzedmiotDKOpis");
        tableMapping.ColumnMappings.Add("PrzedmiotDKOpis2", "PrzedmiotDKOpis2");
        tableMapping.ColumnMappings.Add("PrzedmiotDKIlosc", "PrzedmiotDKIlosc");
        tableMapping.ColumnMappings.Add("Client", "Client");
        tableMapping.ColumnMappings.Add("TransportType", "TransportType");
        tableMapping.ColumnMappings.Add("KodImport", "KodImport");
        tableMapping.ColumnMappings.Add("KodImportOpis", "KodImportOpis");
        tableMapping.ColumnMappings.Add("LocalisationFull", "LocalisationFull");
        tableMapping.ColumnMappings.Add("OperatorID", "OperatorID");
        tableMapping.ColumnMappings.Add("NazwaOperatora", "NazwaOperatora");
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180344010), StringDecoder.GetString(-1180344010));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180344026), StringDecoder.GetString(-1180344026));
        tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180343995), StringDecoder.GetString(-1180343995));
        this._adapter.TableMappings.Add(tableMapping);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitConnection() {
        this._connection = new global::System.Data.SqlClient.SqlConnection();
        this._connection.ConnectionString = StringDecoder.GetString(-1180349590);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitCommandCollection() {
        this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
        global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand();
        this._commandCollection[0] = command;
        command.Connection = this.Connection();
        command.CommandText = StringDecoder.GetString(-1180356224);
        command.CommandType = global::System.Data.CommandType.StoredProcedure;
        command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter {
            ParameterName = StringDecoder.GetString(-1180355582),
            DbType = global::System.Data.DbType.Int32,
            Size = 4,
            Direction = global::System.Data.ParameterDirection.ReturnValue,
            IsNullable = true,
            SourceColumn = null
        });
        command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter {
            ParameterName = StringDecoder.GetString(-1180355067),
            DbType = global::System.Data.DbType.Int32,
            Size = 4,
            IsNullable = true,
            SourceColumn = null
        });
        command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter {
            ParameterName = StringDecoder.GetString(-1180354856),
            Size = 200,
            IsNullable = true,
            SourceColumn = null
        });
        command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter {
            ParameterName = StringDecoder.GetString(-1180354825),
            Size = 200,
            IsNullable = true,
            SourceColumn = null
        });
        command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter {
            ParameterName = StringDecoder.GetString(-1180356134),
            DbType = global::System.Data.DbType.Boolean,
            Size = 1,
            Direction = global::System.Data.ParameterDirection.InputOutput,
            IsNullable = true,
            SourceColumn = null
        });
        command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter {
            ParameterName = StringDecoder.GetString(-1180356106),
            DbType = global::System.Data.DbType.Int32,
            Size = 4,
            Direction = global::System.Data.ParameterDirection.InputOutput,
            IsNullable = true,
            SourceColumn = null
        });
        command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter {
            ParameterName = StringDecoder.GetString(-1180356113),
            Size = 100,
            Direction = global::System.Data.ParameterDirection.InputOutput,
            IsNullable = true,
            SourceColumn = null
        });
        command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter {
            ParameterName = StringDecoder.GetString(-1180356092),
            DbType = global::System.Data.DbType.AnsiString,
            Size = 200,
            Direction = global::System.Data.ParameterDirection.InputOutput,
            IsNullable = true,
            SourceColumn = null
        });
        command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter {
            ParameterName = StringDecoder.GetString(-1180356471),
            DbType = global::System.Data.DbType.DateTime,
            Size = 8,
            IsNullable = true,
            SourceColumn = null
        });
        command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter {
            ParameterName = StringDecoder.GetString(-1180355178),
            DbType = global::System.Data.DbType.Int32,
            Size = 4,
            Direction = global::System.Data.ParameterDirection.InputOutput,
            IsNullable = true,
            SourceColumn = null
        });
        command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter {
            ParameterName = StringDecoder.GetString(-1180355176),
            Size = 500,
            Direction = global::System.Data.ParameterDirection.InputOutput,
            IsNullable = true,
            SourceColumn = null
        });
    }

    private static bool IsEmptyValue(object value) {
        return ((value == null) || (value.GetType() == typeof(global::System.DBNull)));
    }

    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int FillTable(SubiektGTDataSet.DeliveryDataTable dataTable, global::System.Nullable<int> inputId, string inputText1, string inputText2, ref global::System.Nullable<bool> flag, ref global::System.Nullable<int> outputId, ref string outputText1, ref string outputText2, global::System.Nullable<global::System.DateTime> date, ref global::System.Nullable<int> status, ref string message) {
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        global::System.Data.SqlClient.SqlParameterCollection parameters = this.GetAdapter().SelectCommand.Parameters;
        parameters[1].Value = inputId.HasValue ? ((object)(inputId.Value)) : global::System.DBNull.Value;
        parameters[2].Value = (inputText1 == null) ? global::System.DBNull.Value : ((object)(inputText1));
        parameters[3].Value = (inputText2 == null) ? global::System.DBNull.Value : ((object)(inputText2));
        parameters[4].Value = flag.HasValue ? ((object)(flag.Value)) : global::System.DBNull.Value;
        parameters[5].Value = outputId.HasValue ? ((object)(outputId.Value)) : global::System.DBNull.Value;
        parameters[6].Value = (outputText1 == null) ? global::System.DBNull.Value : ((object)(outputText1));
        parameters[7].Value = (outputText2 == null) ? global::System.DBNull.Value : ((object)(outputText2));
        parameters[8].Value = date.HasValue ? ((object)(date.Value)) : global::System.DBNull.Value;
        parameters[9].Value = status.HasValue ? ((object)(status.Value)) : global::System.DBNull.Value;
        parameters[10].Value = (message == null) ? global::System.DBNull.Value : ((object)(message));
        if ((this.GetClearBeforeFill() == true)) {
            dataTable.Clear();
        }
        int returnValue = this.GetAdapter().Fill(dataTable);
        flag = IsEmptyValue(parameters[4].Value) ? new global::System.Nullable<bool>() : new global::System.Nullable<bool>(((bool)(parameters[4].Value)));
        outputId = IsEmptyValue(parameters[5].Value) ? new global::System.Nullable<int>() : new global::System.Nullable<int>(((int)(parameters[5].Value)));
        outputText1 = IsEmptyValue(parameters[6].Value) ? null : ((string)(parameters[6].Value));
        outputText2 = IsEmptyValue(parameters[7].Value) ? null : ((string)(parameters[7].Value));
        status = IsEmptyValue(parameters[9].Value) ? new global::System.Nullable<int>() : new global::System.Nullable<int>(((int)(parameters[9].Value)));
        message = IsEmptyValue(parameters[10].Value) ? null : ((string)(parameters[10].Value));
        return returnValue;
    }
}

#pragma warning restore 1591
