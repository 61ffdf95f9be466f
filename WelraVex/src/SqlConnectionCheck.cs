/*
 * Reports a connection as possible once constructing a SqlConnection does not throw.
 */
using System.Data.SqlClient;

public sealed class SqlConnectionCheck
{
	public bool CanConnect()
	{
		new SqlConnection();
		return true;
	}
}
