/// <summary>
/// Points every command returned by GetCommands at one SqlConnection or SqlTransaction. Each
/// command is cast to SqlCommand, so any command of another provider throws InvalidCastException
/// partway through, leaving the earlier commands already changed.
/// </summary>
internal sealed class SqlCommandConfigurator : SqlDataAccess
{
  public void SetConnection(System.Data.SqlClient.SqlConnection connection)
  {
    foreach (System.Data.IDbCommand command in this.GetCommands())
    {
      System.Data.SqlClient.SqlCommand obj = (System.Data.SqlClient.SqlCommand) command;
      obj.Connection = connection;
    }
  }

  /// <summary>
  /// ADO.NET requires the transaction to belong to the connection the commands use, so call
  /// SetConnection with that connection first.
  /// </summary>
  public void SetTransaction(System.Data.SqlClient.SqlTransaction transaction)
  {
    foreach (System.Data.IDbCommand command in this.GetCommands())
    {
      System.Data.SqlClient.SqlCommand obj = (System.Data.SqlClient.SqlCommand) command;
      obj.Transaction = transaction;
    }
  }
}
