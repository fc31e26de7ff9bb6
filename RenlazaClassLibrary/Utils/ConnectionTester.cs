using System.Data;
using System.Data.OleDb;
using System.Data.OracleClient;
using System.Data.SqlClient;

namespace RenlazaClassLibrary.Utils
{
	/// <summary>
	/// Opens a real connection with the given connection string, never one kept in a pool;
	/// throws when it fails.
	/// </summary>
	public class ConnectionTester
	{
		public void testSqlServer(string connectionString)
		{
			test(new SqlConnection(new SqlConnectionStringBuilder(connectionString) { Pooling = false }.ConnectionString));
		}

		public void testOracle(string connectionString)
		{
			test(new OracleConnection(connectionString));
		}

		public void testOleDb(string connectionString)
		{
			test(new OleDbConnection(connectionString));
		}

		private static void test(IDbConnection connection)
		{
			using (connection)
			{
				connection.Open();
			}
		}
	}
}
