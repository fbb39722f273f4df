/*
 * Sets up company 101 with a currency, settings, two branches, a fiscal year and a currency cost.
 * It then adds a module with one menu entry, a user, and that user's permission on the entry, and
 * reads each back through its service. Finally it updates the second branch and deletes the
 * permission, checking afterwards both the key lookup and the lookup by menu entry. Currency,
 * module, menu entry and user are inserted before the rows that refer to them.
 */
using System;
using System.Linq;
using Quamelor.Entities;
using Quamelor.Service;
using Xunit;

namespace Quamelor.Tests
{
	/// <summary>
	/// Company set-up, users and permissions.
	/// </summary>
	public class CompanySetupTests
	{
		[Fact]
		public void CompanyWithBranchesYearCurrencyAndUserPermissions()
		{
			CompanyService companyService = new CompanyService();
			CurrencyService currencyService = new CurrencyService();
			CompanySettingService companySettingService = new CompanySettingService();
			BranchService branchService = new BranchService();
			FiscalYearService fiscalYearService = new FiscalYearService();
			CurrencyCostService currencyCostService = new CurrencyCostService();
			ModuleService moduleService = new ModuleService();
			MenuNameService menuNameService = new MenuNameService();
			QuareniaUsersService usersService = new QuareniaUsersService();
			UserPermissionsService permissionsService = new UserPermissionsService();

			companyService.Insert(new Company { CompanyId = 101, NameEnglish = "First Trading", NameArabic = "FT", Phone = "555-1001" });
			currencyService.Insert(new Currency { CurrencyId = 1001, EnglishName = "Dinar", EnglishBrief = "JD" });
			// The setting points at currency 1001, inserted just above, and the later assert reads
			// that id back.
			companySettingService.Insert(new CompanySetting { CompanyId = 101, LocalCurrencyId = 1001, AutoPost = true });
			// Two branches are inserted so that GetByCompany returns two. Only the first sets
			// IsUsed; the update below sets it on the second.
			branchService.Insert(new Branch { BranchId = 1002, CompanyId = 101, EnglishName = "Head office", IsUsed = true });
			branchService.Insert(new Branch { BranchId = 1003, CompanyId = 101, EnglishName = "Harbour" });
			fiscalYearService.Insert(new FiscalYear { FiscalYearId = 1004, CompanyId = 101, FiscalYearName = "2026", StartDate = new DateTime(2026, 1, 1), EndDate = new DateTime(2026, 12, 31), IsActive = true });
			currencyCostService.Insert(new CurrencyCost { CurrencyCostId = 1005, CompanyId = 101, CurrencyId = 1001, CostDate = new DateTime(2026, 1, 1), CostValue = 1.41m });
			moduleService.Insert(new Module { ModuleId = 1006, EnglishName = "Accounts" });
			// MenuSysName is a string key. The permission and the Find filter below refer to the
			// entry by that text.
			menuNameService.Insert(new MenuName { MenuSysName = "1007", ModuleId = 1006, EnglishName = "Journal entries" });
			usersService.Insert(new QuareniaUsers { UserId = 1008, UserName = "clerk1008", FullName = "First Clerk" });
			// Only CanShow and CanCreate are set. CanDelete keeps its default, which the assert
			// below expects to read back as false.
			permissionsService.Insert(new UserPermissions { PermissionId = 1009, UserId = 1008, MenuSysName = "1007", CanShow = true, CanCreate = true });

			Assert.Equal("First Trading", companyService.GetById(101).NameEnglish);
			Assert.Equal("JD", currencyService.GetById(1001).EnglishBrief);
			Assert.Equal(1001, companySettingService.GetById(101).LocalCurrencyId);
			Assert.Equal("Head office", branchService.GetById(1002, 101).EnglishName);
			// OrderBy makes the comparison independent of the order in which GetByCompany returns
			// branches.
			Assert.Equal(new[] { 1002, 1003 }, branchService.GetByCompany(101).Select(b => b.BranchId).OrderBy(id => id));
			FiscalYear fiscalYear = Assert.Single(fiscalYearService.GetByCompany(101));
			Assert.Equal(new DateTime(2026, 12, 31), fiscalYear.EndDate);
			Assert.True(fiscalYear.IsActive);
			Assert.Equal(1.41m, Assert.Single(currencyCostService.GetByCurrency(1001)).CostValue);
			Assert.Equal("Journal entries", Assert.Single(menuNameService.GetByModule(1006)).EnglishName);
			Assert.Equal("clerk1008", usersService.GetById(1008).UserName);
			// GetByQuareniaUsers lists permissions by user id, and Single requires exactly this
			// one.
			UserPermissions permission = Assert.Single(permissionsService.GetByQuareniaUsers(1008));
			Assert.Equal("1007", permission.MenuSysName);
			Assert.True(permission.CanCreate);
			Assert.False(permission.CanDelete);
			// In the Find condition text the string menu key is quoted, while the numeric user id
			// is not.
			Assert.Single(permissionsService.Find("MenuSysName = '1007' And UserId = 1008"));

			Branch harbour = branchService.GetById(1003, 101);
			harbour.EnglishName = "Harbour branch";
			harbour.IsUsed = true;
			// Update writes both changed fields, and the fresh GetById checks each of them.
			branchService.Update(harbour);
			Branch updated = branchService.GetById(1003, 101);
			Assert.Equal("Harbour branch", updated.EnglishName);
			Assert.True(updated.IsUsed);

			// After Delete, the key lookup returns null and the list by menu entry is empty, so no
			// permission on entry 1007 remains.
			permissionsService.Delete(permission);
			Assert.Null(permissionsService.GetById(1009));
			Assert.Empty(permissionsService.GetByMenuName("1007"));
		}
	}
}
