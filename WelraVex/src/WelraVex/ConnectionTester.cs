/*
 * Checks that a SQL Server connection string works by opening and then closing a connection. Any
 * exception, including one from a malformed string, is logged and turned into false instead of
 * propagating.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using log4net;

namespace WelraVex
{
    internal sealed class ConnectionTester
    {
        private static ILog logger = LogManager.GetLogger(typeof (ConnectionTester));

        public bool TestConnection(string connectionString)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    conn.Open();
                    conn.Close();
                    return true;
                }
            }
            catch (Exception ex)
            {
                logger.Error("TestConnectionString", ex);
                return false;
            }
        }
    }
}
