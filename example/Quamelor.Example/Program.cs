/*
 * Runs a sample bookkeeping scenario against a SQLite file, whose path is the first argument or
 * Quamelor.db. It points the connection setting at that file and builds the tables when the file
 * does not yet exist. It then adds a company, two account types and a parent and child account,
 * each only when it is missing, so a rerun reuses them. Every run adds a new entry with a debit
 * and a credit line, renames account 11, deletes one line and commits.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Data.Sqlite;
using Quamelor.Entities;
using Quamelor.Service;

namespace Quamelor.Example
{
	/// <summary>
	/// Runs a short scenario through the services on a database file: a company, two account types,
	/// a parent and a child account, a journal entry with two lines, then reads them back.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			// The host's part: point the connection setting at the file, and create the tables when it is new.
			string file = args.Length > 0 ? args[0] : "Quamelor.db";
			// This is set before any service is created, because each service builds its
			// repository when it is constructed.
			Environment.SetEnvironmentVariable("QUAMELOR_CONNECTION", "Data Source=" + file);
			// Tables are created only when the file is absent, so an existing file must already
			// hold the schema.
			if (!File.Exists(file))
			{
				using (SqliteConnection connection = new SqliteConnection("Data Source=" + file))
				{
					connection.Open();
					SqliteCommand command = connection.CreateCommand();
					// The whole script runs as one command, so Quamelor.sql must sit in the
					// program's output directory.
					command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Quamelor.sql"));
					command.ExecuteNonQuery();
				}
				Console.WriteLine("Created the tables in " + file);
			}

			CompanyService companyService = new CompanyService();
			// Each seed is guarded by a lookup, so a rerun does not insert the same key twice.
			if (companyService.GetById(1) == null)
			{
				companyService.Insert(new Company { CompanyId = 1, NameEnglish = "Example Trading", NameArabic = "Example" });
			}
			Console.WriteLine("Company: " + companyService.GetById(1).NameEnglish);

			AccountTypeService accountTypeService = new AccountTypeService();
			if (accountTypeService.GetById(10) == null)
			{
				accountTypeService.Insert(new AccountType { AccountTypeId = 10, EnglishName = "Assets" });
				accountTypeService.Insert(new AccountType { AccountTypeId = 11, EnglishName = "Liabilities" });
			}
			Console.WriteLine("Account types: " + accountTypeService.GetById(10).EnglishName + ", " + accountTypeService.GetById(11).EnglishName);

			AccountService accountService = new AccountService();
			if (accountService.GetById("1", 1) == null)
			{
				accountService.Insert(new Account { AccountId = "1", CompanyId = 1, AccountTypeId = 10, AccountLevel = 1, IsMain = true, EnglishName = "Cash and banks" });
				accountService.Insert(new Account { AccountId = "11", CompanyId = 1, AccountTypeId = 10, AccountLevel = 2, ParentAccountId = "1", EnglishName = "Main cash box" });
			}
			foreach (Account child in accountService.GetByParentAccount("1", 1))
			{
				Console.WriteLine("Child of account 1: " + child.AccountId + " " + child.EnglishName);
			}

			// A new entry each run, with a debit and a credit line.
			EntryService entryService = new EntryService();
			// The id is one more than the entry count: with two stored entries, the new entry is 3
			// and its lines are 31 and 32.
			int entryId = entryService.GetAll().Count + 1;
			entryService.Insert(new Entry { EntryId = entryId, CompanyId = 1, EntryNo = entryId, EntryTypeId = 1, EntryDate = DateTime.Today, Notes = "Opening cash" });
			EntryDetailService entryDetailService = new EntryDetailService();
			entryDetailService.Insert(new EntryDetail { EntryDetailId = entryId * 10 + 1, EntryId = entryId, CompanyId = 1, AccountId = "11", Debit = 500m });
			entryDetailService.Insert(new EntryDetail { EntryDetailId = entryId * 10 + 2, EntryId = entryId, CompanyId = 1, AccountId = "1", Credit = 500m });
			// The condition is built from the integer id and used as the query's WHERE clause.
			List<EntryDetail> lines = entryDetailService.Find("EntryId = " + entryId);
			Console.WriteLine("Entry " + entryId + " of " + entryService.GetById(entryId).EntryDate.ToString("yyyy-MM-dd") + " has " + lines.Count + " lines:");
			foreach (EntryDetail line in lines)
			{
				Console.WriteLine("  " + line.AccountId + " debit " + line.Debit + " credit " + line.Credit);
			}

			// The account is read fresh, renamed, saved with Update, then read again to show the
			// stored name.
			Account account = accountService.GetById("11", 1);
			account.EnglishName = "Main cash box (renamed)";
			accountService.Update(account);
			Console.WriteLine("Updated account 11: " + accountService.GetById("11", 1).EnglishName);

			// The deleted row's object stays in lines, so its id can still be printed after the
			// delete.
			entryDetailService.Delete(lines[1]);
			Console.WriteLine("Deleted line " + lines[1].EntryDetailId + "; entry " + entryId + " now has " + entryDetailService.GetByEntry(entryId).Count + " line");

			entryService.CommitChanges();
			Console.WriteLine("Committed; the file holds " + entryService.GetAll().Count + " entries");
		}
	}
}
