/*
 * Works on entities directly, without a database, to show how they track edits and keep linked
 * rows in step. Setting a property raises changing and changed events and marks the entity
 * Changed. CancelChanges restores the old values, and AcceptChanges keeps the current values as
 * the new originals. Copies carry the state with them. Changing a key or assigning a parent pushes
 * key values into loaded children or into the child's foreign keys.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;
using Quamelor.Entities;
using Xunit;

namespace Quamelor.Tests
{
	/// <summary>
	/// Tracking edits on an entity.
	/// </summary>
	public class TrackingEditsTests
	{
		[Fact]
		public void EditIsTrackedThenCancelledOrAccepted()
		{
			AccountType accountType = new AccountType { AccountTypeId = 1, ArabicName = "A", EnglishName = "Assets" };
			// AcceptChanges first makes the initial values the originals, so the edits below are
			// measured against Assets.
			accountType.AcceptChanges();
			Assert.Equal(EntityState.Unchanged, accountType.EntityState);
			Assert.False(accountType.HasDataChanged());

			List<string> events = new List<string>();
			accountType.PropertyChanging += (sender, e) => events.Add("changing " + e.PropertyName + " from " + ((AccountType)sender).EnglishName);
			accountType.PropertyChanged += (sender, e) => events.Add("changed " + e.PropertyName + " to " + ((AccountType)sender).EnglishName);
			accountType.EnglishName = "Current assets";
			// Setting the same value a second time raises no further events, so only one pair is
			// recorded.
			accountType.EnglishName = "Current assets";

			// The changing handler still sees the old name and the changed handler the new one.
			Assert.Equal(new[] { "changing EnglishName from Assets", "changed EnglishName to Current assets" }, events);
			Assert.Equal(EntityState.Changed, accountType.EntityState);
			Assert.True(accountType.HasDataChanged());
			Assert.Equal(new[] { "EnglishName" }, accountType.ChangedProperties());
			// EqualOriginal compares with the values held before the edit, so the object still
			// holding Assets matches.
			Assert.True(accountType.EqualOriginal(new AccountType { AccountTypeId = 1, ArabicName = "A", EnglishName = "Assets" }));

			accountType.CancelChanges();
			Assert.Equal("Assets", accountType.EnglishName);
			Assert.Equal(EntityState.Unchanged, accountType.EntityState);
			Assert.Empty(accountType.ChangedProperties());

			accountType.ArabicName = "B";
			accountType.AcceptChanges();
			Assert.Equal("B", accountType.ArabicName);
			Assert.Equal(EntityState.Unchanged, accountType.EntityState);
			Assert.False(accountType.HasDataChanged());
			Assert.True(accountType.EqualOriginal(new AccountType { AccountTypeId = 1, ArabicName = "B", EnglishName = "Assets" }));
		}

		[Fact]
		public void CopyIsEqualAndKeyReachesLoadedChildren()
		{
			AccountType accountType = new AccountType { AccountTypeId = 1, EnglishName = "Assets" };
			accountType.AcceptChanges();
			accountType.EnglishName = "Current assets";

			AccountType copy = accountType.Copy();
			Assert.True(copy.Equals(accountType));
			// The copy keeps the Changed state and the changed-property list, yet later edits to
			// it do not reach the source.
			Assert.Equal(EntityState.Changed, copy.EntityState);
			Assert.Equal(new[] { "EnglishName" }, copy.ChangedProperties());
			copy.EnglishName = "Fixed assets";
			Assert.Equal("Current assets", accountType.EnglishName);
			Assert.False(copy.Equals(accountType));
			Assert.True(((AccountType)accountType.Clone()).Equals(accountType));

			Account cash = new Account { AccountId = "11", CompanyId = 1, AccountTypeId = 1 };
			Account bank = new Account { AccountId = "12", CompanyId = 1, AccountTypeId = 1 };
			accountType.AccountList = new List<Account> { cash, bank };
			// Changing the key rewrites AccountTypeId in each account already in AccountList.
			accountType.AccountTypeId = 7;
			Assert.Equal(7, cash.AccountTypeId);
			Assert.Equal(7, bank.AccountTypeId);

			SA_CustomerNotice notice = new SA_CustomerNotice { CustomerNoticeId = 1, CompanyId = 1, CustomerId = 40 };
			Company company = new Company { CompanyId = 1, SA_CustomerNoticeList = new List<SA_CustomerNotice> { notice } };
			// Only the company key moves to the notice; its CustomerId of 40 is left.
			company.CompanyId = 2;
			Assert.Equal(2, notice.CompanyId);
			Assert.Equal(40, notice.CustomerId);
		}

		[Fact]
		public void RelatedObjectStaysSetAfterItsKeysAreCopied()
		{
			Account parent = new Account { AccountId = "1", CompanyId = 5 };
			Account child = new Account { AccountId = "11", CompanyId = 1 };
			// Assigning the parent copies its AccountId into ParentAccountId and its CompanyId of
			// 5 over the child's 1, while the same object stays linked.
			child.ParentAccount = parent;
			Assert.Same(parent, child.ParentAccount);
			Assert.Equal("1", child.ParentAccountId);
			Assert.Equal(5, child.CompanyId);
		}
	}
}
