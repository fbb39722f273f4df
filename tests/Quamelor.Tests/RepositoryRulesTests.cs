/*
 * Checks the repository and service rules the other tests build on. Look-ups by key must match
 * every key part, including a key that holds a single quote. Writes may take a list, and Delete
 * and FindCount accept a raw SQL condition. An Update moves an entity from Changed back to
 * Unchanged. Each test keeps its ids in its own 600000 range, so rows from other tests in the
 * shared database are not counted.
 */
using System;
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;
using Quamelor.DataAccess;
using Quamelor.Entities;
using Quamelor.Service;
using Xunit;

namespace Quamelor.Tests
{
	/// <summary>
	/// The rules the services rest on: look-ups by key and condition, list writes, entity states through a save,
	/// and a service update of a missing row.
	/// </summary>
	public class RepositoryRulesTests
	{
		[Fact]
		public void GetByIdFindsAQuotedIdAndReturnsNullWhenNoRowMatches()
		{
			AccountRepository repository = new AccountRepository();
			// The apostrophe in the key tests that a quoted string id is written and found again.
			repository.Insert(new Account { AccountId = "O'Brien", CompanyId = 98, EnglishName = "Quoted" });

			Assert.Equal("Quoted", repository.GetById("O'Brien", 98).EnglishName);
			// Same account id but company 97: both key parts must match, so no row comes back.
			Assert.Null(repository.GetById("O'Brien", 97));
			Assert.Null(new AccountService().GetById("no such account", 98));
		}

		[Fact]
		public void ListInsertFindCountAndDeleteByCondition()
		{
			AccountTypeRepository repository = new AccountTypeRepository();
			repository.Insert(new List<AccountType>
			{
				new AccountType { AccountTypeId = 600001, EnglishName = "Keep" },
				new AccountType { AccountTypeId = 600002, EnglishName = "Drop" },
				new AccountType { AccountTypeId = 600003, EnglishName = "Drop" }
			});
			Assert.Equal(3, repository.FindCount("AccountTypeId BETWEEN 600001 AND 600003"));

			// Only the two rows named Drop meet both conditions, so one of the three is left.
			repository.Delete("AccountTypeId BETWEEN 600001 AND 600003 AND EnglishName = 'Drop'");

			Assert.Equal(1, repository.FindCount("AccountTypeId BETWEEN 600001 AND 600003"));
			Assert.Equal("Keep", repository.Find("AccountTypeId BETWEEN 600001 AND 600003")[0].EnglishName);
		}

		[Fact]
		public void SaveInsertsNewAndUpdatesChangedEntitiesThenAcceptsTheirChanges()
		{
			AccountTypeRepository repository = new AccountTypeRepository();
			AccountType accountType = new AccountType { AccountTypeId = 600011, EnglishName = "Before" };
			repository.Insert(accountType);
			Assert.Equal(EntityState.Unchanged, accountType.EntityState);
			Assert.False(accountType.HasDataChanged());

			AccountType loaded = repository.GetById(600011);
			loaded.EnglishName = "After";
			Assert.Equal(EntityState.Changed, loaded.EntityState);
			repository.Update(loaded);

			Assert.Equal(EntityState.Unchanged, loaded.EntityState);
			Assert.Equal("After", repository.GetById(600011).EnglishName);
		}

		[Fact]
		public void ServiceUpdateOfAMissingRowFails()
		{
			// Id 600021 is never inserted, and the test expects the service update of it to throw
			// NullReferenceException.
			Assert.Throws<NullReferenceException>(() => new AccountTypeService().Update(new AccountType { AccountTypeId = 600021 }));
		}
	}
}
