/*
 * Wraps a SqlDataAdapter, a SqlConnection and two stored-procedure SqlCommand objects, each built
 * lazily on first use, to load rows into a SubiektGTDataSet.ProductWarehouseTable. Each public
 * select method points the shared adapter's SelectCommand at one of the cached commands and copies
 * its arguments into that command's parameters by position, turning null into DBNull. It then
 * optionally clears the target table, calls Fill and returns Fill's row count. SelectRecords also
 * copies the procedure's InputOutput parameter values back into its ref arguments after Fill. The
 * adapter, connection and command array are shared instance state, so SetConnection rebinds the
 * existing commands, and a call's parameter values stay on the cached command until the next call
 * overwrites them.
 */
#pragma warning disable 1591

/// <summary>
/// DataObjectAttribute(true) lets design-time data-source tools list this component as a data
/// object. The class holds no rows itself: the caller supplies the ProductWarehouseTable to fill on
/// each select call.
/// </summary>
[global::System.ComponentModel.DataObjectAttribute(true)]
sealed public class RecordTableAdapter2 : global::System.ComponentModel.Component
{
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    global::System.Data.SqlClient.SqlDataAdapter adapter;

    /// <summary>
    /// Connection used by every command in commandCollection; it is null until GetConnection builds
    /// one or SetConnection assigns one. Fill opens it for the call and closes it again if it was
    /// closed beforehand, so nothing in this class keeps it open between calls.
    /// </summary>
    global::System.Data.SqlClient.SqlConnection connection;

    /// <summary>
    /// Cached commands indexed by position: slot 0 serves SelectRecords and slot 1 serves
    /// SelectRecordsFiltered. Those methods address parameters only by index, so the order of
    /// parameters inside each command is their contract, and inserting or reordering one shifts
    /// every later index.
    /// </summary>
    global::System.Data.SqlClient.SqlCommand[] commandCollection;

    /// <summary>
    /// When true, each select call empties the target table before Fill. No code in this class sets
    /// it at construction, so it starts as false, and fetched rows are then added to whatever the
    /// table already holds, with rows matching an existing primary key refreshed in place.
    /// </summary>
    bool clearBeforeFill;

    /// <summary>
    /// Lazily creates the adapter on first request so that its table mapping is set up only once.
    /// Every later call returns the same instance, which is why a SelectCommand set by one select
    /// call stays in place until the next call replaces it.
    /// </summary>
    global::System.Data.SqlClient.SqlDataAdapter GetAdapter() {
        if ((this.adapter == null)) {
            this.InitAdapter();
        }
        return this.adapter;
    }

    /// <summary>
    /// Returns the shared connection, building one from the stored connection string on the first
    /// call. InitCommandCollection calls this, so the commands pick up whatever connection exists
    /// at the moment they are first built.
    /// </summary>
    public global::System.Data.SqlClient.SqlConnection GetConnection() {
        if ((this.connection == null)) {
            this.InitConnection();
        }
        return this.connection;
    }

    /// <summary>
    /// Points the shared connection field and every non-null command at value: the adapter's
    /// insert, delete and update commands and both cached select commands. A command slot that is
    /// null is skipped rather than rebound.
    /// </summary>
    public void SetConnection(global::System.Data.SqlClient.SqlConnection value) {
        // The field is stored before any command is touched. If the command array has not been
        // built yet, GetCommands in the loop below builds it now, and InitCommandCollection reads
        // this field through GetConnection, so for a non-null value the new commands start out on
        // value and not on a default connection.
        this.connection = value;
        // GetAdapter may create the adapter here as a side effect. InitAdapter attaches no insert,
        // delete or update command, so these three checks rebind a command only when one has been
        // assigned to the adapter.
        if ((this.GetAdapter().InsertCommand != null)) {
            this.GetAdapter().InsertCommand.Connection = value;
        }
        if ((this.GetAdapter().DeleteCommand != null)) {
            this.GetAdapter().DeleteCommand.Connection = value;
        }
        if ((this.GetAdapter().UpdateCommand != null)) {
            this.GetAdapter().UpdateCommand.Connection = value;
        }
        // Rebinds both cached select commands. The array is fetched through GetCommands on each
        // pass, which triggers the lazy build on the first pass when the array is still null.
        for (int i = 0; (i < this.GetCommands().Length); i = (i + 1)) {
            if ((this.GetCommands()[i] != null)) {
                this.GetCommands()[i].Connection = value;
            }
        }
    }

    /// <summary>
    /// Builds the two stored-procedure commands on first use and returns the same array afterwards.
    /// The select methods write parameter values onto these shared objects, not onto fresh copies.
    /// </summary>
    protected global::System.Data.SqlClient.SqlCommand[] GetCommands() {
        if ((this.commandCollection == null)) {
            this.InitCommandCollection();
        }
        return this.commandCollection;
    }

    /// <summary>
    /// Read by both select methods just before they call Fill.
    /// </summary>
    public bool GetClearBeforeFill() {
        return this.clearBeforeFill;
    }

    /// <summary>
    /// Takes effect from the next select call and does not touch rows already in any table.
    /// </summary>
    public void SetClearBeforeFill(bool value) {
        this.clearBeforeFill = value;
    }

    /// <summary>
    /// Creates the adapter and registers one table mapping, so that rows returned by the stored
    /// procedures are matched to the dataset table and columns it names. No commands are attached
    /// here; each select method assigns SelectCommand itself before calling Fill.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void InitAdapter() {
        this.adapter = new global::System.Data.SqlClient.SqlDataAdapter();
        // Maps the source table name used by Fill to the dataset table name. Both names come from
        // StringDecoder.GetString lookups keyed by the given integers.
        global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
        tableMapping.SourceTable = global::StringDecoder.GetString(-1180409814);
        tableMapping.DataSetTable = global::StringDecoder.GetString(-1180336232);
        // Each of these 28 entries passes the same lookup result as both source and dataset
        // column, so result-set columns keep their names in the DataTable. Columns absent from
        // this list are handled by the adapter's MissingMappingAction, which by default passes
        // them through under their own names.
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180336205), global::StringDecoder.GetString(-1180336205));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180336214), global::StringDecoder.GetString(-1180336214));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180336166), global::StringDecoder.GetString(-1180336166));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180336179), global::StringDecoder.GetString(-1180336179));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180336146), global::StringDecoder.GetString(-1180336146));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180338148), global::StringDecoder.GetString(-1180338148));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180338162), global::StringDecoder.GetString(-1180338162));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180338116), global::StringDecoder.GetString(-1180338116));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180338133), global::StringDecoder.GetString(-1180338133));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180338106), global::StringDecoder.GetString(-1180338106));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180338062), global::StringDecoder.GetString(-1180338062));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180338066), global::StringDecoder.GetString(-1180338066));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180338020), global::StringDecoder.GetString(-1180338020));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180338039), global::StringDecoder.GetString(-1180338039));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180338002), global::StringDecoder.GetString(-1180338002));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180337953), global::StringDecoder.GetString(-1180337953));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180337969), global::StringDecoder.GetString(-1180337969));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180337936), global::StringDecoder.GetString(-1180337936));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180337950), global::StringDecoder.GetString(-1180337950));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180337899), global::StringDecoder.GetString(-1180337899));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180337895), global::StringDecoder.GetString(-1180337895));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180337857), global::StringDecoder.GetString(-1180337857));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180337876), global::StringDecoder.GetString(-1180337876));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180337851), global::StringDecoder.GetString(-1180337851));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180337803), global::StringDecoder.GetString(-1180337803));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180337814), global::StringDecoder.GetString(-1180337814));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180337786), global::StringDecoder.GetString(-1180337786));
        tableMapping.ColumnMappings.Add(global::StringDecoder.GetString(-1180337729), global::StringDecoder.GetString(-1180337729));
        // The adapter now holds exactly this one mapping. Running InitAdapter again would replace
        // the adapter along with its mapping and any SelectCommand, which is why only GetAdapter
        // calls it, and only while adapter is null.
        this.adapter.TableMappings.Add(tableMapping);
    }

    /// <summary>
    /// Creates the connection object without opening it, using a connection string from a
    /// StringDecoder.GetString lookup. A malformed string is rejected when it is assigned; server
    /// or login problems appear only when Fill first opens the connection.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void InitConnection() {
        this.connection = new global::System.Data.SqlClient.SqlConnection();
        this.connection.ConnectionString = global::StringDecoder.GetString(-1180354989);
    }

    /// <summary>
    /// Builds the two stored-procedure commands, both bound to the current connection. Each
    /// parameter uses the SqlParameter constructor that takes name, SQL type, size, direction,
    /// precision, scale, source column, source version, source-column null mapping, initial value
    /// and three XML schema names. Source column and initial value are null and the schema names
    /// are empty here, so a parameter carries a value only once a select method writes one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    void InitCommandCollection() {
        // The array has exactly two slots. SelectRecords uses index 0 and SelectRecordsFiltered
        // uses index 1, and both look the commands up by these positions.
        this.commandCollection = new global::System.Data.SqlClient.SqlCommand[2];

        // Command 0 carries 26 parameters at positions 0 to 25. SelectRecords writes positions 1
        // to 25 and reads back the InputOutput ones, so each parameter's position here must match
        // the argument number in that method.
        this.commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
        this.commandCollection[0].Connection = this.GetConnection();
        this.commandCollection[0].CommandText = global::StringDecoder.GetString(-1180354889);
        // With CommandType.StoredProcedure, CommandText is taken as a procedure name and the
        // parameters are passed to it by name, so each name below has to match a parameter of that
        // procedure.
        this.commandCollection[0].CommandType = global::System.Data.CommandType.StoredProcedure;
        // Position 0 receives the procedure's integer return value after execution; no argument
        // feeds it.
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180355582), global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        // Positions 1 to 5 are Input only: an Int, an NVarChar of size 50, an NVarChar of size
        // 200, a Bit and an NVarChar of size 100. For the string types, Size caps how much text is
        // sent to the server.
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180355067), global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180354856), global::System.Data.SqlDbType.NVarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180354825), global::System.Data.SqlDbType.NVarChar, 200, global::System.Data.ParameterDirection.Input, 0, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180354842), global::System.Data.SqlDbType.Bit, 1, global::System.Data.ParameterDirection.Input, 1, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180355034), global::System.Data.SqlDbType.NVarChar, 100, global::System.Data.ParameterDirection.Input, 0, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        // From position 6 through 22 every parameter is InputOutput, so the procedure both
        // receives the caller's value and may overwrite it. For string outputs, the Size given
        // here also bounds how much text comes back: for example, up to 100 characters at position
        // 9 and up to 20 at position 10.
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180354809), global::System.Data.SqlDbType.Bit, 1, global::System.Data.ParameterDirection.InputOutput, 1, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180354761), global::System.Data.SqlDbType.Decimal, 9, global::System.Data.ParameterDirection.InputOutput, 0, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180354771), global::System.Data.SqlDbType.Bit, 1, global::System.Data.ParameterDirection.InputOutput, 1, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180354728), global::System.Data.SqlDbType.NVarChar, 100, global::System.Data.ParameterDirection.InputOutput, 0, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180354704), global::System.Data.SqlDbType.VarChar, 20, global::System.Data.ParameterDirection.InputOutput, 0, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180354670), global::System.Data.SqlDbType.Bit, 1, global::System.Data.ParameterDirection.InputOutput, 1, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180354687), global::System.Data.SqlDbType.NVarChar, 100, global::System.Data.ParameterDirection.InputOutput, 0, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180354631), global::System.Data.SqlDbType.VarChar, 20, global::System.Data.ParameterDirection.InputOutput, 0, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180354597), global::System.Data.SqlDbType.Bit, 1, global::System.Data.ParameterDirection.InputOutput, 1, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180354571), global::System.Data.SqlDbType.NVarChar, 100, global::System.Data.ParameterDirection.InputOutput, 0, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180354584), global::System.Data.SqlDbType.VarChar, 20, global::System.Data.ParameterDirection.InputOutput, 0, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180356599), global::System.Data.SqlDbType.Bit, 1, global::System.Data.ParameterDirection.InputOutput, 1, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180356570), global::System.Data.SqlDbType.NVarChar, 150, global::System.Data.ParameterDirection.InputOutput, 0, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180356528), global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.InputOutput, 10, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180356535), global::System.Data.SqlDbType.Bit, 1, global::System.Data.ParameterDirection.InputOutput, 1, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180356487), global::System.Data.SqlDbType.NVarChar, 100, global::System.Data.ParameterDirection.InputOutput, 0, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180356462), global::System.Data.SqlDbType.VarChar, 20, global::System.Data.ParameterDirection.InputOutput, 0, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        // Position 23 breaks the InputOutput run. It is a DateTime that is only sent, which is why
        // SelectRecords takes that argument by value and never reads it back.
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180356471), global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, 0, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        // Positions 24 and 25, an Int and an NVarChar of size 500, return to InputOutput and are
        // copied back after Fill.
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180355178), global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.InputOutput, 10, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180355176), global::System.Data.SqlDbType.NVarChar, 500, global::System.Data.ParameterDirection.InputOutput, 0, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));

        // Command 1 calls a different stored procedure with 14 parameters at positions 0 to 13.
        // SelectRecordsFiltered is the method that uses it.
        this.commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
        this.commandCollection[1].Connection = this.GetConnection();
        this.commandCollection[1].CommandText = global::StringDecoder.GetString(-1180356434);
        this.commandCollection[1].CommandType = global::System.Data.CommandType.StoredProcedure;
        // Positions 0 and 1 use the same names and types as in command 0: the integer return value
        // and an Int input. Every parameter after the return value is Input only, so apart from
        // the return value only result rows come back from this command.
        this.commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180355582), global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180355067), global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180356377), global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180356376), global::System.Data.SqlDbType.NVarChar, 300, global::System.Data.ParameterDirection.Input, 0, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        // Several names here repeat ones from command 0 at different positions. For example, this
        // NVarChar of size 50 is at position 4 here and at position 2 in command 0, so each
        // command's values are written by its own method with its own indices.
        this.commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180354856), global::System.Data.SqlDbType.NVarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180354842), global::System.Data.SqlDbType.Bit, 1, global::System.Data.ParameterDirection.Input, 1, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180354825), global::System.Data.SqlDbType.NVarChar, 200, global::System.Data.ParameterDirection.Input, 0, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180356348), global::System.Data.SqlDbType.Decimal, 9, global::System.Data.ParameterDirection.Input, 0, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180355511), global::System.Data.SqlDbType.NVarChar, 50, global::System.Data.ParameterDirection.Input, 0, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180356297), global::System.Data.SqlDbType.Bit, 1, global::System.Data.ParameterDirection.Input, 1, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180356310), global::System.Data.SqlDbType.Bit, 1, global::System.Data.ParameterDirection.Input, 1, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180356278), global::System.Data.SqlDbType.NVarChar, 20, global::System.Data.ParameterDirection.Input, 0, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        this.commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180356229), global::System.Data.SqlDbType.Bit, 1, global::System.Data.ParameterDirection.Input, 1, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));
        // Position 13, the last parameter, is an Int that receives SelectRecordsFiltered's
        // param13.
        this.commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(global::StringDecoder.GetString(-1180356203), global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 10, 0, null, global::System.Data.DataRowVersion.Current, true, null, string.Empty, string.Empty, string.Empty));

    }

    /// <summary>
    /// Fills dataTable from command 0 and returns the number of rows Fill added or refreshed.
    /// Argument paramN feeds parameter N. The ref arguments are sent in and then overwritten with
    /// the values the procedure leaves in the matching InputOutput parameters, so callers pass
    /// variables and read them after the call. If opening the connection or running the procedure
    /// throws, the exception propagates before any ref argument is changed. The DataObjectMethod
    /// attribute marks this as the default select method.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
    public int SelectRecords(SubiektGTDataSet.ProductWarehouseTable dataTable, System.Nullable<int> param1, string param2, string param3, System.Nullable<bool> param4, string param5, ref System.Nullable<bool> param6, ref System.Nullable<decimal> param7, ref System.Nullable<bool> param8, ref string param9, ref string param10, ref System.Nullable<bool> param11, ref string param12, ref string param13, ref System.Nullable<bool> param14, ref string param15, ref string param16, ref System.Nullable<bool> param17, ref string param18, ref System.Nullable<int> param19, ref System.Nullable<bool> param20, ref string param21, ref string param22, System.Nullable<System.DateTime> param23, ref System.Nullable<int> param24, ref string param25) {
        // Switches the shared adapter to command 0. This must come before the parameter writes
        // below, which all go through SelectCommand, and it replaces whatever command an earlier
        // SelectRecordsFiltered call left there.
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        // Every argument is written on every call, so no value from an earlier call lingers on the
        // cached command. A nullable without a value becomes DBNull.Value, which the procedure
        // receives as SQL NULL: param1 = 7 sends 7, while param1 = null sends NULL.
        if ((param1.HasValue == true)) {
            this.GetAdapter().SelectCommand.Parameters[1].Value = ((int)(param1.Value));
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        // Only a null string maps to DBNull; an empty string is sent as an empty string, not as
        // NULL.
        if ((param2 == null)) {
            this.GetAdapter().SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[2].Value = ((string)(param2));
        }
        if ((param3 == null)) {
            this.GetAdapter().SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[3].Value = ((string)(param3));
        }
        if ((param4.HasValue == true)) {
            this.GetAdapter().SelectCommand.Parameters[4].Value = ((bool)(param4.Value));
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        if ((param5 == null)) {
            this.GetAdapter().SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[5].Value = ((string)(param5));
        }
        // Ref arguments such as param6 still supply the starting value of their InputOutput
        // parameter. A caller passing null here therefore sends NULL into the procedure before the
        // procedure sets its result.
        if ((param6.HasValue == true)) {
            this.GetAdapter().SelectCommand.Parameters[6].Value = ((bool)(param6.Value));
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        if ((param7.HasValue == true)) {
            this.GetAdapter().SelectCommand.Parameters[7].Value = ((decimal)(param7.Value));
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
        }
        if ((param8.HasValue == true)) {
            this.GetAdapter().SelectCommand.Parameters[8].Value = ((bool)(param8.Value));
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
        }
        if ((param9 == null)) {
            this.GetAdapter().SelectCommand.Parameters[9].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[9].Value = ((string)(param9));
        }
        if ((param10 == null)) {
            this.GetAdapter().SelectCommand.Parameters[10].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[10].Value = ((string)(param10));
        }
        if ((param11.HasValue == true)) {
            this.GetAdapter().SelectCommand.Parameters[11].Value = ((bool)(param11.Value));
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[11].Value = global::System.DBNull.Value;
        }
        if ((param12 == null)) {
            this.GetAdapter().SelectCommand.Parameters[12].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[12].Value = ((string)(param12));
        }
        if ((param13 == null)) {
            this.GetAdapter().SelectCommand.Parameters[13].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[13].Value = ((string)(param13));
        }
        if ((param14.HasValue == true)) {
            this.GetAdapter().SelectCommand.Parameters[14].Value = ((bool)(param14.Value));
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[14].Value = global::System.DBNull.Value;
        }
        if ((param15 == null)) {
            this.GetAdapter().SelectCommand.Parameters[15].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[15].Value = ((string)(param15));
        }
        if ((param16 == null)) {
            this.GetAdapter().SelectCommand.Parameters[16].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[16].Value = ((string)(param16));
        }
        if ((param17.HasValue == true)) {
            this.GetAdapter().SelectCommand.Parameters[17].Value = ((bool)(param17.Value));
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[17].Value = global::System.DBNull.Value;
        }
        if ((param18 == null)) {
            this.GetAdapter().SelectCommand.Parameters[18].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[18].Value = ((string)(param18));
        }
        if ((param19.HasValue == true)) {
            this.GetAdapter().SelectCommand.Parameters[19].Value = ((int)(param19.Value));
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[19].Value = global::System.DBNull.Value;
        }
        if ((param20.HasValue == true)) {
            this.GetAdapter().SelectCommand.Parameters[20].Value = ((bool)(param20.Value));
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[20].Value = global::System.DBNull.Value;
        }
        if ((param21 == null)) {
            this.GetAdapter().SelectCommand.Parameters[21].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[21].Value = ((string)(param21));
        }
        if ((param22 == null)) {
            this.GetAdapter().SelectCommand.Parameters[22].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[22].Value = ((string)(param22));
        }
        // param23 is passed by value because its parameter is Input only.
        if ((param23.HasValue == true)) {
            this.GetAdapter().SelectCommand.Parameters[23].Value = ((System.DateTime)(param23.Value));
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[23].Value = global::System.DBNull.Value;
        }
        if ((param24.HasValue == true)) {
            this.GetAdapter().SelectCommand.Parameters[24].Value = ((int)(param24.Value));
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[24].Value = global::System.DBNull.Value;
        }
        if ((param25 == null)) {
            this.GetAdapter().SelectCommand.Parameters[25].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[25].Value = ((string)(param25));
        }
        // Clearing happens after every parameter has been set and before the query runs. If
        // clearBeforeFill is true and Fill then throws, the table is left empty.
        if ((this.GetClearBeforeFill() == true)) {
            dataTable.Clear();
        }
        // Fill opens the connection if it is closed, runs the procedure, loads the rows through
        // the table mapping, and closes the connection again if it opened it. Output parameter
        // values are available only after the result reader is closed, which Fill has done by the
        // time it returns, so the read-back below must come after this call.
        int returnValue = this.GetAdapter().Fill(dataTable);
        // Each InputOutput value is copied back: null or DBNull yields a Nullable without a value,
        // and anything else is unboxed to the argument's type. The unboxing throws
        // InvalidCastException if the value is not of exactly that type, leaving later ref
        // arguments unchanged.
        if (((this.GetAdapter().SelectCommand.Parameters[6].Value == null) 
                    || (this.GetAdapter().SelectCommand.Parameters[6].Value.GetType() == typeof(global::System.DBNull)))) {
            param6 = new System.Nullable<bool>();
        }
        else {
            param6 = new System.Nullable<bool>(((bool)(this.GetAdapter().SelectCommand.Parameters[6].Value)));
        }
        if (((this.GetAdapter().SelectCommand.Parameters[7].Value == null) 
                    || (this.GetAdapter().SelectCommand.Parameters[7].Value.GetType() == typeof(global::System.DBNull)))) {
            param7 = new System.Nullable<decimal>();
        }
        else {
            param7 = new System.Nullable<decimal>(((decimal)(this.GetAdapter().SelectCommand.Parameters[7].Value)));
        }
        if (((this.GetAdapter().SelectCommand.Parameters[8].Value == null) 
                    || (this.GetAdapter().SelectCommand.Parameters[8].Value.GetType() == typeof(global::System.DBNull)))) {
            param8 = new System.Nullable<bool>();
        }
        else {
            param8 = new System.Nullable<bool>(((bool)(this.GetAdapter().SelectCommand.Parameters[8].Value)));
        }
        // String results go straight into the ref argument. NULL turns back into a null reference,
        // not an empty string.
        if (((this.GetAdapter().SelectCommand.Parameters[9].Value == null) 
                    || (this.GetAdapter().SelectCommand.Parameters[9].Value.GetType() == typeof(global::System.DBNull)))) {
            param9 = null;
        }
        else {
            param9 = ((string)(this.GetAdapter().SelectCommand.Parameters[9].Value));
        }
        if (((this.GetAdapter().SelectCommand.Parameters[10].Value == null) 
                    || (this.GetAdapter().SelectCommand.Parameters[10].Value.GetType() == typeof(global::System.DBNull)))) {
            param10 = null;
        }
        else {
            param10 = ((string)(this.GetAdapter().SelectCommand.Parameters[10].Value));
        }
        if (((this.GetAdapter().SelectCommand.Parameters[11].Value == null) 
                    || (this.GetAdapter().SelectCommand.Parameters[11].Value.GetType() == typeof(global::System.DBNull)))) {
            param11 = new System.Nullable<bool>();
        }
        else {
            param11 = new System.Nullable<bool>(((bool)(this.GetAdapter().SelectCommand.Parameters[11].Value)));
        }
        if (((this.GetAdapter().SelectCommand.Parameters[12].Value == null) 
                    || (this.GetAdapter().SelectCommand.Parameters[12].Value.GetType() == typeof(global::System.DBNull)))) {
            param12 = null;
        }
        else {
            param12 = ((string)(this.GetAdapter().SelectCommand.Parameters[12].Value));
        }
        if (((this.GetAdapter().SelectCommand.Parameters[13].Value == null) 
                    || (this.GetAdapter().SelectCommand.Parameters[13].Value.GetType() == typeof(global::System.DBNull)))) {
            param13 = null;
        }
        else {
            param13 = ((string)(this.GetAdapter().SelectCommand.Parameters[13].Value));
        }
        if (((this.GetAdapter().SelectCommand.Parameters[14].Value == null) 
                    || (this.GetAdapter().SelectCommand.Parameters[14].Value.GetType() == typeof(global::System.DBNull)))) {
            param14 = new System.Nullable<bool>();
        }
        else {
            param14 = new System.Nullable<bool>(((bool)(this.GetAdapter().SelectCommand.Parameters[14].Value)));
        }
        if (((this.GetAdapter().SelectCommand.Parameters[15].Value == null) 
                    || (this.GetAdapter().SelectCommand.Parameters[15].Value.GetType() == typeof(global::System.DBNull)))) {
            param15 = null;
        }
        else {
            param15 = ((string)(this.GetAdapter().SelectCommand.Parameters[15].Value));
        }
        if (((this.GetAdapter().SelectCommand.Parameters[16].Value == null) 
                    || (this.GetAdapter().SelectCommand.Parameters[16].Value.GetType() == typeof(global::System.DBNull)))) {
            param16 = null;
        }
        else {
            param16 = ((string)(this.GetAdapter().SelectCommand.Parameters[16].Value));
        }
        if (((this.GetAdapter().SelectCommand.Parameters[17].Value == null) 
                    || (this.GetAdapter().SelectCommand.Parameters[17].Value.GetType() == typeof(global::System.DBNull)))) {
            param17 = new System.Nullable<bool>();
        }
        else {
            param17 = new System.Nullable<bool>(((bool)(this.GetAdapter().SelectCommand.Parameters[17].Value)));
        }
        if (((this.GetAdapter().SelectCommand.Parameters[18].Value == null) 
                    || (this.GetAdapter().SelectCommand.Parameters[18].Value.GetType() == typeof(global::System.DBNull)))) {
            param18 = null;
        }
        else {
            param18 = ((string)(this.GetAdapter().SelectCommand.Parameters[18].Value));
        }
        // param19 comes back as a nullable int: if the procedure sets it to 42 the caller sees 42,
        // and if it sets NULL the caller sees a Nullable without a value.
        if (((this.GetAdapter().SelectCommand.Parameters[19].Value == null) 
                    || (this.GetAdapter().SelectCommand.Parameters[19].Value.GetType() == typeof(global::System.DBNull)))) {
            param19 = new System.Nullable<int>();
        }
        else {
            param19 = new System.Nullable<int>(((int)(this.GetAdapter().SelectCommand.Parameters[19].Value)));
        }
        if (((this.GetAdapter().SelectCommand.Parameters[20].Value == null) 
                    || (this.GetAdapter().SelectCommand.Parameters[20].Value.GetType() == typeof(global::System.DBNull)))) {
            param20 = new System.Nullable<bool>();
        }
        else {
            param20 = new System.Nullable<bool>(((bool)(this.GetAdapter().SelectCommand.Parameters[20].Value)));
        }
        if (((this.GetAdapter().SelectCommand.Parameters[21].Value == null) 
                    || (this.GetAdapter().SelectCommand.Parameters[21].Value.GetType() == typeof(global::System.DBNull)))) {
            param21 = null;
        }
        else {
            param21 = ((string)(this.GetAdapter().SelectCommand.Parameters[21].Value));
        }
        if (((this.GetAdapter().SelectCommand.Parameters[22].Value == null) 
                    || (this.GetAdapter().SelectCommand.Parameters[22].Value.GetType() == typeof(global::System.DBNull)))) {
            param22 = null;
        }
        else {
            param22 = ((string)(this.GetAdapter().SelectCommand.Parameters[22].Value));
        }
        // Position 23 is skipped because it is Input only; param23 keeps the value the caller
        // passed.
        if (((this.GetAdapter().SelectCommand.Parameters[24].Value == null) 
                    || (this.GetAdapter().SelectCommand.Parameters[24].Value.GetType() == typeof(global::System.DBNull)))) {
            param24 = new System.Nullable<int>();
        }
        else {
            param24 = new System.Nullable<int>(((int)(this.GetAdapter().SelectCommand.Parameters[24].Value)));
        }
        if (((this.GetAdapter().SelectCommand.Parameters[25].Value == null) 
                    || (this.GetAdapter().SelectCommand.Parameters[25].Value.GetType() == typeof(global::System.DBNull)))) {
            param25 = null;
        }
        else {
            param25 = ((string)(this.GetAdapter().SelectCommand.Parameters[25].Value));
        }
        // Returns the row count from Fill, not the procedure's return value at position 0.
        return returnValue;
    }
    
    /// <summary>
    /// Fills dataTable from command 1 and returns Fill's row count. All arguments are passed by
    /// value, since every parameter of that command after the return value is Input. Argument
    /// paramN feeds parameter N, with null strings and empty nullables sent as DBNull. The
    /// DataObjectMethod attribute lists this as a select method that is not the default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
    public int SelectRecordsFiltered(SubiektGTDataSet.ProductWarehouseTable dataTable, System.Nullable<int> param1, System.Nullable<int> param2, string param3, string param4, System.Nullable<bool> param5, string param6, System.Nullable<decimal> param7, string param8, System.Nullable<bool> param9, System.Nullable<bool> param10, string param11, System.Nullable<bool> param12, System.Nullable<int> param13) {
        // Replaces the SelectCommand set by any earlier SelectRecords call. Both methods share one
        // adapter and one command array, so two calls must not overlap on the same instance.
        this.GetAdapter().SelectCommand = this.GetCommands()[1];
        // Uses the same mapping as SelectRecords: param1 = 5 sends 5 and param1 = null sends NULL.
        // Positions 1 and 2 are both Int.
        if ((param1.HasValue == true)) {
            this.GetAdapter().SelectCommand.Parameters[1].Value = ((int)(param1.Value));
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        if ((param2.HasValue == true)) {
            this.GetAdapter().SelectCommand.Parameters[2].Value = ((int)(param2.Value));
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        if ((param3 == null)) {
            this.GetAdapter().SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[3].Value = ((string)(param3));
        }
        if ((param4 == null)) {
            this.GetAdapter().SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[4].Value = ((string)(param4));
        }
        // The Bit parameters at positions 5, 9, 10 and 12 all follow the nullable pattern, so
        // false and null stay distinct: false sends 0 and null sends NULL.
        if ((param5.HasValue == true)) {
            this.GetAdapter().SelectCommand.Parameters[5].Value = ((bool)(param5.Value));
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
        }
        if ((param6 == null)) {
            this.GetAdapter().SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[6].Value = ((string)(param6));
        }
        if ((param7.HasValue == true)) {
            this.GetAdapter().SelectCommand.Parameters[7].Value = ((decimal)(param7.Value));
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
        }
        // param8 feeds an NVarChar of size 50, so longer text is cut to 50 characters when sent;
        // param11 at position 11 has a size of 20.
        if ((param8 == null)) {
            this.GetAdapter().SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[8].Value = ((string)(param8));
        }
        if ((param9.HasValue == true)) {
            this.GetAdapter().SelectCommand.Parameters[9].Value = ((bool)(param9.Value));
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[9].Value = global::System.DBNull.Value;
        }
        if ((param10.HasValue == true)) {
            this.GetAdapter().SelectCommand.Parameters[10].Value = ((bool)(param10.Value));
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[10].Value = global::System.DBNull.Value;
        }
        if ((param11 == null)) {
            this.GetAdapter().SelectCommand.Parameters[11].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[11].Value = ((string)(param11));
        }
        if ((param12.HasValue == true)) {
            this.GetAdapter().SelectCommand.Parameters[12].Value = ((bool)(param12.Value));
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[12].Value = global::System.DBNull.Value;
        }
        if ((param13.HasValue == true)) {
            this.GetAdapter().SelectCommand.Parameters[13].Value = ((int)(param13.Value));
        }
        else {
            this.GetAdapter().SelectCommand.Parameters[13].Value = global::System.DBNull.Value;
        }
        // Uses the same clearing rule as SelectRecords, applied only after all 13 arguments are in
        // place.
        if ((this.GetClearBeforeFill() == true)) {
            dataTable.Clear();
        }
        // Nothing is read back after this Fill, since command 1 has no output parameters besides
        // the return value.
        int returnValue = this.GetAdapter().Fill(dataTable);
        return returnValue;
    }
}

#pragma warning restore 1591
