/*
 * Loads order-picking rows into a ZdoSpakColumns table by running one of two stored procedures
 * through a single SqlDataAdapter. The adapter, the connection and the two-command array are each
 * created on first use. FillRecords runs the first command with four optional filters.
 * FillFilteredRecords and LoadRecords run the second command with seven: the former fills a table
 * the caller passes in, and the latter returns a new table. Each of these methods points the
 * shared adapter's SelectCommand at its command, writes every argument into a parameter at a fixed
 * position (DBNull when absent) and calls Fill. SetConnection moves the existing commands to
 * another connection, and ClearOnFill decides whether the two caller-table methods empty the table
 * first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Marks the class as a data object for design-time data source tools, which then list the
/// DataObjectMethod-tagged methods below.
/// </summary>
[DataObjectAttribute(true)]
public sealed class DatabaseAccess : System.ComponentModel.Component {
	/// <summary>
	/// Created by InitAdapter on the first read of Adapter and reused afterwards. Its SelectCommand
	/// is replaced by every Fill or Load call.
	/// </summary>
	private SqlDataAdapter _adapter;
	/// <summary>
	/// Null until GetConnection builds the default connection or SetConnection assigns one.
	/// </summary>
	private SqlConnection _connection;
	/// <summary>
	/// Built once and reused, so parameter values stay on a command between calls. Each Fill or
	/// Load call rewrites all the input parameters of its command, so no earlier value carries
	/// over.
	/// </summary>
	private SqlCommand[] _commandCollection;
	/// <summary>
	/// Defaults to false, so FillRecords and FillFilteredRecords append to the table unless
	/// SetClearOnFill(true) is called.
	/// </summary>
	private bool _clearBeforeFill;
	private SqlDataAdapter Adapter {
		get {
			if ((this._adapter == null)) {
				this.InitAdapter();
			}
			return this._adapter;
		}
	}
	/// <summary>
	/// If SetConnection was given null, the next call here builds the default connection again.
	/// </summary>
	public SqlConnection GetConnection() {
		if ((this._connection == null)) {
			this.InitConnection();
		}
		return this._connection;
	}
	/// <summary>
	/// Rebinds every command that already exists to the given connection. Reading Adapter and
	/// GetCommands here creates them first, so the commands built later do not go back to the
	/// default connection.
	/// </summary>
	public void SetConnection(SqlConnection value) {
		this._connection = value;
		// Each rebind is guarded because InitAdapter sets no insert, delete or update command, and
		// setting Connection through a null command would throw.
		if ((this.Adapter.InsertCommand != null)) {
			this.Adapter.InsertCommand.Connection = value;
		}
		if ((this.Adapter.DeleteCommand != null)) {
			this.Adapter.DeleteCommand.Connection = value;
		}
		if ((this.Adapter.UpdateCommand != null)) {
			this.Adapter.UpdateCommand.Connection = value;
		}
		// GetCommands() is called again on each pass. It only builds the array once, so every pass
		// sees the same array.
		for (int i = 0; (i < this.GetCommands().Length); i = (i + 1)) {
			if ((this.GetCommands()[i] != null)) {
				this.GetCommands()[i].Connection = value;
			}
		}
	}
	/// <summary>
	/// Lazily builds the array. SetConnection rebinds every non-null element, and the fill methods
	/// pick elements by index.
	/// </summary>
	protected SqlCommand[] GetCommands() {
		if ((this._commandCollection == null)) {
			this.InitCommandCollection();
		}
		return this._commandCollection;
	}
	public bool GetClearOnFill() {
		return this._clearBeforeFill;
	}
	/// <summary>
	/// Affects only FillRecords and FillFilteredRecords. LoadRecords always fills a new table.
	/// </summary>
	public void SetClearOnFill(bool value) {
		this._clearBeforeFill = value;
	}
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void InitAdapter() {
		// Only a table mapping is configured here. The SelectCommand is assigned later by
		// whichever Fill or Load method runs.
		this._adapter = new System.Data.SqlClient.SqlDataAdapter();
		System.Data.Common.DataTableMapping tableMapping = new System.Data.Common.DataTableMapping();
		// Fill names the first result set "Table" by default, so this mapping is the one applied
		// to the procedures' results.
		tableMapping.SourceTable = "Table";
		tableMapping.DataSetTable = "W_KOMPLETACJA_ZAMOWIEN_LISTA";
		// Every pair maps a name to itself, so no column is renamed. Under the adapter's default
		// missing-mapping action, returned columns not listed here still pass through under their
		// own names.
		tableMapping.ColumnMappings.Add("ZM_ID", "ZM_ID");
		tableMapping.ColumnMappings.Add("ZM_NUMER", "ZM_NUMER");
		tableMapping.ColumnMappings.Add("ZM_STATUS", "ZM_STATUS");
		tableMapping.ColumnMappings.Add("ZM_DATA_WYDANIA", "ZM_DATA_WYDANIA");
		tableMapping.ColumnMappings.Add("ZM_GODZINA_WYDANIA", "ZM_GODZINA_WYDANIA");
		tableMapping.ColumnMappings.Add("ZM_WAR_ID", "ZM_WAR_ID");
		tableMapping.ColumnMappings.Add("ZM_GIDTYPE", "ZM_GIDTYPE");
		tableMapping.ColumnMappings.Add("ZM_CAL", "ZM_CAL");
		tableMapping.ColumnMappings.Add("ZM_KOD_KLIENTA", "ZM_KOD_KLIENTA");
		tableMapping.ColumnMappings.Add("ZM_KLIENT", "ZM_KLIENT");
		tableMapping.ColumnMappings.Add("ZM_MAGAZYN", "ZM_MAGAZYN");
		tableMapping.ColumnMappings.Add("ZM_KIEROWCA", "ZM_KIEROWCA");
		tableMapping.ColumnMappings.Add("ZM_TERMIN_PLATNOSCI", "ZM_TERMIN_PLATNOSCI");
		tableMapping.ColumnMappings.Add("ZM_UWAGI", "ZM_UWAGI");
		tableMapping.ColumnMappings.Add("ZM_SH_ID", "ZM_SH_ID");
		tableMapping.ColumnMappings.Add("ZM_FORMA_PLATNOSCI", "ZM_FORMA_PLATNOSCI");
		tableMapping.ColumnMappings.Add("ZM_TRANSPORT", "ZM_TRANSPORT");
		// This key and its target both end in a space. The mapping only applies to a returned
		// column whose name matches exactly, including that space.
		tableMapping.ColumnMappings.Add("ZM_OPAKOWANIE ", "ZM_OPAKOWANIE ");
		tableMapping.ColumnMappings.Add("ZM_LP", "ZM_LP");
		tableMapping.ColumnMappings.Add("ZM_PRIORYTET", "ZM_PRIORYTET");
		tableMapping.ColumnMappings.Add("ZM_MH_GIdNumer", "ZM_MH_GIdNumer");
		tableMapping.ColumnMappings.Add("ZM_MH_DocumentDate", "ZM_MH_DocumentDate");
		tableMapping.ColumnMappings.Add("ZM_MH_KontrahentId", "ZM_MH_KontrahentId");
		tableMapping.ColumnMappings.Add("ZM_MH_Typ", "ZM_MH_Typ");
		tableMapping.ColumnMappings.Add("ZM_MH_Akronim", "ZM_MH_Akronim");
		tableMapping.ColumnMappings.Add("ZM_MH_Status", "ZM_MH_Status");
		tableMapping.ColumnMappings.Add("ZM_MH_Symbol", "ZM_MH_Symbol");
		tableMapping.ColumnMappings.Add("ZM_MH_Cecha", "ZM_MH_Cecha");
		tableMapping.ColumnMappings.Add("ZM_MH_NaszNumer", "ZM_MH_NaszNumer");
		tableMapping.ColumnMappings.Add("ZM_DM", "ZM_DM");
		// Runs once, because Adapter calls InitAdapter only while _adapter is null, so the mapping
		// is never added twice.
		this._adapter.TableMappings.Add(tableMapping);
	}
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void InitConnection() {
		// Used whenever no connection has been set. Integrated Security means the process's
		// Windows account authenticates, so no user name or password is sent.
		this._connection = new System.Data.SqlClient.SqlConnection();
		this._connection.ConnectionString = "Data Source=(localdb)\\mssqllocaldb;Initial Catalog=BSSETNG577131;Integrated Securi" +
			"ty=True";
	}
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void InitCommandCollection() {
		// Slot 0 serves FillRecords and slot 1 serves FillFilteredRecords and LoadRecords. The
		// Fill methods pick commands by these positions.
		this._commandCollection = new System.Data.SqlClient.SqlCommand[2];
		this._commandCollection[0] = new System.Data.SqlClient.SqlCommand();
		// Commands take whatever GetConnection returns when the array is first built. A later
		// SetConnection rebinds them.
		this._commandCollection[0].Connection = this.GetConnection();
		this._commandCollection[0].CommandText = "[dbo].[prcKompletacjaZamowien_GET]";
		this._commandCollection[0].CommandType = System.Data.CommandType.StoredProcedure;
		// This variable is pointed at a fresh SqlParameter before each Add, so every command owns
		// distinct parameter objects. Adding one parameter object to two collections would throw.
		System.Data.SqlClient.SqlParameter param = new System.Data.SqlClient.SqlParameter();
		param.ParameterName = "@RETURN_VALUE";
		param.DbType = System.Data.DbType.Int32;
		param.Size = 4;
		// This first parameter has the ReturnValue direction, so it receives the procedure's
		// return code and takes no input. Caller values therefore start at Parameters[1], and the
		// Fill methods index from 1.
		param.Direction = System.Data.ParameterDirection.ReturnValue;
		param.IsNullable = true;
		param.SourceColumn = null;
		this._commandCollection[0].Parameters.Add(param);
		param = new System.Data.SqlClient.SqlParameter();
		// Input order here fixes the indexes FillRecords writes to: @WAR_ID at 1, @ID at 2,
		// @DY_NUMER at 3 and @PW_GIDType at 4.
		param.ParameterName = "@WAR_ID";
		param.DbType = System.Data.DbType.Int32;
		param.Size = 4;
		param.IsNullable = true;
		param.SourceColumn = null;
		this._commandCollection[0].Parameters.Add(param);
		param = new System.Data.SqlClient.SqlParameter();
		param.ParameterName = "@ID";
		param.DbType = System.Data.DbType.Int32;
		param.Size = 4;
		param.IsNullable = true;
		param.SourceColumn = null;
		this._commandCollection[0].Parameters.Add(param);
		param = new System.Data.SqlClient.SqlParameter();
		// No DbType is set, so it stays at the SqlParameter default. Size 200 caps the text sent.
		param.ParameterName = "@DY_NUMER";
		param.Size = 200;
		param.IsNullable = true;
		param.SourceColumn = null;
		this._commandCollection[0].Parameters.Add(param);
		param = new System.Data.SqlClient.SqlParameter();
		param.ParameterName = "@PW_GIDType";
		param.DbType = System.Data.DbType.Int32;
		param.Size = 4;
		param.IsNullable = true;
		param.SourceColumn = null;
		this._commandCollection[0].Parameters.Add(param);
		// The second command also starts with a return-value slot. Its inputs run @WAR_ID 1, @ID
		// 2, @TW_Id 3, @MZ_Ilosc 4, @MW_NrSeryjny 5, @MW_NrPartii 6 and @MZ_Id 7, matching the
		// indexes used by FillFilteredRecords and LoadRecords.
		this._commandCollection[1] = new System.Data.SqlClient.SqlCommand();
		this._commandCollection[1].Connection = this.GetConnection();
		this._commandCollection[1].CommandText = "[dbo].[prcKompletacjaPozycjiZamowien_GET]";
		this._commandCollection[1].CommandType = System.Data.CommandType.StoredProcedure;
		param = new System.Data.SqlClient.SqlParameter();
		param.ParameterName = "@RETURN_VALUE";
		param.DbType = System.Data.DbType.Int32;
		param.Size = 4;
		param.Direction = System.Data.ParameterDirection.ReturnValue;
		param.IsNullable = true;
		param.SourceColumn = null;
		this._commandCollection[1].Parameters.Add(param);
		param = new System.Data.SqlClient.SqlParameter();
		param.ParameterName = "@WAR_ID";
		param.DbType = System.Data.DbType.Int32;
		param.Size = 4;
		param.IsNullable = true;
		param.SourceColumn = null;
		this._commandCollection[1].Parameters.Add(param);
		param = new System.Data.SqlClient.SqlParameter();
		param.ParameterName = "@ID";
		param.DbType = System.Data.DbType.Int32;
		param.Size = 4;
		param.IsNullable = true;
		param.SourceColumn = null;
		this._commandCollection[1].Parameters.Add(param);
		param = new System.Data.SqlClient.SqlParameter();
		param.ParameterName = "@TW_Id";
		param.DbType = System.Data.DbType.Int32;
		param.Size = 4;
		param.IsNullable = true;
		param.SourceColumn = null;
		this._commandCollection[1].Parameters.Add(param);
		param = new System.Data.SqlClient.SqlParameter();
		param.ParameterName = "@MZ_Ilosc";
		param.DbType = System.Data.DbType.Int32;
		param.Size = 4;
		param.IsNullable = true;
		param.SourceColumn = null;
		this._commandCollection[1].Parameters.Add(param);
		param = new System.Data.SqlClient.SqlParameter();
		param.ParameterName = "@MW_NrSeryjny";
		// Size 100 truncates longer text on send. For example, a 120-character serial number
		// reaches the procedure as its first 100 characters.
		param.Size = 100;
		param.IsNullable = true;
		param.SourceColumn = null;
		this._commandCollection[1].Parameters.Add(param);
		param = new System.Data.SqlClient.SqlParameter();
		param.ParameterName = "@MW_NrPartii";
		param.Size = 100;
		param.IsNullable = true;
		param.SourceColumn = null;
		this._commandCollection[1].Parameters.Add(param);
		param = new System.Data.SqlClient.SqlParameter();
		param.ParameterName = "@MZ_Id";
		// MZ_Id is passed as text of up to 4000 characters rather than as an int. The shown code
		// does not split or parse it.
		param.Size = 4000;
		param.IsNullable = true;
		param.SourceColumn = null;
		this._commandCollection[1].Parameters.Add(param);
	}
	/// <summary>
	/// Tagged as the default Fill method, so design tools offer this one first.
	/// </summary>
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Fill, true)]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public int FillRecords(SubiektGTDataSet.ZdoSpakColumns dataTable, System.Nullable<int> WAR_ID, System.Nullable<int> ID, string DY_NUMER, System.Nullable<int> PW_GIDType) {
		// The shared adapter's SelectCommand is switched on every call, so two calls must not
		// overlap on one instance.
		this.Adapter.SelectCommand = this.GetCommands()[0];
		if ((WAR_ID.HasValue == true)) {
			// HasValue chooses between the value and DBNull, so a null argument reaches the
			// procedure as SQL NULL rather than being left out.
			this.Adapter.SelectCommand.Parameters[1].Value = ((int)(WAR_ID.Value));
		}
		else {
			this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
		}
		if ((ID.HasValue == true)) {
			this.Adapter.SelectCommand.Parameters[2].Value = ((int)(ID.Value));
		}
		else {
			this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
		}
		// Only null becomes DBNull. An empty string is sent as an empty string, so the procedure
		// sees '' and not NULL.
		if ((DY_NUMER == null)) {
			this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
		}
		else {
			this.Adapter.SelectCommand.Parameters[3].Value = ((string)(DY_NUMER));
		}
		if ((PW_GIDType.HasValue == true)) {
			this.Adapter.SelectCommand.Parameters[4].Value = ((int)(PW_GIDType.Value));
		}
		else {
			this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
		}
		// When ClearOnFill is false, new rows are added to whatever the table already holds. For
		// example, 3 existing rows plus 5 fetched leave 8 rows, and the method returns 5.
		if ((this.GetClearOnFill() == true)) {
			dataTable.Clear();
		}
		// Fill opens the connection if it is closed and closes it again afterwards. The count it
		// returns covers only the rows added by this call.
		int returnValue = this.Adapter.Fill(dataTable);
		return returnValue;
	}
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Fill, false)]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public int FillFilteredRecords(SubiektGTDataSet.ZdoSpakColumns dataTable, System.Nullable<int> WAR_ID, System.Nullable<int> ID, System.Nullable<int> TW_Id, System.Nullable<int> MZ_Ilosc, string MW_NrSeryjny, string MW_NrPartii, string MZ_Id) {
		// Uses the same command as LoadRecords. Both write all seven inputs, so calling one after
		// the other leaves no stale filter behind.
		this.Adapter.SelectCommand = this.GetCommands()[1];
		if ((WAR_ID.HasValue == true)) {
			this.Adapter.SelectCommand.Parameters[1].Value = ((int)(WAR_ID.Value));
		}
		else {
			this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
		}
		if ((ID.HasValue == true)) {
			this.Adapter.SelectCommand.Parameters[2].Value = ((int)(ID.Value));
		}
		else {
			this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
		}
		if ((TW_Id.HasValue == true)) {
			this.Adapter.SelectCommand.Parameters[3].Value = ((int)(TW_Id.Value));
		}
		else {
			this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
		}
		if ((MZ_Ilosc.HasValue == true)) {
			this.Adapter.SelectCommand.Parameters[4].Value = ((int)(MZ_Ilosc.Value));
		}
		else {
			this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
		}
		if ((MW_NrSeryjny == null)) {
			this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
		}
		else {
			this.Adapter.SelectCommand.Parameters[5].Value = ((string)(MW_NrSeryjny));
		}
		if ((MW_NrPartii == null)) {
			this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
		}
		else {
			this.Adapter.SelectCommand.Parameters[6].Value = ((string)(MW_NrPartii));
		}
		if ((MZ_Id == null)) {
			this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
		}
		else {
			this.Adapter.SelectCommand.Parameters[7].Value = ((string)(MZ_Id));
		}
		// Same clearing rule as FillRecords. If it is skipped, rows fetched again are appended
		// beside earlier ones unless the table's primary key lets Fill merge them.
		if ((this.GetClearOnFill() == true)) {
			dataTable.Clear();
		}
		int returnValue = this.Adapter.Fill(dataTable);
		return returnValue;
	}
	[System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, false)]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public SubiektGTDataSet.ZdoSpakColumns LoadRecords(System.Nullable<int> WAR_ID, System.Nullable<int> ID, System.Nullable<int> TW_Id, System.Nullable<int> MZ_Ilosc, string MW_NrSeryjny, string MW_NrPartii, string MZ_Id) {
		// Takes the same parameters as FillFilteredRecords but returns a new table instead of
		// filling the caller's.
		this.Adapter.SelectCommand = this.GetCommands()[1];
		if ((WAR_ID.HasValue == true)) {
			this.Adapter.SelectCommand.Parameters[1].Value = ((int)(WAR_ID.Value));
		}
		else {
			this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
		}
		if ((ID.HasValue == true)) {
			this.Adapter.SelectCommand.Parameters[2].Value = ((int)(ID.Value));
		}
		else {
			this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
		}
		if ((TW_Id.HasValue == true)) {
			this.Adapter.SelectCommand.Parameters[3].Value = ((int)(TW_Id.Value));
		}
		else {
			this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
		}
		if ((MZ_Ilosc.HasValue == true)) {
			this.Adapter.SelectCommand.Parameters[4].Value = ((int)(MZ_Ilosc.Value));
		}
		else {
			this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
		}
		if ((MW_NrSeryjny == null)) {
			this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
		}
		else {
			this.Adapter.SelectCommand.Parameters[5].Value = ((string)(MW_NrSeryjny));
		}
		if ((MW_NrPartii == null)) {
			this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
		}
		else {
			this.Adapter.SelectCommand.Parameters[6].Value = ((string)(MW_NrPartii));
		}
		if ((MZ_Id == null)) {
			this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
		}
		else {
			this.Adapter.SelectCommand.Parameters[7].Value = ((string)(MZ_Id));
		}
		// A new table per call means ClearOnFill is not consulted and the result holds only this
		// call's rows. The row count returned by Fill is discarded.
		SubiektGTDataSet.ZdoSpakColumns dataTable = new SubiektGTDataSet.ZdoSpakColumns();
		this.Adapter.Fill(dataTable);
		return dataTable;
	}
}
