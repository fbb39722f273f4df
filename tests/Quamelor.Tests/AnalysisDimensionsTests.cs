/*
 * Checks the five analysis dimensions of one company from start to finish. Each dimension row and
 * a balance for it are inserted through their services, then read back by key, by parent, by
 * company or by a Find filter. After that, one project name and one project balance are changed,
 * and one activity balance is removed and looked for again. All rows belong to company 103,
 * currency 3090 and fiscal year 3091, so the list and Find results stay limited to this test's
 * rows. No CommitChanges is called anywhere in the test.
 */
using System.Linq;
using Quamelor.DataAccess;
using Quamelor.Entities;
using Quamelor.Service;
using Xunit;

namespace Quamelor.Tests
{
	/// <summary>
	/// Analysis dimensions (cost centres, first and second analysis, activities, projects) and their balances.
	/// </summary>
	public class AnalysisDimensionsTests
	{
		[Fact]
		public void DimensionsOfOneCompanyWithTheirBalances()
		{
			CostCenterService costCenterService = new CostCenterService();
			CostCenterBalanceService costCenterBalanceService = new CostCenterBalanceService();
			FirstAnalysisService firstAnalysisService = new FirstAnalysisService();
			FirstAnalysisBalanceService firstAnalysisBalanceService = new FirstAnalysisBalanceService();
			SecondAnalysisService secondAnalysisService = new SecondAnalysisService();
			SecondAnalysisBalanceService secondAnalysisBalanceService = new SecondAnalysisBalanceService();
			ActivityService activityService = new ActivityService();
			ActivityBalanceService activityBalanceService = new ActivityBalanceService();
			ProjectService projectService = new ProjectService();
			ProjectBalanceService projectBalanceService = new ProjectBalanceService();

			// Each balance row carries company, dimension id, currency and fiscal year, the same
			// four values the balance GetById calls below take. Only the amount fields under test
			// are set.
			costCenterService.Insert(new CostCenter { CompanyId = 103, CostCenterId = 3001, CostCenterLevel = 1, IsMain = true, EnglishName = "Operations" });
			costCenterBalanceService.Insert(new CostCenterBalance { CompanyId = 103, CostCenterId = 3001, CurrencyId = 3090, FiscalYearId = 3091, InitialDebit = 10m });
			firstAnalysisService.Insert(new FirstAnalysis { CompanyId = 103, FirstAnalysisId = 3002, FirstAnalysisLevel = 1, EnglishName = "Region north" });
			firstAnalysisBalanceService.Insert(new FirstAnalysisBalance { CompanyId = 103, FirstAnalysisId = 3002, CurrencyId = 3090, FiscalYearId = 3091, InitialDebit = 20m });
			secondAnalysisService.Insert(new SecondAnalysis { CompanyId = 103, SecondAnalysisId = 3003, SecondAnalysisLevel = 1, EnglishName = "Retail" });
			secondAnalysisBalanceService.Insert(new SecondAnalysisBalance { CompanyId = 103, SecondAnalysisId = 3003, CurrencyId = 3090, FiscalYearId = 3091, InitialDebit = 30m });
			activityService.Insert(new Activity { CompanyId = 103, ActivityId = 3004, ActivityLevel = 1, EnglishName = "Trading" });
			activityBalanceService.Insert(new ActivityBalance { CompanyId = 103, ActivityId = 3004, CurrencyId = 3090, FiscalYearId = 3091, InitialDebit = 40m });
			projectService.Insert(new Project { CompanyId = 103, ProjectId = 3005, ProjectLevel = 1, EnglishName = "Warehouse" });
			// 3006 is a level-2 child of 3005. That parent link is what the top-level lookup and
			// the ParentProjectId check below rely on.
			projectService.Insert(new Project { CompanyId = 103, ProjectId = 3006, ProjectLevel = 2, ParentProjectId = 3005, EnglishName = "Warehouse roof" });
			// The balance goes on the child project, not the parent. It carries a credit as well
			// as a debit so that both fields can be checked and the credit updated later.
			projectBalanceService.Insert(new ProjectBalance { CompanyId = 103, ProjectId = 3006, CurrencyId = 3090, FiscalYearId = 3091, InitialDebit = 50m, CurrentCredit = 12.25m });

			Assert.Equal("Operations", costCenterService.GetById(103, 3001).EnglishName);
			// Find takes its filter as SQL condition text. Assert.Single also fails if a second
			// balance for the same cost centre comes back.
			Assert.Equal(10m, Assert.Single(costCenterBalanceService.Find("CompanyId = 103 And CostCenterId = 3001")).InitialDebit);
			Assert.Equal("Region north", firstAnalysisService.GetById(103, 3002).EnglishName);
			Assert.Equal(20m, Assert.Single(firstAnalysisBalanceService.GetByFirstAnalysis(3002, 103)).InitialDebit);
			Assert.Equal("Retail", secondAnalysisService.GetById(103, 3003).EnglishName);
			// As called here, the balance GetById takes company, currency, fiscal year and then
			// the dimension id.
			Assert.Equal(30m, secondAnalysisBalanceService.GetById(103, 3090, 3091, 3003).InitialDebit);
			// As called here, the activity lookup takes the activity id before the company id, the
			// reverse of the cost centre and analysis lookups above.
			Assert.Equal("Trading", activityService.GetById(3004, 103).EnglishName);
			Assert.Equal(40m, Assert.Single(activityBalanceService.GetByActivity(3004, 103)).InitialDebit);
			// OrderBy makes the comparison independent of the order in which GetByCompany returns
			// rows.
			Assert.Equal(new[] { 3005, 3006 }, projectService.GetByCompany(103).Select(p => p.ProjectId).OrderBy(id => id));
			// Goes straight to the repository with a null parent. Only 3005 has no
			// ParentProjectId, so exactly one project comes back and the child 3006 is left out.
			Assert.Equal(3005, Assert.Single(new ProjectRepository().GetByParentProject(103, null)).ProjectId);
			ProjectBalance projectBalance = Assert.Single(projectBalanceService.GetByProject(3006, 103));
			Assert.Equal(50m, projectBalance.InitialDebit);
			Assert.Equal(12.25m, projectBalance.CurrentCredit);

			Project roof = projectService.GetById(103, 3006);
			Assert.Equal(3005, roof.ParentProjectId);
			roof.EnglishName = "Warehouse roof works";
			// The fresh GetById after Update shows the new name was written back, not just changed
			// on the object in hand.
			projectService.Update(roof);
			Assert.Equal("Warehouse roof works", projectService.GetById(103, 3006).EnglishName);

			// projectBalance is the instance read back above. Only CurrentCredit changes, from
			// 12.25 to 30, and the four-key GetById confirms the new value.
			projectBalance.CurrentCredit = 30m;
			projectBalanceService.Update(projectBalance);
			Assert.Equal(30m, projectBalanceService.GetById(103, 3090, 3091, 3006).CurrentCredit);

			// Deletes the balance found by the activity lookup. Afterwards the list lookup must be
			// empty and the four-key GetById (activity id first here) must return null rather than
			// throw.
			activityBalanceService.Delete(Assert.Single(activityBalanceService.GetByActivity(3004, 103)));
			Assert.Empty(activityBalanceService.GetByActivity(3004, 103));
			Assert.Null(activityBalanceService.GetById(3004, 103, 3090, 3091));
		}
	}
}
