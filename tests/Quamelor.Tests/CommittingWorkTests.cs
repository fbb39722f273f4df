using System;
using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Data.Sqlite;
using Quamelor.Entities;
using Quamelor.Service;
using Xunit;

namespace Quamelor.Tests
{
	/// <summary>
	/// Committing work: CommitChanges makes the work of the services last, work not committed is not
	/// seen from another connection, work after a commit goes on in a new transaction, and a failed commit is reported.
	/// </summary>
	public class CommittingWorkTests
	{
		[Fact]
		public void CommittedWorkIsSeenFromAnotherConnectionAndUncommittedWorkIsNot()
		{
			BoxService boxes = new BoxService();
			boxes.Insert(new Box { BoxId = 13001, CompanyId = 113, BoxNameEn = "Committed box" });
			Assert.Equal(0, CountOtherConnection("SELECT COUNT(*) FROM [Box] WHERE CompanyId = @company"));
			boxes.CommitChanges();
			Assert.Equal(1, CountOtherConnection("SELECT COUNT(*) FROM [Box] WHERE CompanyId = @company"));

			BankService banks = new BankService();
			banks.Insert(new Bank { BankId = 13002, CompanyId = 113, BankNameEn = "Bank after the commit" });
			Assert.Equal(0, CountOtherConnection("SELECT COUNT(*) FROM [Bank] WHERE CompanyId = @company"));
			banks.CommitChanges();
			Assert.Equal(1, CountOtherConnection("SELECT COUNT(*) FROM [Bank] WHERE CompanyId = @company"));
			Assert.Equal("Bank after the commit", banks.GetById(13002, 113).BankNameEn);
		}

		[Fact]
		public void CommitOnALostConnectionIsReported()
		{
			BoxService boxes = new BoxService();
			boxes.Insert(new Box { BoxId = 13003, CompanyId = 213, BoxNameEn = "Box on a lost connection" });
			TransactionManager.Connection.Close();
			try
			{
				Assert.Throws<InvalidOperationException>(() => boxes.CommitChanges());
			}
			finally
			{
				TransactionManager.Connection.Open();
			}
			Assert.Null(boxes.GetById(13003, 213));
		}

		/// <summary>
		/// Runs the count on a connection of its own to the test database, with @company set to this test's company.
		/// </summary>
		private static long CountOtherConnection(string sql)
		{
			using (SqliteConnection connection = new SqliteConnection(TestDatabase.ConnectionString))
			{
				connection.Open();
				SqliteCommand command = connection.CreateCommand();
				command.CommandText = sql;
				command.Parameters.AddWithValue("@company", 113);
				return (long)command.ExecuteScalar();
			}
		}
	}
}
