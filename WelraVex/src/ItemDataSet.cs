/*
 * Typed DataSet with three tables, each a typed DataTable subclass whose row class exposes the
 * first column as a string. The constructor registers the tables, and the accessors a, aph and api
 * return those same instances. Rows filled into the registered tables are read back through these
 * accessors.
 */
using System;
using System.Data;

/// <summary>
/// Typed data set of the scanner simulator (ScannerSimulatorForm): the codes it offers are read from the
/// database into three tables, each filled by its own adapter. The adapters' mappings add the
/// columns; the code a row sends is its first column.
/// </summary>
public sealed class ItemDataSet : DataSet
{
    /// <summary>
    /// There is one instance per table, created with the data set. They are readonly, so the
    /// accessors always return the tables registered in Tables.
    /// </summary>
    private readonly TableData tableData = new TableData();
    private readonly ItemDataTable itemDataTable = new ItemDataTable();
    private readonly WarehouseTable warehouseTable = new WarehouseTable();

    public ItemDataSet()
    {
        DataSetName = "ItemDataSet";
        // The adding order fixes the Tables indexes: 0 is ItemDataTable, 1 is TableData and 2 is
        // WarehouseTable.
        Tables.Add(itemDataTable);
        Tables.Add(tableData);
        Tables.Add(warehouseTable);
    }

    /// <summary>An empty name keeps the data set's own name.</summary>
    public new string DataSetName
    {
        get { return base.DataSetName; }
        set
        {
            // A null or empty value is ignored and the previous name is kept; the constructor's
            // assignment also passes through this check.
            if (!string.IsNullOrEmpty(value))
                base.DataSetName = value;
        }
    }

    public TableData a()
    {
        return tableData;
    }

    public ItemDataTable aph()
    {
        return itemDataTable;
    }

    public WarehouseTable api()
    {
        return warehouseTable;
    }

    public sealed class ItemDataTable : TypedTableBase<ConnectionRow>
    {
        public ItemDataTable()
        {
            TableName = StringDecoder.GetString(-1180306118);
        }

        /// <summary>
        /// NewRowFromBuilder and GetRowType must name the same row class, so that NewRow and the
        /// table's typed enumeration both yield ConnectionRow instances.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ConnectionRow(builder);
        }

        protected override Type GetRowType()
        {
            return typeof(ConnectionRow);
        }
    }

    public sealed class TableData : TypedTableBase<DeviceRow>
    {
        public TableData()
        {
            TableName = "Kompletacja_Zamowien_IIGT";
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new DeviceRow(builder);
        }

        protected override Type GetRowType()
        {
            return typeof(DeviceRow);
        }
    }

    public sealed class WarehouseTable : TypedTableBase<CommandRow>
    {
        public WarehouseTable()
        {
            TableName = "asp_WebstartGT_DaneWWW";
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new CommandRow(builder);
        }

        protected override Type GetRowType()
        {
            return typeof(CommandRow);
        }
    }

    public sealed class ConnectionRow : DataRow
    {
        internal ConnectionRow(DataRowBuilder builder) : base(builder)
        {
        }

        public string e()
        {
            // Reads column 0 by position; Convert.ToString turns a DBNull cell into an empty
            // string instead of throwing.
            return Convert.ToString(this[0]);
        }
    }

    public sealed class DeviceRow : DataRow
    {
        internal DeviceRow(DataRowBuilder builder) : base(builder)
        {
        }

        public string aqs()
        {
            return Convert.ToString(this[0]);
        }
    }

    public sealed class CommandRow : DataRow
    {
        internal CommandRow(DataRowBuilder builder) : base(builder)
        {
        }

        public string a()
        {
            return Convert.ToString(this[0]);
        }
    }
}
