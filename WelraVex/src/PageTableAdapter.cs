using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Table adapter that fills a PermissionDataTable with the permissions of one operator, through the
/// stored procedure that the table is named after.
/// </summary>
public sealed class PageTableAdapter
{
    private SqlConnection connection;

    public void SetConnection(SqlConnection value)
    {
        this.connection = value;
    }

    /// <summary>The operator's name is sent as a parameter; a null name is sent as DBNull.</summary>
    public int FillTable(SubiektGTDataSet.PermissionDataTable dataTable, string operatorName)
    {
        using (SqlCommand command = new SqlCommand(dataTable.TableName, this.connection))
        {
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.Add("@Operator", SqlDbType.NVarChar, 100).Value = (object)operatorName ?? DBNull.Value;
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }
    }
}
