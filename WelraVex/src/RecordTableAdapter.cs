/*
 * Typed data-adapter component that fills a SubiektGTDataSet.ColumnMap table by calling the
 * [dbo].[SelectImiennika] stored procedure. The connection, the SqlDataAdapter with its table
 * mapping and the one-element command array are each built lazily by their getters, so no database
 * object exists until something asks for it. FillRecords installs the stored command as the
 * adapter's SelectCommand, turns each nullable argument into a parameter value, optionally clears
 * the table and returns the Fill count. SetConnection swaps the shared connection and repoints the
 * existing commands at it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Data.SqlClient;
using System.Data;

[global::System.ComponentModel.DataObjectAttribute(true)]
public sealed class RecordTableAdapter : global::System.ComponentModel.Component {

	/// <summary>
	/// Created on the first GetAdapter call; it holds the table mapping and, once FillRecords has
	/// run, the select command.
	/// </summary>
	private global::System.Data.SqlClient.SqlDataAdapter _adapter;

	/// <summary>
	/// Shared by all commands; it stays null until GetConnection or SetConnection assigns it.
	/// </summary>
	private global::System.Data.SqlClient.SqlConnection _connection;

	/// <summary>
	/// Lazily built array whose only element is the stored-procedure command; FillRecords reads it
	/// as index 0.
	/// </summary>
	private global::System.Data.SqlClient.SqlCommand[] _commandCollection;

	/// <summary>
	/// Defaults to false, so by default Fill keeps the rows the table already holds instead of
	/// emptying it first.
	/// </summary>
	private bool _clearBeforeFill;

	/// <summary>
	/// Each getter creates its object on first use and returns the cached one afterwards.
	/// </summary>
	private global::System.Data.SqlClient.SqlDataAdapter GetAdapter() {
		if ((this._adapter == null)) {
			this.InitAdapter();
		}
		return this._adapter;
	}

	public global::System.Data.SqlClient.SqlConnection GetConnection() {
		if ((this._connection == null)) {
			this.InitConnection();
		}
		return this._connection;
	}

	/// <summary>
	/// The field is assigned before GetCommands runs, so if the command array is built here it
	/// picks up the passed connection instead of creating the default one through GetConnection.
	/// </summary>
	public void SetConnection(global::System.Data.SqlClient.SqlConnection connection) {
		this._connection = connection;
		// Calling GetAdapter may build the adapter first; only the insert, delete and update
		// commands that are non-null get repointed.
		if ((this.GetAdapter().InsertCommand != null)) {
			this.GetAdapter().InsertCommand.Connection = connection;
		}
		if ((this.GetAdapter().DeleteCommand != null)) {
			this.GetAdapter().DeleteCommand.Connection = connection;
		}
		if ((this.GetAdapter().UpdateCommand != null)) {
			this.GetAdapter().UpdateCommand.Connection = connection;
		}
		// Null slots in the command array are skipped; every other command moves onto the new
		// connection.
		for (int i = 0; (i < this.GetCommands().Length); i = (i + 1)) {
			if ((this.GetCommands()[i] != null)) {
				this.GetCommands()[i].Connection = connection;
			}
		}
	}

	protected global::System.Data.SqlClient.SqlCommand[] GetCommands() {
		if ((this._commandCollection == null)) {
			this.InitCommandCollection();
		}
		return this._commandCollection;
	}

	public bool GetClearOnFill() {
		return this._clearBeforeFill;
	}

	public void SetClearOnFill(bool value) {
		this._clearBeforeFill = value;
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void InitAdapter() {
		// Result set "Table" is mapped to the DataSet table "Imiennik", and each column mapping
		// below keeps the source column name as the table column name.
		this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
		global::System.Data.Common.DataTableMapping aq = new global::System.Data.Common.DataTableMapping();
		aq.SourceTable = "Table";
		aq.DataSetTable = "Imiennik";
		aq.ColumnMappings.Add("Imie", "Imie");
		aq.ColumnMappings.Add("RodzajeImieninId", "RodzajeImieninId");
		aq.ColumnMappings.Add("Imieniny", "Imieniny");
		aq.ColumnMappings.Add("TypKlienta", "TypKlienta");
		aq.ColumnMappings.Add("TypHurt", "TypHurt");
		aq.ColumnMappings.Add("TypOdbiorcy", "TypOdbiorcy");
		aq.ColumnMappings.Add("Haslo", "Haslo");
		aq.ColumnMappings.Add("UcentId", "UcentId");
		aq.ColumnMappings.Add("Firma", "Firma");
		aq.ColumnMappings.Add("Imiennikid", "Imiennikid");
		aq.ColumnMappings.Add("Komunikat", "Komunikat");
		aq.ColumnMappings.Add("Komunikatid", "Komunikatid");
		aq.ColumnMappings.Add("Login", "Login");
		aq.ColumnMappings.Add("Upustid", "Upustid");
		aq.ColumnMappings.Add("UsernameId", "UsernameId");
		aq.ColumnMappings.Add("Email", "Email");
		aq.ColumnMappings.Add("EmployeeID", "EmployeeID");
		aq.ColumnMappings.Add("PracownikId", "PracownikId");
		aq.ColumnMappings.Add("cons_zaak_nr", "cons_zaak_nr");
		aq.ColumnMappings.Add("cons_sj_ver", "cons_sj_ver");
		aq.ColumnMappings.Add("num_of_pkgs", "num_of_pkgs");
		aq.ColumnMappings.Add("total_weight", "total_weight");
		aq.ColumnMappings.Add("brt_own_nr", "brt_own_nr");
		aq.ColumnMappings.Add("imp_brt_own_nr", "imp_brt_own_nr");
		aq.ColumnMappings.Add("cust_1", "cust_1");
		aq.ColumnMappings.Add("own_brt_cust_id", "own_brt_cust_id");
		aq.ColumnMappings.Add("CUST_9", "CUST_9");
		aq.ColumnMappings.Add("cust_4", "cust_4");
		aq.ColumnMappings.Add("cust_5", "cust_5");
		aq.ColumnMappings.Add("deliv_nme", "deliv_nme");
		aq.ColumnMappings.Add("cust_3", "cust_3");
		aq.ColumnMappings.Add("addr_flg", "addr_flg");
		aq.ColumnMappings.Add("cust_phone", "cust_phone");
		aq.ColumnMappings.Add("cust_mob", "cust_mob");
		aq.ColumnMappings.Add("deliv_eml_adr", "deliv_eml_adr");
		aq.ColumnMappings.Add("brt_hc_nr", "brt_hc_nr");
		aq.ColumnMappings.Add("ship_date", "ship_date");
		aq.ColumnMappings.Add("serv_cds", "serv_cds");
		aq.ColumnMappings.Add("del_sobota", "del_sobota");
		aq.ColumnMappings.Add("del_godz", "del_godz");
		aq.ColumnMappings.Add("ldv_inst", "ldv_inst");
		aq.ColumnMappings.Add("del_loading_bay", "del_loading_bay");
		this._adapter.TableMappings.Add(aq);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void InitConnection() {
		// Built only when no connection has been supplied through SetConnection; the connection
		// string is fixed in code.
		this._connection = new global::System.Data.SqlClient.SqlConnection();
		this._connection.ConnectionString = "Data Source=172.16.0.2,2009;" +
		"Initial Catalog=Wtronicznezlecenia;Persist Security Info=True;User ID=uwtronicz" +
		"nezlecenia;Password=<password>";
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void InitCommandCollection() {
		// The command's parameter order is fixed, and FillRecords addresses parameters by
		// position, so inserting or reordering entries here shifts every index there.
		this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
		this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
		this._commandCollection[0].Connection = this.GetConnection();
		this._commandCollection[0].CommandText = "[dbo].[SelectImiennika]";
		this._commandCollection[0].CommandType = global::System.Data.CommandType.StoredProcedure;
		global::System.Data.SqlClient.SqlParameter p = new global::System.Data.SqlClient.SqlParameter();
		// Position 0 receives the procedure's integer return code; FillRecords never sets it and
		// starts at index 1.
		p.ParameterName = "@RETURN_VALUE";
		p.DbType = global::System.Data.DbType.Int32;
		p.Size = 4;
		p.Direction = global::System.Data.ParameterDirection.ReturnValue;
		p.IsNullable = true;
		p.SourceColumn = null;
		this._commandCollection[0].Parameters.Add(p);
		p = new global::System.Data.SqlClient.SqlParameter();
		p.ParameterName = "@RodzajeImieninId";
		p.DbType = global::System.Data.DbType.Int32;
		p.Size = 4;
		p.IsNullable = true;
		p.SourceColumn = null;
		this._commandCollection[0].Parameters.Add(p);
		p = new global::System.Data.SqlClient.SqlParameter();
		p.ParameterName = "@UcentId";
		p.DbType = global::System.Data.DbType.Int32;
		p.Size = 4;
		p.IsNullable = true;
		p.SourceColumn = null;
		this._commandCollection[0].Parameters.Add(p);
		p = new global::System.Data.SqlClient.SqlParameter();
		p.ParameterName = "@Upustid";
		p.DbType = global::System.Data.DbType.Int32;
		p.Size = 4;
		p.IsNullable = true;
		p.SourceColumn = null;
		this._commandCollection[0].Parameters.Add(p);
		p = new global::System.Data.SqlClient.SqlParameter();
		p.ParameterName = "@TypOdbiorcy";
		p.DbType = global::System.Data.DbType.Int16;
		p.Size = 1;
		p.IsNullable = true;
		p.SourceColumn = null;
		this._commandCollection[0].Parameters.Add(p);
		p = new global::System.Data.SqlClient.SqlParameter();
		p.ParameterName = "@Imiennikid";
		p.Size = 100;
		p.IsNullable = true;
		p.SourceColumn = null;
		this._commandCollection[0].Parameters.Add(p);
		p = new global::System.Data.SqlClient.SqlParameter();
		p.ParameterName = "@Aktywny";
		p.DbType = global::System.Data.DbType.Int16;
		p.Size = 1;
		p.IsNullable = true;
		p.SourceColumn = null;
		this._commandCollection[0].Parameters.Add(p);
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
	public int FillRecords(SubiektGTDataSet.ColumnMap dataTable, global::System.Nullable<int> RodzajeImieninId, global::System.Nullable<int> UcentId, global::System.Nullable<int> Upustid, global::System.Nullable<bool> TypOdbiorcy, string Imiennikid, global::System.Nullable<bool> Aktywny) {
		// Each call reinstalls the same shared command and overwrites all six input values, so no
		// argument carries over from a previous call.
		this.GetAdapter().SelectCommand = this.GetCommands()[0];
		// A missing argument becomes DBNull, so the procedure receives SQL NULL for it. For
		// example, FillRecords(t, 5, null, null, true, null, null) sends 5 for @RodzajeImieninId,
		// true for @TypOdbiorcy and NULL for the other four.
		if ((RodzajeImieninId.HasValue == true)) {
			this.GetAdapter().SelectCommand.Parameters[1].Value = ((int)(RodzajeImieninId.Value));
		}
		else {
			this.GetAdapter().SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
		}
		if ((UcentId.HasValue == true)) {
			this.GetAdapter().SelectCommand.Parameters[2].Value = ((int)(UcentId.Value));
		}
		else {
			this.GetAdapter().SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
		}
		if ((Upustid.HasValue == true)) {
			this.GetAdapter().SelectCommand.Parameters[3].Value = ((int)(Upustid.Value));
		}
		else {
			this.GetAdapter().SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
		}
		if ((TypOdbiorcy.HasValue == true)) {
			this.GetAdapter().SelectCommand.Parameters[4].Value = ((bool)(TypOdbiorcy.Value));
		}
		else {
			this.GetAdapter().SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
		}
		// A null string maps to DBNull in the same way as an empty nullable above.
		if ((Imiennikid == null)) {
			this.GetAdapter().SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
		}
		else {
			this.GetAdapter().SelectCommand.Parameters[5].Value = ((string)(Imiennikid));
		}
		if ((Aktywny.HasValue == true)) {
			this.GetAdapter().SelectCommand.Parameters[6].Value = ((bool)(Aktywny.Value));
		}
		else {
			this.GetAdapter().SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
		}
		// Clearing happens after all parameters are set and before Fill, so with ClearOnFill true
		// the table ends up holding only this call's result.
		if ((this.GetClearOnFill() == true)) {
			dataTable.Clear();
		}
		// Fill opens the connection if it is closed and closes it again afterwards; the returned
		// number is the count of rows added or refreshed in dataTable.
		int returnValue = this.GetAdapter().Fill(dataTable);
		return returnValue;
	}
}
