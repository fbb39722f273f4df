// Stand-in for the outside library Dawliasoft.Sculpture.DAAB (repository part), which no package
// registry serves. The shared database, connection and transaction of the repositories.
using System;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Dawliasoft.Sculpture.DAAB.Repository
{
	/// <summary>
	/// The database named by the environment variable QUAMELOR_CONNECTION (default Data Source=Quamelor.db),
	/// one connection to it opened once, and the transaction that the repositories share.
	/// </summary>
	public static class TransactionManager
	{
		private static Database _database;
		private static DbConnection _connection;
		private static DbTransaction _transaction;

		public static Database Database
		{
			get
			{
				if (_database == null)
				{
					_database = new Database(Environment.GetEnvironmentVariable("QUAMELOR_CONNECTION") ?? "Data Source=Quamelor.db");
				}
				return _database;
			}
		}

		public static DbConnection Connection
		{
			get
			{
				if (_connection == null)
				{
					_connection = Database.CreateConnection();
					_connection.Open();
				}
				return _connection;
			}
		}

		/// <summary>
		/// The shared transaction, begun on first use and begun anew once it is committed or rolled back.
		/// </summary>
		public static DbTransaction Transaction
		{
			get
			{
				if (_transaction == null || _transaction.Connection == null)
				{
					_transaction = Connection.BeginTransaction();
				}
				return _transaction;
			}
		}

		/// <summary>
		/// The shared transaction when the connection is the shared one, else none.
		/// </summary>
		internal static DbTransaction TransactionOf(DbConnection connection)
		{
			return connection == _connection ? Transaction : null;
		}
	}
}
