/*
 * Wraps three SQL Server stored procedures behind typed methods. GetCommands builds the three
 * SqlCommand objects on first use, each with its own connection, a return-value slot at index 0
 * and a fixed parameter list, and every later call reuses them. Each Execute method copies its
 * arguments into its command's parameters by position, with null becoming DBNull, opens the
 * connection only if needed and runs ExecuteScalar. It then copies the two InputOutput parameters
 * back into the caller's ref arguments and returns the scalar as an object, with DBNull and a
 * missing row both turned into null.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.XPath;
using System.Xml.Serialization;

/// <summary>
/// Marks the class as a data object for designer tools that list bindable data sources; apart from
/// the lazily built command array the class keeps no state.
/// </summary>
[global::System.ComponentModel.DataObjectAttribute(true)]
public class SqlDataAccess : global::System.ComponentModel.Component {
    
    /// <summary>
    /// Holds the three prepared commands, indexed 0 to 2 for ExecuteFirstCommand,
    /// ExecuteSecondCommand and ExecuteThirdCommand; null until GetCommands is first called, after
    /// which the same command objects and their parameter collections are reused on every call.
    /// </summary>
    private global::System.Data.IDbCommand[] commandCollection;
    
    /// <summary>
    /// Returns the shared command array, building it on the first call; subclasses get the same
    /// instances, so any change they make to a command's connection or parameters is seen by the
    /// Execute methods.
    /// </summary>
    protected global::System.Data.IDbCommand[] GetCommands() {
        // A null array is the only trigger for building, so after the first call
        // InitCommandCollection does not run again and the parameter objects persist between
        // calls.
        if ((this.commandCollection == null)) {
            this.InitCommandCollection();
        }
        return this.commandCollection;
    }
    
    /// <summary>
    /// Builds all three stored-procedure commands. Each gets a new SqlConnection from the same
    /// StringDecoder key, so the commands do not share a connection and opening one leaves the
    /// others closed. Every command starts with a ReturnValue parameter at index 0, which is why
    /// the Execute methods write their first argument to index 1. The order of the Parameters.Add
    /// calls defines the positional indexes the Execute methods use, so inserting, removing or
    /// reordering a parameter here shifts every later index there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitCommandCollection() {
        // Exactly three slots; GetCommands()[0], [1] and [2] are the indexes the Execute methods
        // read.
        this.commandCollection = new System.Data.IDbCommand[3];
        // Command 0 gets 21 parameters: the return value plus 20 that map one-to-one, in
        // declaration order, onto ExecuteFirstCommand's arguments.
        this.commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[0])).Connection = new System.Data.SqlClient.SqlConnection(StringDecoder.GetString(-1180349590));
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[0])).CommandText = StringDecoder.GetString(-1180349503);
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[0])).CommandType = global::System.Data.CommandType.StoredProcedure;
        // One variable is reused for every parameter; each Add stores the current object before
        // the next new SqlParameter replaces the reference, so no two entries share an instance.
        global::System.Data.SqlClient.SqlParameter param;
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355582);
        param.DbType = global::System.Data.DbType.Int32;
        param.Size = 4;
        // With ReturnValue direction the server fills this slot with the procedure's integer
        // return status after execution; nothing is sent in it, which is why the Execute methods
        // leave index 0 untouched.
        param.Direction = global::System.Data.ParameterDirection.ReturnValue;
        param.IsNullable = true;
        // SourceColumn only matters when a DataAdapter maps DataTable columns to parameters; these
        // commands are run directly by the Execute methods.
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[0])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355522);
        param.DbType = global::System.Data.DbType.Int32;
        param.Size = 4;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[0])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355549);
        param.DbType = global::System.Data.DbType.Int32;
        param.Size = 4;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[0])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355497);
        param.DbType = global::System.Data.DbType.Int32;
        param.Size = 4;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[0])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355493);
        param.DbType = global::System.Data.DbType.Int32;
        param.Size = 4;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[0])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355511);
        // No DbType is set on this and the other sized string slots, so the type is inferred from
        // the value assigned at call time, and a string becomes a character parameter. Size 200
        // caps how many characters are sent, so a Nazwa longer than 200 characters reaches the
        // server cut to 200.
        param.Size = 200;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[0])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355485);
        // Index 6 takes Waz_Wartosc_Netto; Precision and Scale are left at their defaults, leaving
        // the provider to set them from the value.
        param.DbType = global::System.Data.DbType.Decimal;
        param.Size = 9;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[0])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355432);
        param.DbType = global::System.Data.DbType.DateTime;
        param.Size = 8;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[0])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355407);
        // Index 8 receives Waz_NrDokumentu; values over 50 characters are sent cut to 50.
        param.Size = 50;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[0])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355411);
        // Indexes 9 to 12 are four Boolean slots filled from the four nullable bool arguments in
        // the same order.
        param.DbType = global::System.Data.DbType.Boolean;
        param.Size = 1;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[0])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355366);
        param.DbType = global::System.Data.DbType.Boolean;
        param.Size = 1;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[0])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355337);
        param.DbType = global::System.Data.DbType.Boolean;
        param.Size = 1;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[0])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355353);
        param.DbType = global::System.Data.DbType.Boolean;
        param.Size = 1;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[0])).Parameters.Add(param);
        // Index 13 takes Waz_SumaKLugow as an Int32.
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355306);
        param.DbType = global::System.Data.DbType.Int32;
        param.Size = 4;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[0])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355324);
        // Size int.MaxValue on indexes 14 and 15 sets no practical length limit, so
        // W_DataRozliczonaStr and Rach_Id are sent in full.
        param.Size = int.MaxValue;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[0])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355278);
        param.Size = int.MaxValue;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[0])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355295);
        param.DbType = global::System.Data.DbType.Int32;
        param.Size = 4;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[0])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355260);
        // Index 17, fed by Kon_Nazwa, is capped at 150 characters.
        param.Size = 150;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[0])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355202);
        // Index 18 takes Waz_WydrukowanyPrzelicznik as a DateTime.
        param.DbType = global::System.Data.DbType.DateTime;
        param.Size = 8;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[0])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355178);
        param.DbType = global::System.Data.DbType.Int32;
        param.Size = 4;
        // InputOutput: the argument's value is sent in and the procedure may overwrite it; after
        // execution ExecuteFirstCommand reads index 19 back into the Waz_Wydrukowany1 ref
        // argument.
        param.Direction = global::System.Data.ParameterDirection.InputOutput;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[0])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355176);
        // Index 20 is the second InputOutput slot; Size 500 bounds both the string sent and the
        // string the procedure can return in it, and ExecuteFirstCommand copies it back to
        // Uz_Login_Wydrukowany1.
        param.Size = 500;
        param.Direction = global::System.Data.ParameterDirection.InputOutput;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[0])).Parameters.Add(param);
        // Command 1 uses the same connection key and most of command 0's parameter names, but
        // drops the slots fed by Dostawa_Id, Nazwa, Waz_Data and Waz_NrDokumentu, giving 17
        // entries; its InputOutput pair therefore sits at indexes 15 and 16 instead of 19 and 20.
        this.commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[1])).Connection = new System.Data.SqlClient.SqlConnection(StringDecoder.GetString(-1180349590));
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[1])).CommandText = StringDecoder.GetString(-1180355146);
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[1])).CommandType = global::System.Data.CommandType.StoredProcedure;
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355582);
        param.DbType = global::System.Data.DbType.Int32;
        param.Size = 4;
        param.Direction = global::System.Data.ParameterDirection.ReturnValue;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[1])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355522);
        param.DbType = global::System.Data.DbType.Int32;
        param.Size = 4;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[1])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355549);
        param.DbType = global::System.Data.DbType.Int32;
        param.Size = 4;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[1])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355497);
        param.DbType = global::System.Data.DbType.Int32;
        param.Size = 4;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[1])).Parameters.Add(param);
        // Index 4 here takes Waz_Wartosc_Netto, where command 0 had the slot for Dostawa_Id;
        // positions, not names, are what ExecuteSecondCommand relies on.
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355485);
        param.DbType = global::System.Data.DbType.Decimal;
        param.Size = 9;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[1])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355411);
        param.DbType = global::System.Data.DbType.Boolean;
        param.Size = 1;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[1])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355366);
        param.DbType = global::System.Data.DbType.Boolean;
        param.Size = 1;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[1])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355337);
        param.DbType = global::System.Data.DbType.Boolean;
        param.Size = 1;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[1])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355353);
        param.DbType = global::System.Data.DbType.Boolean;
        param.Size = 1;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[1])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355306);
        param.DbType = global::System.Data.DbType.Int32;
        param.Size = 4;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[1])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355324);
        param.Size = int.MaxValue;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[1])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355278);
        param.Size = int.MaxValue;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[1])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355295);
        param.DbType = global::System.Data.DbType.Int32;
        param.Size = 4;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[1])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355260);
        param.Size = 150;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[1])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355202);
        param.DbType = global::System.Data.DbType.DateTime;
        param.Size = 8;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[1])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355178);
        param.DbType = global::System.Data.DbType.Int32;
        param.Size = 4;
        param.Direction = global::System.Data.ParameterDirection.InputOutput;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[1])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355176);
        param.Size = 500;
        param.Direction = global::System.Data.ParameterDirection.InputOutput;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[1])).Parameters.Add(param);
        // Command 2 has six entries: the return value, two Int32 inputs, a string capped at 100
        // characters and the same InputOutput pair, now at indexes 4 and 5.
        this.commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[2])).Connection = new System.Data.SqlClient.SqlConnection(StringDecoder.GetString(-1180349590));
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[2])).CommandText = StringDecoder.GetString(-1180355123);
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[2])).CommandType = global::System.Data.CommandType.StoredProcedure;
        // The ReturnValue slot is added first here too, keeping the rule that input arguments
        // start at index 1.
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355582);
        param.DbType = global::System.Data.DbType.Int32;
        param.Size = 4;
        param.Direction = global::System.Data.ParameterDirection.ReturnValue;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[2])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355067);
        param.DbType = global::System.Data.DbType.Int32;
        param.Size = 4;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[2])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355018);
        param.DbType = global::System.Data.DbType.Int32;
        param.Size = 4;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[2])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355034);
        // Index 3 takes Nazwa from ExecuteThirdCommand; strings over 100 characters are sent cut
        // to 100, unlike the 200 allowed by command 0's Nazwa slot.
        param.Size = 100;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[2])).Parameters.Add(param);
        // The InputOutput int and string use the same name keys and sizes as in the other two
        // commands, so all three Execute methods hand these two values back the same way.
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355178);
        param.DbType = global::System.Data.DbType.Int32;
        param.Size = 4;
        param.Direction = global::System.Data.ParameterDirection.InputOutput;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[2])).Parameters.Add(param);
        param = new global::System.Data.SqlClient.SqlParameter();
        param.ParameterName = StringDecoder.GetString(-1180355176);
        param.Size = 500;
        param.Direction = global::System.Data.ParameterDirection.InputOutput;
        param.IsNullable = true;
        param.SourceColumn = null;
        ((global::System.Data.SqlClient.SqlCommand)(this.commandCollection[2])).Parameters.Add(param);
    }
    
    /// <summary>
    /// Runs command 0 with its 20 arguments bound to indexes 1 to 20 in order; nullable arguments
    /// without a value and null strings are sent as DBNull. Waz_Wydrukowany1 and
    /// Uz_Login_Wydrukowany1 are sent in and then replaced by what the procedure left in those
    /// slots; if execution throws they keep the caller's values, because the copy-back runs only
    /// after ExecuteScalar returns. Returns the first column of the first row, or null when there
    /// is no row or that value is DBNull.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public virtual object ExecuteFirstCommand(global::System.Nullable<int> Waz_Id, global::System.Nullable<int> Kon_Id, global::System.Nullable<int> Wykaz_Id, global::System.Nullable<int> Dostawa_Id, string Nazwa, global::System.Nullable<decimal> Waz_Wartosc_Netto, global::System.Nullable<System.DateTime> Waz_Data, string Waz_NrDokumentu, global::System.Nullable<bool> Waz_MagazynierWezwany, global::System.Nullable<bool> Waz_DokumentZewnetrzny, global::System.Nullable<bool> Waz_Faktura, global::System.Nullable<bool> Waz_Rozliczony, global::System.Nullable<int> Waz_SumaKLugow, string W_DataRozliczonaStr, string Rach_Id, global::System.Nullable<int> Kon_SKORHurt, string Kon_Nazwa, global::System.Nullable<System.DateTime> Waz_WydrukowanyPrzelicznik, ref global::System.Nullable<int> Waz_Wydrukowany1, ref string Uz_Login_Wydrukowany1) {
        object returnValue;
        // The command object is shared across calls, so every one of indexes 1 to 20 is assigned
        // below and none keeps a value from a previous call.
        global::System.Data.SqlClient.SqlCommand command = ((global::System.Data.SqlClient.SqlCommand)(this.GetCommands()[0]));
        // Example: Waz_Id = 7 stores the boxed int 7 at index 1, while Waz_Id = null stores
        // DBNull.Value, which the server receives as SQL NULL; a null Value would make the
        // provider treat the parameter as not supplied instead.
        if ((Waz_Id.HasValue == true)) {
            command.Parameters[1].Value = ((int)(Waz_Id.Value));
        }
        else {
            command.Parameters[1].Value = global::System.DBNull.Value;
        }
        if ((Kon_Id.HasValue == true)) {
            command.Parameters[2].Value = ((int)(Kon_Id.Value));
        }
        else {
            command.Parameters[2].Value = global::System.DBNull.Value;
        }
        if ((Wykaz_Id.HasValue == true)) {
            command.Parameters[3].Value = ((int)(Wykaz_Id.Value));
        }
        else {
            command.Parameters[3].Value = global::System.DBNull.Value;
        }
        if ((Dostawa_Id.HasValue == true)) {
            command.Parameters[4].Value = ((int)(Dostawa_Id.Value));
        }
        else {
            command.Parameters[4].Value = global::System.DBNull.Value;
        }
        // Strings are tested for null instead of HasValue; an empty string is not null, so it is
        // sent as an empty value rather than DBNull.
        if ((Nazwa == null)) {
            command.Parameters[5].Value = global::System.DBNull.Value;
        }
        else {
            command.Parameters[5].Value = ((string)(Nazwa));
        }
        // The decimal is boxed as decimal, and its own precision and scale decide how the provider
        // describes the parameter.
        if ((Waz_Wartosc_Netto.HasValue == true)) {
            command.Parameters[6].Value = ((decimal)(Waz_Wartosc_Netto.Value));
        }
        else {
            command.Parameters[6].Value = global::System.DBNull.Value;
        }
        if ((Waz_Data.HasValue == true)) {
            command.Parameters[7].Value = ((System.DateTime)(Waz_Data.Value));
        }
        else {
            command.Parameters[7].Value = global::System.DBNull.Value;
        }
        if ((Waz_NrDokumentu == null)) {
            command.Parameters[8].Value = global::System.DBNull.Value;
        }
        else {
            command.Parameters[8].Value = ((string)(Waz_NrDokumentu));
        }
        if ((Waz_MagazynierWezwany.HasValue == true)) {
            command.Parameters[9].Value = ((bool)(Waz_MagazynierWezwany.Value));
        }
        else {
            command.Parameters[9].Value = global::System.DBNull.Value;
        }
        if ((Waz_DokumentZewnetrzny.HasValue == true)) {
            command.Parameters[10].Value = ((bool)(Waz_DokumentZewnetrzny.Value));
        }
        else {
            command.Parameters[10].Value = global::System.DBNull.Value;
        }
        if ((Waz_Faktura.HasValue == true)) {
            command.Parameters[11].Value = ((bool)(Waz_Faktura.Value));
        }
        else {
            command.Parameters[11].Value = global::System.DBNull.Value;
        }
        if ((Waz_Rozliczony.HasValue == true)) {
            command.Parameters[12].Value = ((bool)(Waz_Rozliczony.Value));
        }
        else {
            command.Parameters[12].Value = global::System.DBNull.Value;
        }
        if ((Waz_SumaKLugow.HasValue == true)) {
            command.Parameters[13].Value = ((int)(Waz_SumaKLugow.Value));
        }
        else {
            command.Parameters[13].Value = global::System.DBNull.Value;
        }
        if ((W_DataRozliczonaStr == null)) {
            command.Parameters[14].Value = global::System.DBNull.Value;
        }
        else {
            command.Parameters[14].Value = ((string)(W_DataRozliczonaStr));
        }
        if ((Rach_Id == null)) {
            command.Parameters[15].Value = global::System.DBNull.Value;
        }
        else {
            command.Parameters[15].Value = ((string)(Rach_Id));
        }
        if ((Kon_SKORHurt.HasValue == true)) {
            command.Parameters[16].Value = ((int)(Kon_SKORHurt.Value));
        }
        else {
            command.Parameters[16].Value = global::System.DBNull.Value;
        }
        if ((Kon_Nazwa == null)) {
            command.Parameters[17].Value = global::System.DBNull.Value;
        }
        else {
            command.Parameters[17].Value = ((string)(Kon_Nazwa));
        }
        if ((Waz_WydrukowanyPrzelicznik.HasValue == true)) {
            command.Parameters[18].Value = ((System.DateTime)(Waz_WydrukowanyPrzelicznik.Value));
        }
        else {
            command.Parameters[18].Value = global::System.DBNull.Value;
        }
        // The ref arguments are inputs too: the current Waz_Wydrukowany1 is sent, so a caller
        // passing null sends DBNull into the InputOutput slot.
        if ((Waz_Wydrukowany1.HasValue == true)) {
            command.Parameters[19].Value = ((int)(Waz_Wydrukowany1.Value));
        }
        else {
            command.Parameters[19].Value = global::System.DBNull.Value;
        }
        if ((Uz_Login_Wydrukowany1 == null)) {
            command.Parameters[20].Value = global::System.DBNull.Value;
        }
        else {
            command.Parameters[20].Value = ((string)(Uz_Login_Wydrukowany1));
        }
        // Remembers whether the connection was already open so the finally block can restore that
        // state: a closed connection is opened here and closed again, while one a caller opened
        // through GetCommands stays open.
        global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
        // The Open flag is tested bitwise; any state without that flag set leads to Open().
        if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            command.Connection.Open();
        }
        // ExecuteScalar returns the first column of the first row of the first result set and
        // ignores the rest; it returns null when there are no rows.
        try {
            returnValue = command.ExecuteScalar();
        }
        finally {
            // Runs even when ExecuteScalar throws, so a connection opened by this method is not
            // left open after a failure; the exception still propagates and the copy-back below is
            // skipped.
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                command.Connection.Close();
            }
        }
        // Output values are read only after execution finishes. DBNull from the server becomes an
        // empty Nullable<int>; any other value must be a boxed int, since the cast in the else
        // branch does not convert other numeric types.
        if ((command.Parameters[19].Value == null) 
                    || (command.Parameters[19].Value.GetType() == typeof(global::System.DBNull))) {
            Waz_Wydrukowany1 = new global::System.Nullable<int>();
        }
        else {
            // For example, if the procedure sets this slot to 3, Waz_Wydrukowany1 becomes 3 even
            // if 5 was passed in.
            Waz_Wydrukowany1 = new global::System.Nullable<int>(((int)(command.Parameters[19].Value)));
        }
        // The string slot maps DBNull back to a null string, mirroring how a null argument was
        // sent.
        if ((command.Parameters[20].Value == null) 
                    || (command.Parameters[20].Value.GetType() == typeof(global::System.DBNull))) {
            Uz_Login_Wydrukowany1 = null;
        }
        else {
            Uz_Login_Wydrukowany1 = ((string)(command.Parameters[20].Value));
        }
        // DBNull is folded into null so callers test a single value; a procedure that returns no
        // rows and one whose first cell is NULL look the same.
        if (((returnValue == null) 
                    || (returnValue.GetType() == typeof(global::System.DBNull)))) {
            return null;
        }
        else {
            return returnValue;
        }
    }
    
    /// <summary>
    /// Same pattern as ExecuteFirstCommand against command 1, with 16 arguments at indexes 1 to 16;
    /// it takes no Dostawa_Id, Nazwa, Waz_Data or Waz_NrDokumentu, so from Waz_Wartosc_Netto on its
    /// indexes are lower than in the first method (Kon_Nazwa is 13 here and 17 there).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public virtual object ExecuteSecondCommand(global::System.Nullable<int> Waz_Id, global::System.Nullable<int> Kon_Id, global::System.Nullable<int> Wykaz_Id, global::System.Nullable<decimal> Waz_Wartosc_Netto, global::System.Nullable<bool> Waz_MagazynierWezwany, global::System.Nullable<bool> Waz_DokumentZewnetrzny, global::System.Nullable<bool> Waz_Faktura, global::System.Nullable<bool> Waz_Rozliczony, global::System.Nullable<int> Waz_SumaKLugow, string W_DataRozliczonaStr, string Rach_Id, global::System.Nullable<int> Kon_SKORHurt, string Kon_Nazwa, global::System.Nullable<System.DateTime> Waz_WydrukowanyPrzelicznik, ref global::System.Nullable<int> Waz_Wydrukowany1, ref string Uz_Login_Wydrukowany1) {
        object returnValue;
        // Index 1 of the array; the parameter positions written below must match the Add order for
        // command 1 in InitCommandCollection.
        global::System.Data.SqlClient.SqlCommand command = ((global::System.Data.SqlClient.SqlCommand)(this.GetCommands()[1]));
        if ((Waz_Id.HasValue == true)) {
            command.Parameters[1].Value = ((int)(Waz_Id.Value));
        }
        else {
            command.Parameters[1].Value = global::System.DBNull.Value;
        }
        if ((Kon_Id.HasValue == true)) {
            command.Parameters[2].Value = ((int)(Kon_Id.Value));
        }
        else {
            command.Parameters[2].Value = global::System.DBNull.Value;
        }
        if ((Wykaz_Id.HasValue == true)) {
            command.Parameters[3].Value = ((int)(Wykaz_Id.Value));
        }
        else {
            command.Parameters[3].Value = global::System.DBNull.Value;
        }
        // Index 4 here, where ExecuteFirstCommand wrote Dostawa_Id; copying code between the two
        // methods without renumbering would bind the wrong slot.
        if ((Waz_Wartosc_Netto.HasValue == true)) {
            command.Parameters[4].Value = ((decimal)(Waz_Wartosc_Netto.Value));
        }
        else {
            command.Parameters[4].Value = global::System.DBNull.Value;
        }
        if ((Waz_MagazynierWezwany.HasValue == true)) {
            command.Parameters[5].Value = ((bool)(Waz_MagazynierWezwany.Value));
        }
        else {
            command.Parameters[5].Value = global::System.DBNull.Value;
        }
        if ((Waz_DokumentZewnetrzny.HasValue == true)) {
            command.Parameters[6].Value = ((bool)(Waz_DokumentZewnetrzny.Value));
        }
        else {
            command.Parameters[6].Value = global::System.DBNull.Value;
        }
        if ((Waz_Faktura.HasValue == true)) {
            command.Parameters[7].Value = ((bool)(Waz_Faktura.Value));
        }
        else {
            command.Parameters[7].Value = global::System.DBNull.Value;
        }
        if ((Waz_Rozliczony.HasValue == true)) {
            command.Parameters[8].Value = ((bool)(Waz_Rozliczony.Value));
        }
        else {
            command.Parameters[8].Value = global::System.DBNull.Value;
        }
        if ((Waz_SumaKLugow.HasValue == true)) {
            command.Parameters[9].Value = ((int)(Waz_SumaKLugow.Value));
        }
        else {
            command.Parameters[9].Value = global::System.DBNull.Value;
        }
        if ((W_DataRozliczonaStr == null)) {
            command.Parameters[10].Value = global::System.DBNull.Value;
        }
        else {
            command.Parameters[10].Value = ((string)(W_DataRozliczonaStr));
        }
        if ((Rach_Id == null)) {
            command.Parameters[11].Value = global::System.DBNull.Value;
        }
        else {
            command.Parameters[11].Value = ((string)(Rach_Id));
        }
        if ((Kon_SKORHurt.HasValue == true)) {
            command.Parameters[12].Value = ((int)(Kon_SKORHurt.Value));
        }
        else {
            command.Parameters[12].Value = global::System.DBNull.Value;
        }
        if ((Kon_Nazwa == null)) {
            command.Parameters[13].Value = global::System.DBNull.Value;
        }
        else {
            command.Parameters[13].Value = ((string)(Kon_Nazwa));
        }
        if ((Waz_WydrukowanyPrzelicznik.HasValue == true)) {
            command.Parameters[14].Value = ((System.DateTime)(Waz_WydrukowanyPrzelicznik.Value));
        }
        else {
            command.Parameters[14].Value = global::System.DBNull.Value;
        }
        // Index 15 is command 1's InputOutput int; its current value is sent, then replaced after
        // execution.
        if ((Waz_Wydrukowany1.HasValue == true)) {
            command.Parameters[15].Value = ((int)(Waz_Wydrukowany1.Value));
        }
        else {
            command.Parameters[15].Value = global::System.DBNull.Value;
        }
        if ((Uz_Login_Wydrukowany1 == null)) {
            command.Parameters[16].Value = global::System.DBNull.Value;
        }
        else {
            command.Parameters[16].Value = ((string)(Uz_Login_Wydrukowany1));
        }
        // Connection handling matches ExecuteFirstCommand but acts on command 1's own connection,
        // so opening it does not open the connections of the other commands.
        global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
        if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            command.Connection.Open();
        }
        try {
            returnValue = command.ExecuteScalar();
        }
        finally {
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                command.Connection.Close();
            }
        }
        // Read back from indexes 15 and 16, not 19 and 20, because command 1 has four fewer
        // parameters.
        if ((command.Parameters[15].Value == null) 
                    || (command.Parameters[15].Value.GetType() == typeof(global::System.DBNull))) {
            Waz_Wydrukowany1 = new global::System.Nullable<int>();
        }
        else {
            Waz_Wydrukowany1 = new global::System.Nullable<int>(((int)(command.Parameters[15].Value)));
        }
        if ((command.Parameters[16].Value == null) 
                    || (command.Parameters[16].Value.GetType() == typeof(global::System.DBNull))) {
            Uz_Login_Wydrukowany1 = null;
        }
        else {
            Uz_Login_Wydrukowany1 = ((string)(command.Parameters[16].Value));
        }
        // Same folding of no-row and DBNull results into null.
        if (((returnValue == null) 
                    || (returnValue.GetType() == typeof(global::System.DBNull)))) {
            return null;
        }
        else {
            return returnValue;
        }
    }
    
    /// <summary>
    /// Runs command 2 with three plain inputs at indexes 1 to 3 and the InputOutput pair at 4 and
    /// 5, then copies that pair back into the ref arguments in the same way as the other two
    /// methods.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public virtual object ExecuteThirdCommand(global::System.Nullable<int> Waz_Id, global::System.Nullable<int> Kon_Id, string Nazwa, ref global::System.Nullable<int> Waz_Wydrukowany1, ref string Uz_Login_Wydrukowany1) {
        object returnValue;
        // Command 2's first two Int32 slots use parameter name keys different from those that
        // Waz_Id and Kon_Id fill in commands 0 and 1; binding here is by position, so only the
        // order must agree.
        global::System.Data.SqlClient.SqlCommand command = ((global::System.Data.SqlClient.SqlCommand)(this.GetCommands()[2]));
        if ((Waz_Id.HasValue == true)) {
            command.Parameters[1].Value = ((int)(Waz_Id.Value));
        }
        else {
            command.Parameters[1].Value = global::System.DBNull.Value;
        }
        if ((Kon_Id.HasValue == true)) {
            command.Parameters[2].Value = ((int)(Kon_Id.Value));
        }
        else {
            command.Parameters[2].Value = global::System.DBNull.Value;
        }
        // Nazwa goes to a slot sized 100: null sends DBNull, and a longer string is sent cut to
        // 100 characters.
        if ((Nazwa == null)) {
            command.Parameters[3].Value = global::System.DBNull.Value;
        }
        else {
            command.Parameters[3].Value = ((string)(Nazwa));
        }
        // Both ref arguments are sent before execution, so the procedure sees the caller's current
        // values in these slots.
        if ((Waz_Wydrukowany1.HasValue == true)) {
            command.Parameters[4].Value = ((int)(Waz_Wydrukowany1.Value));
        }
        else {
            command.Parameters[4].Value = global::System.DBNull.Value;
        }
        if ((Uz_Login_Wydrukowany1 == null)) {
            command.Parameters[5].Value = global::System.DBNull.Value;
        }
        else {
            command.Parameters[5].Value = ((string)(Uz_Login_Wydrukowany1));
        }
        // Same open-if-needed, close-only-if-it-was-closed handling as the other methods.
        global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
        if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            command.Connection.Open();
        }
        try {
            returnValue = command.ExecuteScalar();
        }
        finally {
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                command.Connection.Close();
            }
        }
        // Reads indexes 4 and 5 back; the int cast expects the procedure to leave an int in this
        // slot.
        if ((command.Parameters[4].Value == null) 
                    || (command.Parameters[4].Value.GetType() == typeof(global::System.DBNull))) {
            Waz_Wydrukowany1 = new global::System.Nullable<int>();
        }
        else {
            Waz_Wydrukowany1 = new global::System.Nullable<int>(((int)(command.Parameters[4].Value)));
        }
        if ((command.Parameters[5].Value == null) 
                    || (command.Parameters[5].Value.GetType() == typeof(global::System.DBNull))) {
            Uz_Login_Wydrukowany1 = null;
        }
        else {
            Uz_Login_Wydrukowany1 = ((string)(command.Parameters[5].Value));
        }
        // Null when no row is returned or the first cell is NULL; otherwise the raw boxed value,
        // whose type depends on the procedure.
        if (((returnValue == null) 
                    || (returnValue.GetType() == typeof(global::System.DBNull)))) {
            return null;
        }
        else {
            return returnValue;
        }
    }
}
