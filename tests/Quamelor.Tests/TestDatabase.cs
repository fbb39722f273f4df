/*
 * Creates one new SQLite database file per test run, builds its schema from a SQL script, and
 * publishes its connection string through an environment variable.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Microsoft.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Quamelor.Tests
{
	/// <summary>
	/// A fresh database file made from Quamelor.sql, named in QUAMELOR_CONNECTION before the first service is created.
	/// </summary>
	internal static class TestDatabase
	{
		public static string ConnectionString;

		/// <summary>
		/// A module initializer runs once when the test assembly loads, before any test code.
		/// </summary>
		[ModuleInitializer]
		internal static void Create()
		{
			// A new GUID in the file name gives each run an empty database.
			string file = Path.Combine(Path.GetTempPath(), "quamelor-test-" + Guid.NewGuid().ToString("N") + ".db");
			ConnectionString = "Data Source=" + file;
			using (SqliteConnection connection = new SqliteConnection(ConnectionString))
			{
				connection.Open();
				SqliteCommand command = connection.CreateCommand();
				command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Quamelor.sql"));
				command.ExecuteNonQuery();
			}
			Environment.SetEnvironmentVariable("QUAMELOR_CONNECTION", ConnectionString);
		}
	}
}
