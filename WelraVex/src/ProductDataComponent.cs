/*
 * Wraps one SQL Server stored procedure as a table adapter that fills or returns a
 * SubiektGTDataSet.ResultTable. The connection, the adapter and the command array are each built
 * lazily on first access. When the command is created it takes its connection from Connection(),
 * and SetConnection later repoints the adapter's commands and every command in the array.
 * FillResultTable and SelectTable share one binding scheme: parameter 0 is the return value,
 * parameters 1 to 6 take the arguments in order, and null becomes DBNull.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;

[global::System.ComponentModel.DataObjectAttribute(true)]
public sealed class ProductDataComponent : global::System.ComponentModel.Component {
	
	private global::System.Data.SqlClient.SqlDataAdapter _adapter;
	
	private global::System.Data.SqlClient.SqlConnection _connection;
	
	private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
	
	/// <summary>
	/// When true, FillResultTable empties the target table before loading. The default is false, so
	/// Fill adds to whatever rows the table already holds.
	/// </summary>
	private bool _clearBeforeFill;
	
	/// <summary>
	/// Built lazily with only a table mapping and no commands. The select command is assigned on
	/// each query call.
	/// </summary>
	private global::System.Data.SqlClient.SqlDataAdapter Adapter {
		get {
			if ((this._adapter == null)) {
				this.InitAdapter();
			}
			return this._adapter;
		}
	}
	
	/// <summary>
	/// The connection is created the first time with a fixed connection string but is not opened
	/// here. The adapter's Fill opens a closed connection and closes it again.
	/// </summary>
	public global::System.Data.SqlClient.SqlConnection Connection() {
		if ((this._connection == null)) {
			this.InitConnection();
		}
		return this._connection;
	}
	
	/// <summary>
	/// The field is assigned first, so if the command array is built during this call, its
	/// Connection() lookup already returns the new value. Reading Adapter and GetCommands forces
	/// both to exist, so the connection is pushed even before the first query.
	/// </summary>
	public void SetConnection(global::System.Data.SqlClient.SqlConnection value) {
		this._connection = value;
		// InitAdapter sets no insert, update or delete commands, so these checks pass over null
		// until something else assigns them.
		if ((this.Adapter.InsertCommand != null)) {
			this.Adapter.InsertCommand.Connection = value;
		}
		if ((this.Adapter.DeleteCommand != null)) {
			this.Adapter.DeleteCommand.Connection = value;
		}
		if ((this.Adapter.UpdateCommand != null)) {
			this.Adapter.UpdateCommand.Connection = value;
		}
		// GetCommands is called on each iteration, but after the first call it returns the cached
		// array.
		for (int i = 0; (i < this.GetCommands().Length); i = (i + 1)) {
			if ((this.GetCommands()[i] != null)) {
				((global::System.Data.SqlClient.SqlCommand)(this.GetCommands()[i])).Connection = value;
			}
		}
	}
	
	/// <summary>
	/// The array is shared, and the query methods change the parameter values of element 0 in
	/// place.
	/// </summary>
	protected global::System.Data.SqlClient.SqlCommand[] GetCommands() {
		if ((this._commandCollection == null)) {
			this.InitCommandCollection();
		}
		return this._commandCollection;
	}
	
	public bool IsClearOnFill() {
		return this._clearBeforeFill;
	}
	
	public void SetClearOnFill(bool value) {
		this._clearBeforeFill = value;
	}
	
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void InitAdapter() {
		this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
		// Maps the source table to the dataset table and seven columns each to the same name, so
		// Fill writes result columns into the matching ResultTable columns.
		global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
		tableMapping.SourceTable = StringDecoder.GetString(-1180409814);
		tableMapping.DataSetTable = StringDecoder.GetString(-1180346751);
		tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180346716), StringDecoder.GetString(-1180346716));
		tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180346667), StringDecoder.GetString(-1180346667));
		tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180342343), StringDecoder.GetString(-1180342343));
		tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180337899), StringDecoder.GetString(-1180337899));
		tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180336214), StringDecoder.GetString(-1180336214));
		tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180336166), StringDecoder.GetString(-1180336166));
		tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180346681), StringDecoder.GetString(-1180346681));
		this._adapter.TableMappings.Add(tableMapping);
	}
	
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void InitConnection() {
		this._connection = new global::System.Data.SqlClient.SqlConnection();
		this._connection.ConnectionString = StringDecoder.GetString(-1180354989);
	}
	
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void InitCommandCollection() {
		// There is a single stored-procedure command. FillResultTable and SelectTable address its
		// seven parameters by index, so any change to their order or count has to be made in both
		// methods too.
		this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
		this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
		this._commandCollection[0].Connection = this.Connection();
		this._commandCollection[0].CommandText = StringDecoder.GetString(-1180355926);
		this._commandCollection[0].CommandType = global::System.Data.CommandType.StoredProcedure;
		global::System.Data.SqlClient.SqlParameter param = new global::System.Data.SqlClient.SqlParameter();
		param.ParameterName = StringDecoder.GetString(-1180355582);
		param.DbType = global::System.Data.DbType.Int32;
		param.Size = 4;
		// Position 0 receives the procedure's return code, which is why the input arguments start
		// at index 1.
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
		param.ParameterName = StringDecoder.GetString(-1180355820);
		param.DbType = global::System.Data.DbType.Int32;
		param.Size = 4;
		param.IsNullable = true;
		param.SourceColumn = null;
		this._commandCollection[0].Parameters.Add(param);
		param = new global::System.Data.SqlClient.SqlParameter();
		param.ParameterName = StringDecoder.GetString(-1180355835);
		param.DbType = global::System.Data.DbType.Int32;
		param.Size = 4;
		param.IsNullable = true;
		param.SourceColumn = null;
		this._commandCollection[0].Parameters.Add(param);
		param = new global::System.Data.SqlClient.SqlParameter();
		param.ParameterName = StringDecoder.GetString(-1180355777);
		// No DbType is set on this parameter or the next two, so their SQL type is inferred from
		// the value assigned. The sizes are 100, 100 and 4000.
		param.Size = 100;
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
		param.ParameterName = StringDecoder.GetString(-1180355770);
		param.Size = 4000;
		param.IsNullable = true;
		param.SourceColumn = null;
		this._commandCollection[0].Parameters.Add(param);
	}
	
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
	public int FillResultTable(SubiektGTDataSet.ResultTable dataTable, global::System.Nullable<int> id_Magazynu, global::System.Nullable<int> id_Magazynucol, global::System.Nullable<int> ładujLadunki, string kodMagazynu, string MagazynDummy, string nazwaMagazynu) {
		// Every one of the six input values is overwritten on each call, so nothing carries over
		// from an earlier query on the shared command.
		this.Adapter.SelectCommand = this.GetCommands()[0];
		if ((id_Magazynu.HasValue == true)) {
			this.Adapter.SelectCommand.Parameters[1].Value = ((int)(id_Magazynu.Value));
		}
		else {
			this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
		}
		if ((id_Magazynucol.HasValue == true)) {
			this.Adapter.SelectCommand.Parameters[2].Value = ((int)(id_Magazynucol.Value));
		}
		else {
			this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
		}
		if ((ładujLadunki.HasValue == true)) {
			this.Adapter.SelectCommand.Parameters[3].Value = ((int)(ładujLadunki.Value));
		}
		else {
			this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
		}
		if ((kodMagazynu == null)) {
			this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
		}
		else {
			this.Adapter.SelectCommand.Parameters[4].Value = ((string)(kodMagazynu));
		}
		if ((MagazynDummy == null)) {
			this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
		}
		else {
			this.Adapter.SelectCommand.Parameters[5].Value = ((string)(MagazynDummy));
		}
		if ((nazwaMagazynu == null)) {
			this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
		}
		else {
			this.Adapter.SelectCommand.Parameters[6].Value = ((string)(nazwaMagazynu));
		}
		// Clearing happens only after the binding succeeds and before Fill, so an exception during
		// binding leaves the old rows in place.
		if ((this.IsClearOnFill() == true)) {
			dataTable.Clear();
		}
		// If the connection is closed, Fill opens it for this call and closes it afterwards.
		int returnValue = this.Adapter.Fill(dataTable);
		return returnValue;
	}
	
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
	public SubiektGTDataSet.ResultTable SelectTable(global::System.Nullable<int> id_Magazynu, global::System.Nullable<int> id_Magazynucol, global::System.Nullable<int> ładujLadunki, string kodMagazynu, string MagazynDummy, string nazwaMagazynu) {
		this.Adapter.SelectCommand = this.GetCommands()[0];
		if ((id_Magazynu.HasValue == true)) {
			this.Adapter.SelectCommand.Parameters[1].Value = ((int)(id_Magazynu.Value));
		}
		else {
			this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
		}
		if ((id_Magazynucol.HasValue == true)) {
			this.Adapter.SelectCommand.Parameters[2].Value = ((int)(id_Magazynucol.Value));
		}
		else {
			this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
		}
		if ((ładujLadunki.HasValue == true)) {
			this.Adapter.SelectCommand.Parameters[3].Value = ((int)(ładujLadunki.Value));
		}
		else {
			this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
		}
		if ((kodMagazynu == null)) {
			this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
		}
		else {
			this.Adapter.SelectCommand.Parameters[4].Value = ((string)(kodMagazynu));
		}
		if ((MagazynDummy == null)) {
			this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
		}
		else {
			this.Adapter.SelectCommand.Parameters[5].Value = ((string)(MagazynDummy));
		}
		if ((nazwaMagazynu == null)) {
			this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
		}
		else {
			this.Adapter.SelectCommand.Parameters[6].Value = ((string)(nazwaMagazynu));
		}
		SubiektGTDataSet.ResultTable dataTable = new SubiektGTDataSet.ResultTable();
		this.Adapter.Fill(dataTable);
		return dataTable;
	}
}
