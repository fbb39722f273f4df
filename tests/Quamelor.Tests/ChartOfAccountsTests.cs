/*
 * Builds a two-level chart of accounts for company 102: a parent account 2001 with a child 2002
 * under it. It adds a balance on the child, a company-accounts row pointing at the child and at
 * branch 2006, and a balance for that branch. It reads them all back, renames and retypes the
 * child, then deletes its balance. Account ids are strings, so the parent link and every account
 * lookup use text keys.
 */
using System.Linq;
using Quamelor.Entities;
using Quamelor.Service;
using Xunit;

namespace Quamelor.Tests
{
	/// <summary>
	/// Chart of accounts and account balances.
	/// </summary>
	public class ChartOfAccountsTests
	{
		[Fact]
		public void ParentAndChildAccountsWithBalances()
		{
			AccountClassService accountClassService = new AccountClassService();
			AccountTypeService accountTypeService = new AccountTypeService();
			AccountService accountService = new AccountService();
			AccountBalanceService accountBalanceService = new AccountBalanceService();
			CompanyAccountsService companyAccountsService = new CompanyAccountsService();
			BranchBalanceService branchBalanceService = new BranchBalanceService();

			// Account classes and types carry no company id. Two types are inserted so the child
			// can be moved from the first to the second.
			accountClassService.Insert(new AccountClass { AccountClassId = 2001, EnglishName = "Balance sheet" });
			accountTypeService.Insert(new AccountType { AccountTypeId = 2002, EnglishName = "Assets" });
			accountTypeService.Insert(new AccountType { AccountTypeId = 2003, EnglishName = "Liabilities" });
			accountService.Insert(new Account { AccountId = "2001", CompanyId = 102, AccountClassId = 2001, AccountTypeId = 2002, AccountLevel = 1, IsMain = true, EnglishName = "Cash and banks" });
			// The child sets ParentAccountId to the parent's string id, and GetByParentAccount
			// below finds it through that link.
			accountService.Insert(new Account { AccountId = "2002", CompanyId = 102, AccountClassId = 2001, AccountTypeId = 2002, AccountLevel = 2, ParentAccountId = "2001", EnglishName = "Main cash box", IsActive = true });
			accountBalanceService.Insert(new AccountBalance { AccountId = "2002", CompanyId = 102, CurrencyId = 2004, FiscalYearId = 2005, InitialDebit = 500m, CurrentCredit = 120.5m });
			// Links the company to account 2002 and branch 2006. GetByAccount below finds this row
			// through the account, and the branch balance uses the same branch.
			companyAccountsService.Insert(new CompanyAccounts { CompanyId = 102, payAccountId = "2002", payBranchId = 2006 });
			branchBalanceService.Insert(new BranchBalance { BranchId = 2006, CompanyId = 102, CurrencyId = 2004, FiscalYearId = 2005, PostedDebit = 75m });

			Assert.Equal("Balance sheet", accountClassService.GetById(2001).EnglishName);
			Assert.Equal("Liabilities", accountTypeService.GetById(2003).EnglishName);
			Account child = Assert.Single(accountService.GetByParentAccount("2001", 102));
			Assert.Equal("2002", child.AccountId);
			Assert.Equal(true, child.IsActive);
			Assert.True(accountService.GetById("2001", 102).IsMain);
			// OrderBy fixes the order, so the comparison does not depend on how Find returns rows.
			Assert.Equal(new[] { "2001", "2002" }, accountService.Find("CompanyId = 102").Select(a => a.AccountId).OrderBy(id => id));
			AccountBalance accountBalance = Assert.Single(accountBalanceService.GetByAccount("2002", 102));
			Assert.Equal(500m, accountBalance.InitialDebit);
			Assert.Equal(120.5m, accountBalance.CurrentCredit);
			Assert.Equal(2006, companyAccountsService.GetById(102).payBranchId);
			Assert.Single(companyAccountsService.GetByAccount(102, "2002"));
			Assert.Equal(75m, Assert.Single(branchBalanceService.GetByBranch(2006, 102)).PostedDebit);

			child.EnglishName = "Main cash box (renamed)";
			// AccountTypeId moves from 2002 to 2003. The read-back therefore checks that Update
			// changes a reference column as well as a name.
			child.AccountTypeId = 2003;
			accountService.Update(child);
			Account updated = accountService.GetById("2002", 102);
			Assert.Equal("Main cash box (renamed)", updated.EnglishName);
			Assert.Equal(2003, updated.AccountTypeId);

			accountBalanceService.Delete(accountBalance);
			// After Delete, the four-key GetById gives null and the list of balances for the
			// account is empty.
			Assert.Null(accountBalanceService.GetById("2002", 102, 2004, 2005));
			Assert.Empty(accountBalanceService.GetByAccount("2002", 102));
		}
	}
}
