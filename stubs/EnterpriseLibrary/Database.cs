// Stand-in for Microsoft Enterprise Library's Data block (Microsoft.Practices.EnterpriseLibrary.Data),
// which no package registry serves. Only what the project calls: it holds a connection string and
// creates connections. SQLite (Microsoft.Data.Sqlite) stands in for the SQL Server the code was written for.
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
	/// <summary>
	/// A database reached through one connection string.
	/// </summary>
	public class Database
	{
		private readonly string _connectionString;

		public Database(string connectionString)
		{
			this._connectionString = connectionString;
		}

		/// <summary>
		/// Creates a new, closed connection to this database.
		/// </summary>
		public DbConnection CreateConnection()
		{
			return new SqliteConnection(this._connectionString);
		}
	}
}
