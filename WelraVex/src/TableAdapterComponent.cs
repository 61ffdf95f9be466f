/*
 * Reads and writes rows of the "Kompletacja_Zamowien_IIGT" table of ItemDataSet through a
 * SqlDataAdapter, a SqlConnection and a one-entry array of select commands. Each of the three is
 * built lazily on first access through GetAdapter, GetConnection and GetCommands. Building the
 * adapter or the command array pulls in the connection, so all commands share one connection
 * unless SetConnection replaces it. The fill methods copy the select command into the adapter
 * before reading, and the batch updates go through the adapter. DeleteById, Insert and
 * UpdateRecord run the adapter's own commands directly, with values bound by parameter position.
 */
using System;

using System.Data;


using System.Linq;

using System.Data.SqlClient;

using System.Data.Common;




    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DataObjectAttribute(true)]
    internal sealed class TableAdapterComponent : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Created once by InitAdapter and holding the table mapping plus the delete, insert and
        /// update commands; its SelectCommand stays unset until a fill method assigns it.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        /// <summary>
        /// Shared by every command of this component and null until the first GetConnection or
        /// SetConnection call.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;

        /// <summary>
        /// Holds exactly one command; index 0 is the select used by FillTable and GetData.
        /// </summary>
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;

        /// <summary>
        /// Defaults to false, so FillTable merges into existing rows unless a caller turns clearing
        /// on.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// Every adapter access in this class goes through here, so the first use of any data
        /// method triggers InitAdapter.
        /// </summary>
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
        /// The field is assigned before GetAdapter is called, so if that call builds the adapter,
        /// InitAdapter already picks up the new connection through GetConnection; commands that
        /// already exist are then retargeted one by one.
        /// </summary>
        internal void SetConnection(SqlConnection connection)
        {
            this._connection = connection;
            if ((this.GetAdapter().InsertCommand != null))
            {
                this.GetAdapter().InsertCommand.Connection = connection;
            }
            if ((this.GetAdapter().DeleteCommand != null))
            {
                this.GetAdapter().DeleteCommand.Connection = connection;
            }
            if ((this.GetAdapter().UpdateCommand != null))
            {
                this.GetAdapter().UpdateCommand.Connection = connection;
            }
            // The select command is not one of the adapter's three commands, so it is retargeted
            // here; GetCommands creates the array if it does not exist yet.
            for (int i = 0; (i < this.GetCommands().Length); i = (i + 1))
            {
                if ((this.GetCommands()[i] != null))
                {
                    ((global::System.Data.SqlClient.SqlCommand)(this.GetCommands()[i])).Connection = connection;
                }
            }
        }
        
        protected global::System.Data.SqlClient.SqlCommand[] GetCommands() {
            if ((this._commandCollection == null)) {
                this.InitCommandCollection();
            }
            return this._commandCollection;
        }

        /// <summary>
        /// Only FillTable consults this flag; GetData always fills a new, empty table.
        /// </summary>
        public bool GetClearBeforeFill() {
            return this._clearBeforeFill;
        }

        public void SetClearBeforeFill(bool value) {
            this._clearBeforeFill = value;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            // The mapping lets Fill and Update(dataSet, name) translate the source table to the
            // DataSet table; each column maps to a column of the same name.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = StringDecoder.GetString(-1180409814);
            tableMapping.DataSetTable = "Kompletacja_Zamowien_IIGT";
            tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180307373), StringDecoder.GetString(-1180307373));
            tableMapping.ColumnMappings.Add("Opis", "Opis");
            tableMapping.ColumnMappings.Add(StringDecoder.GetString(-1180307344), StringDecoder.GetString(-1180307344));
            tableMapping.ColumnMappings.Add("KolejnoscTrasy", "KolejnoscTrasy");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.DeleteCommand.Connection = this.GetConnection();
            this._adapter.DeleteCommand.CommandText = StringDecoder.GetString(-1180303702);
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // SourceVersion Original makes an adapter-driven delete use the key as loaded, so a
            // row whose key was edited still deletes the database row it came from.
            global::System.Data.SqlClient.SqlParameter param = new global::System.Data.SqlClient.SqlParameter();
            param.ParameterName = StringDecoder.GetString(-1180303607);
            param.DbType = global::System.Data.DbType.Int32;
            param.IsNullable = true;
            param.SourceColumn = StringDecoder.GetString(-1180307373);
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(param);
            // Insert binds Parameters[0..2] by index, so the order Opis, integer column,
            // KolejnoscTrasy must match that method.
            this._adapter.InsertCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.InsertCommand.Connection = this.GetConnection();
            this._adapter.InsertCommand.CommandText = StringDecoder.GetString(-1180303570);
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.SqlClient.SqlParameter();
            param.ParameterName = StringDecoder.GetString(-1180303377);
            param.DbType = global::System.Data.DbType.AnsiString;
            param.IsNullable = true;
            param.SourceColumn = "Opis";
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlClient.SqlParameter();
            param.ParameterName = StringDecoder.GetString(-1180305382);
            param.DbType = global::System.Data.DbType.Int32;
            param.IsNullable = true;
            param.SourceColumn = StringDecoder.GetString(-1180307344);
            this._adapter.InsertCommand.Parameters.Add(param);
            param = new global::System.Data.SqlClient.SqlParameter();
            param.ParameterName = StringDecoder.GetString(-1180305407);
            param.IsNullable = true;
            param.SourceColumn = "KolejnoscTrasy";
            this._adapter.InsertCommand.Parameters.Add(param);
            // Parameters 0 to 2 carry new values, 3 carries the original key and 4 carries the
            // current key; UpdateRecord sets them by these indices.
            this._adapter.UpdateCommand = new global::System.Data.SqlClient.SqlCommand();
            this._adapter.UpdateCommand.Connection = this.GetConnection();
            this._adapter.UpdateCommand.CommandText = StringDecoder.GetString(-1180305358);
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.SqlClient.SqlParameter();
            param.ParameterName = StringDecoder.GetString(-1180303377);
            param.DbType = global::System.Data.DbType.AnsiString;
            param.IsNullable = true;
            param.SourceColumn = "Opis";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlClient.SqlParameter();
            param.ParameterName = StringDecoder.GetString(-1180305382);
            param.DbType = global::System.Data.DbType.Int32;
            param.IsNullable = true;
            param.SourceColumn = StringDecoder.GetString(-1180307344);
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlClient.SqlParameter();
            param.ParameterName = StringDecoder.GetString(-1180305407);
            param.IsNullable = true;
            param.SourceColumn = "KolejnoscTrasy";
            this._adapter.UpdateCommand.Parameters.Add(param);
            param = new global::System.Data.SqlClient.SqlParameter();
            param.ParameterName = StringDecoder.GetString(-1180303607);
            param.DbType = global::System.Data.DbType.Int32;
            param.IsNullable = true;
            param.SourceColumn = StringDecoder.GetString(-1180307373);
            param.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(param);
            // Unlike index 3, this parameter keeps the default Current version, so during an
            // adapter update it receives the row's present key while index 3 receives the key as
            // loaded.
            param = new global::System.Data.SqlClient.SqlParameter();
            param.ParameterName = StringDecoder.GetString(-1180305095);
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            param.SourceColumn = StringDecoder.GetString(-1180307373);
            this._adapter.UpdateCommand.Parameters.Add(param);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = StringDecoder.GetString(-1180306526);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            // The array size and index 0 are relied on by FillTable, GetData and SetConnection.
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.GetConnection();
            this._commandCollection[0].CommandText = StringDecoder.GetString(-1180305111);
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public int FillTable(global::ItemDataSet.TableData dataTable) {
            // The adapter is built without a select command, so each fill assigns it before
            // reading.
            this.GetAdapter().SelectCommand = this.GetCommands()[0];
            if ((this.GetClearBeforeFill() == true)) {
                // Without clearing, Fill refreshes rows whose primary key matches and appends the
                // rest; the return value counts rows added or refreshed.
                dataTable.Clear();
            }
            int returnValue = this.GetAdapter().Fill(dataTable);
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public ItemDataSet.TableData GetData() {
            this.GetAdapter().SelectCommand = this.GetCommands()[0];
            ItemDataSet.TableData dataTable = new ItemDataSet.TableData();
            // The row count returned by Fill is discarded; callers get only the new table.
            this.GetAdapter().Fill(dataTable);
            return dataTable;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int UpdateTable(ItemDataSet.TableData dataTable) {
            // Update checks each row's RowState and runs the insert, update or delete command for
            // it, returning the number of rows it updated successfully.
            return this.GetAdapter().Update(dataTable);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int UpdateDataSet(global::ItemDataSet dataSet) {
            // The table name matches the DataSetTable of the mapping built in InitAdapter.
            return this.GetAdapter().Update(dataSet, "Kompletacja_Zamowien_IIGT");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int UpdateRow(global::System.Data.DataRow dataRow) {
            // Wraps the single row in an array so the same DataRow[] overload of Update is used.
            global::System.Data.DataRow[] dataRows = new global::System.Data.DataRow[1];
            dataRows[0] = dataRow;
            return this.GetAdapter().Update(dataRows);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int UpdateRows(global::System.Data.DataRow[] dataRows) {
            return this.GetAdapter().Update(dataRows);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public int DeleteById(int Oryginal_RifColInt) {
            // The value is set directly, so the Original source version used during adapter
            // updates plays no part here.
            this.GetAdapter().DeleteCommand.Parameters[0].Value = ((int)(Oryginal_RifColInt));
            // The prior state is saved so that the finally block can restore it.
            ConnectionState previousConnectionState = this.GetAdapter().DeleteCommand.Connection.State;
            if (((this.GetAdapter().DeleteCommand.Connection.State & ConnectionState.Open) 
                        != ConnectionState.Open)) {
                this.GetAdapter().DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                int rows = this.GetAdapter().DeleteCommand.ExecuteNonQuery();
                returnValue = rows;
            }
            finally {
                // The connection is closed only if it was closed before, so a caller that opened
                // it first can run several calls on it and keep it open afterward.
                if ((previousConnectionState == ConnectionState.Closed)) {
                    this.GetAdapter().DeleteCommand.Connection.Close();
                }
            }
            // Returns the count from ExecuteNonQuery, for example 0 when no row has the given key.
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public int Insert(string Opis, int Id_KolumnaT, string KolejnoscTrasy) {
            // Null strings are rejected before any connection is opened; the integer argument
            // cannot be null and is not checked.
            if ((Opis == null)) {
                throw new global::System.ArgumentNullException("Opis");
            }
            else {
                this.GetAdapter().InsertCommand.Parameters[0].Value = ((string)(Opis));
            }
            // Index 1 is the integer column; the indices must follow the order in which
            // InitAdapter added the insert parameters.
            this.GetAdapter().InsertCommand.Parameters[1].Value = ((int)(Id_KolumnaT));
            if ((KolejnoscTrasy == null)) {
                throw new global::System.ArgumentNullException("KolejnoscTrasy");
            }
            else {
                this.GetAdapter().InsertCommand.Parameters[2].Value = ((string)(KolejnoscTrasy));
            }
            // Same open-and-restore pattern as DeleteById, applied to the insert command's
            // connection.
            ConnectionState previousConnectionState = this.GetAdapter().InsertCommand.Connection.State;
            if (((this.GetAdapter().InsertCommand.Connection.State & ConnectionState.Open) 
                        != ConnectionState.Open)) {
                this.GetAdapter().InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // Returns the rows affected by the insert command as reported by SQL Server.
                int rows = this.GetAdapter().InsertCommand.ExecuteNonQuery();
                returnValue = rows;
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    this.GetAdapter().InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public int UpdateRecord(string Opis, int Id_KolumnaT, string KolejnoscTrasy, int Oryginal_RifColInt, int RifColInt) {
            // Both string arguments are checked before the connection is touched, as in Insert.
            if ((Opis == null)) {
                throw new global::System.ArgumentNullException("Opis");
            }
            else {
                this.GetAdapter().UpdateCommand.Parameters[0].Value = ((string)(Opis));
            }
            this.GetAdapter().UpdateCommand.Parameters[1].Value = ((int)(Id_KolumnaT));
            if ((KolejnoscTrasy == null)) {
                throw new global::System.ArgumentNullException("KolejnoscTrasy");
            }
            else {
                this.GetAdapter().UpdateCommand.Parameters[2].Value = ((string)(KolejnoscTrasy));
            }
            // Passing different keys changes the key itself: Oryginal_RifColInt 5 and RifColInt 7
            // put 5 into parameter 3 and 7 into parameter 4.
            this.GetAdapter().UpdateCommand.Parameters[3].Value = ((int)(Oryginal_RifColInt));
            this.GetAdapter().UpdateCommand.Parameters[4].Value = ((int)(RifColInt));
            // The connection is opened only if it is not already open, and the finally block below
            // closes it only if it was closed here at the start.
            ConnectionState previousConnectionState = this.GetAdapter().UpdateCommand.Connection.State;
            if (((this.GetAdapter().UpdateCommand.Connection.State & ConnectionState.Open) 
                        != ConnectionState.Open)) {
                this.GetAdapter().UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                int rows = this.GetAdapter().UpdateCommand.ExecuteNonQuery();
                returnValue = rows;
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    this.GetAdapter().UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public int UpdateRecordSimplified(string Opis, int Id_KolumnaT, string KolejnoscTrasy, int Original_RifColInt) {
            // The same key is passed as both the original and the new value, so the row's key
            // stays unchanged; for example, 12 fills parameters 3 and 4 with 12.
            return this.UpdateRecord(Opis, Id_KolumnaT, KolejnoscTrasy, Original_RifColInt, Original_RifColInt);
        }
    }
#pragma warning restore 1591
