/*
 * Fills every statement and budget table for company 105 through its service and reads each back
 * by key or by a parent look-up. Categories go in before the balance sheet and income statement
 * rows that name them, and the budget before its accounts. Two trial balance rows for account 5010
 * differ only by UserId, so the final delete shows that all three key parts are matched. An update
 * to one budget account is read back at the end.
 */
using System;
using System.Linq;
using Quamelor.Entities;
using Quamelor.Service;
using Xunit;

namespace Quamelor.Tests
{
	/// <summary>
	/// Financial statements and budgets: trial balance, balance sheet and income statement rows and
	/// categories, estimated budgets and their accounts.
	/// </summary>
	public class StatementsAndBudgetsTests
	{
		[Fact]
		public void StatementsAndBudgetAreWrittenAndReadBack()
		{
			BalanceSheetCategoryService balanceSheetCategories = new BalanceSheetCategoryService();
			balanceSheetCategories.Insert(new BalanceSheetCategory { BSCategoryId = 5001, CompanyId = 105, CategoryName = "Current assets", IsAsset = true });
			IncomeStatementCategoryService incomeStatementCategories = new IncomeStatementCategoryService();
			incomeStatementCategories.Insert(new IncomeStatementCategory { ISCategoryId = 5002, CompanyId = 105, CategoryName = "Sales revenue", IsIncome = true });
			BalanceSheetService balanceSheets = new BalanceSheetService();
			// The balance sheet row has no id of its own; it is found again by account, category
			// and company together.
			balanceSheets.Insert(new BalanceSheet { AccountId = "5010", BSCategoryId = 5001, CompanyId = 105 });
			IncomeStatementService incomeStatements = new IncomeStatementService();
			incomeStatements.Insert(new IncomeStatement { AccountId = "5011", ISCategoryId = 5002, CompanyId = 105 });
			TrialBalanceService trialBalances = new TrialBalanceService();
			trialBalances.Insert(new TrialBalance { AccountId = "5010", CompanyId = 105, UserId = 5020 });
			// Same account and company as the row above, told apart only by UserId.
			trialBalances.Insert(new TrialBalance { AccountId = "5010", CompanyId = 105, UserId = 5021 });
			EstimatedBudgetService budgets = new EstimatedBudgetService();
			budgets.Insert(new EstimatedBudget { EstimatedBudgetId = 5003, CompanyId = 105, EnglishName = "Budget 2026", ArabicName = "موازنة 2026", StartDate = new DateTime(2026, 1, 1), EndDate = new DateTime(2026, 12, 31) });
			EstimateBudgetAccountService budgetAccounts = new EstimateBudgetAccountService();
			budgetAccounts.Insert(new EstimateBudgetAccount { EstimateBudgetAccountId = 5004, EstimateBudgetId = 5003, CompanyId = 105, AccountId = "5010", CurrencyId = 5030, EstimateValue = 2500.75m });
			budgetAccounts.Insert(new EstimateBudgetAccount { EstimateBudgetAccountId = 5005, EstimateBudgetId = 5003, CompanyId = 105, AccountId = "5011", CurrencyId = 5030, EstimateValue = 900m });

			BalanceSheetCategory balanceSheetCategory = balanceSheetCategories.GetById(5001);
			Assert.Equal(new object[] { 105, "Current assets", true }, new object[] { balanceSheetCategory.CompanyId, balanceSheetCategory.CategoryName, balanceSheetCategory.IsAsset });
			IncomeStatementCategory incomeStatementCategory = incomeStatementCategories.GetById(5002);
			Assert.Equal(new object[] { 105, "Sales revenue", true }, new object[] { incomeStatementCategory.CompanyId, incomeStatementCategory.CategoryName, incomeStatementCategory.IsIncome });
			// Argument order differs between services. Here it is account, category, company;
			// trial balances take company then account, and budget accounts take account then
			// company.
			Assert.NotNull(balanceSheets.GetById("5010", 5001, 105));
			Assert.Equal(new[] { "5011" }, incomeStatements.GetByIncomeStatementCategory(5002).Select(s => s.AccountId));
			// Order sorts the user ids so the check does not depend on row order.
			Assert.Equal(new[] { 5020, 5021 }, trialBalances.GetByAccount(105, "5010").Select(t => t.UserId).Order());
			EstimatedBudget budget = budgets.GetById(5003);
			Assert.Equal(new object[] { 105, "Budget 2026", "موازنة 2026", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31) },
				new object[] { budget.CompanyId, budget.EnglishName, budget.ArabicName, budget.StartDate, budget.EndDate });
			// Only budget account 5004 is on account 5010, so Single succeeds; 5005 is on 5011.
			EstimateBudgetAccount budgetAccount = budgetAccounts.GetByAccount("5010", 105).Single();
			Assert.Equal(new object[] { 5004, 5003, 5030, 2500.75m }, new object[] { budgetAccount.EstimateBudgetAccountId, budgetAccount.EstimateBudgetId, budgetAccount.CurrencyId, budgetAccount.EstimateValue });
			// Both budget accounts belong to budget 5003, so the raw condition finds two.
			Assert.Equal(2, budgetAccounts.Find("EstimateBudgetId = 5003 And CompanyId = 105").Count);

			budgetAccount.EstimateValue = 3000m;
			budgetAccounts.Update(budgetAccount);
			// The object to delete is built fresh with only the key values, not loaded first.
			trialBalances.Delete(new TrialBalance { AccountId = "5010", CompanyId = 105, UserId = 5021 });
			Assert.Equal(3000m, budgetAccounts.GetById(5004).EstimateValue);
			Assert.Null(trialBalances.GetById("5010", 105, 5021));
			Assert.NotNull(trialBalances.GetById("5010", 105, 5020));
		}
	}
}
