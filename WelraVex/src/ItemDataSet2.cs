using System.Data;

/// <summary>
/// Typed data set with the one table that DataTableAdapter fills; its mapping adds the columns.
/// </summary>
public sealed class ItemDataSet2 : DataSet
{
    public ItemDataSet2()
    {
        DataSetName = "ItemDataSet2";
        Tables.Add(new ItemTable());
    }

    public sealed class ItemTable : DataTable
    {
        public ItemTable()
        {
            TableName = StringDecoder.GetString(-1180408114);
        }
    }
}
