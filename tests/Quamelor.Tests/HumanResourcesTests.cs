/*
 * Writes an employee for company 111 together with a job name, an allowance of a given type, a
 * vacation and a dependent, then commits and reads each back. It then lengthens the vacation and
 * deletes the dependent, committing after each change before reading again. The job name and
 * allowance type carry no company id. The employee and the rows under it carry company 111 and
 * employee id 11003.
 */
using System;
using Quamelor.Entities;
using Quamelor.Service;
using Xunit;

namespace Quamelor.Tests
{
	/// <summary>
	/// HR and payroll.
	/// </summary>
	public class HumanResourcesTests
	{
		[Fact]
		public void EmployeeWithAllowanceVacationAndDependentAreWrittenReadUpdatedAndDeleted()
		{
			HR_JobNameService jobNameService = new HR_JobNameService();
			HR_AllowanceTypeService allowanceTypeService = new HR_AllowanceTypeService();
			HR_EmployeeService employeeService = new HR_EmployeeService();
			HR_EmployeeAllowanceService allowanceService = new HR_EmployeeAllowanceService();
			HR_EmployeeVacationService vacationService = new HR_EmployeeVacationService();
			HR_EmployeeDependentService dependentService = new HR_EmployeeDependentService();

			// Job name ids and employee ids are strings, while allowance type ids are ints.
			jobNameService.Insert(new HR_JobName { JobNameId = "11001", arJobName = "محاسب", enJobName = "Accountant" });
			allowanceTypeService.Insert(new HR_AllowanceType { AllowanceTypeId = 11002, arAllowanceTypeName = "بدل سكن", enAllowanceTypeName = "Housing" });
			employeeService.Insert(new HR_Employee { CompanyId = 111, EmployeeId = "11003", arEmployeeName = "سالم", enEmployeeName = "Salem", JobNameId = "11001", HireDate = new DateTime(2024, 3, 1), Salary = 5200m, Email = "salem@example.com" });
			allowanceService.Insert(new HR_EmployeeAllowance { EmployeeAllowanceId = 11004, CompanyId = 111, EmployeeId = "11003", AllowanceTypeId = 11002, AllowanceValue = 750m });
			// NoOfDays 5 matches 1 to 5 July counted inclusively. The update below moves ToDate to
			// the 7th and sets 7 days, keeping that count.
			vacationService.Insert(new HR_EmployeeVacation { EmployeeVacationId = 11005, CompanyId = 111, EmployeeId = "11003", VacationTypeId = 11006, FromDate = new DateTime(2025, 7, 1), ToDate = new DateTime(2025, 7, 5), NoOfDays = 5, SalaryExpose = true, Description = "Summer leave" });
			dependentService.Insert(new HR_EmployeeDependent { EmployeeDependentId = 11007, CompanyId = 111, EmployeeId = "11003", FamilyCategoryId = 11008, arDependentName = "ليلى", enDependentName = "Layla", DependentBirthDate = new DateTime(2018, 5, 20) });
			// One CommitChanges on the employee service follows all six inserts. The reads below
			// then find rows from every one of the services.
			employeeService.CommitChanges();

			Assert.Equal("Accountant", jobNameService.GetById("11001").enJobName);
			Assert.Equal("Housing", allowanceTypeService.GetById(11002).enAllowanceTypeName);
			HR_Employee employee = employeeService.GetById(111, "11003");
			Assert.Equal("Salem", employee.enEmployeeName);
			Assert.Equal("11001", employee.JobNameId);
			Assert.Equal(5200m, employee.Salary);
			Assert.Equal(new DateTime(2024, 3, 1), employee.HireDate);

			// As called here, GetByHR_Employee takes the employee id and then the company id.
			HR_EmployeeAllowance allowance = Assert.Single(allowanceService.GetByHR_Employee("11003", 111));
			Assert.Equal(11004, allowance.EmployeeAllowanceId);
			Assert.Equal(11002, allowance.AllowanceTypeId);
			Assert.Equal(750m, allowance.AllowanceValue);
			// The string employee id is quoted in the Find condition text.
			HR_EmployeeVacation vacation = Assert.Single(vacationService.Find("CompanyId = 111 And EmployeeId = '11003'"));
			Assert.Equal(new DateTime(2025, 7, 5), vacation.ToDate);
			Assert.Equal(5, vacation.NoOfDays);
			Assert.Equal("Layla", dependentService.GetById(11007).enDependentName);

			vacation.ToDate = new DateTime(2025, 7, 7);
			vacation.NoOfDays = 7;
			// Both changed fields go through Update and are checked on a fresh GetById after the
			// commit.
			vacationService.Update(vacation);
			vacationService.CommitChanges();
			HR_EmployeeVacation updated = vacationService.GetById(11005);
			Assert.Equal(7, updated.NoOfDays);
			Assert.Equal(new DateTime(2025, 7, 7), updated.ToDate);

			// After the delete and commit, the key lookup returns null and the employee has no
			// dependents left.
			dependentService.Delete(dependentService.GetById(11007));
			dependentService.CommitChanges();
			Assert.Null(dependentService.GetById(11007));
			Assert.Empty(dependentService.GetByHR_Employee("11003", 111));
		}
	}
}
