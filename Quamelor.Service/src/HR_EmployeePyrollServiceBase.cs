using Quamelor.DataAccess;
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	#region HR_EmployeePyroll
	/// <summary>
	/// Service base for employee payroll records, keyed by PayrollId.
	/// </summary>
	public abstract class HR_EmployeePyrollServiceBase: IHR_EmployeePyrollService
	{
		protected IHR_EmployeePyrollRepository hR_EmployeePyrollRepository = new HR_EmployeePyrollRepository();
		#region Select
		 public virtual List < HR_EmployeePyroll > GetAll()
		{
			return hR_EmployeePyrollRepository.GetAll();		
		}
		
		public virtual HR_EmployeePyroll GetById(int payrollId)
		{
			return hR_EmployeePyrollRepository.GetById(payrollId);
		}
		#endregion
		
		#region FindBy
		public virtual List < HR_EmployeePyroll > Find(string conditionString)
		{
			return hR_EmployeePyrollRepository.Find(conditionString);
		}
		#endregion
		
		#region Insert
		/// <summary>
		/// All amounts, such as NetPay and the totals, are stored as supplied; none is derived from
		/// the others here. Created and LastUpdated are copied from the caller rather than set by
		/// this method.
		/// </summary>
		public virtual void Insert(HR_EmployeePyroll hR_EmployeePyroll)
		{
			HR_EmployeePyroll hR_EmployeePyroll_0 = new HR_EmployeePyroll();
			hR_EmployeePyroll_0.PayrollId = hR_EmployeePyroll.PayrollId;
			hR_EmployeePyroll_0.AbsenceDays = hR_EmployeePyroll.AbsenceDays;
			hR_EmployeePyroll_0.AttendenceDays = hR_EmployeePyroll.AttendenceDays;
			hR_EmployeePyroll_0.BasicSalary = hR_EmployeePyroll.BasicSalary;
			hR_EmployeePyroll_0.CompanyId = hR_EmployeePyroll.CompanyId;
			hR_EmployeePyroll_0.Created = hR_EmployeePyroll.Created;
			hR_EmployeePyroll_0.EmployeeId = hR_EmployeePyroll.EmployeeId;
			hR_EmployeePyroll_0.EntryId = hR_EmployeePyroll.EntryId;
			hR_EmployeePyroll_0.LastUpdated = hR_EmployeePyroll.LastUpdated;
			hR_EmployeePyroll_0.NetPay = hR_EmployeePyroll.NetPay;
			hR_EmployeePyroll_0.PeriodId = hR_EmployeePyroll.PeriodId;
			hR_EmployeePyroll_0.TicketsOnSalary = hR_EmployeePyroll.TicketsOnSalary;
			hR_EmployeePyroll_0.TotalAbsence = hR_EmployeePyroll.TotalAbsence;
			hR_EmployeePyroll_0.TotalAllowances = hR_EmployeePyroll.TotalAllowances;
			hR_EmployeePyroll_0.TotalDeductions = hR_EmployeePyroll.TotalDeductions;
			hR_EmployeePyroll_0.TotalOvertime = hR_EmployeePyroll.TotalOvertime;
			hR_EmployeePyroll_0.VacationsOnSalary = hR_EmployeePyroll.VacationsOnSalary;
			
			hR_EmployeePyrollRepository.Insert(hR_EmployeePyroll_0);
		}
		#endregion
		
		#region Update
		/// <summary>
		/// Overwrites every field of the stored record, including Created, so a caller that leaves
		/// Created unset replaces the stored value.
		/// </summary>
		public virtual void Update(HR_EmployeePyroll hR_EmployeePyroll)
		{
		
			HR_EmployeePyroll hR_EmployeePyroll_1 = hR_EmployeePyrollRepository.GetById(hR_EmployeePyroll.PayrollId);
			hR_EmployeePyroll_1.PayrollId = hR_EmployeePyroll.PayrollId;
			hR_EmployeePyroll_1.AbsenceDays = hR_EmployeePyroll.AbsenceDays;
			hR_EmployeePyroll_1.AttendenceDays = hR_EmployeePyroll.AttendenceDays;
			hR_EmployeePyroll_1.BasicSalary = hR_EmployeePyroll.BasicSalary;
			hR_EmployeePyroll_1.CompanyId = hR_EmployeePyroll.CompanyId;
			hR_EmployeePyroll_1.Created = hR_EmployeePyroll.Created;
			hR_EmployeePyroll_1.EmployeeId = hR_EmployeePyroll.EmployeeId;
			hR_EmployeePyroll_1.EntryId = hR_EmployeePyroll.EntryId;
			hR_EmployeePyroll_1.LastUpdated = hR_EmployeePyroll.LastUpdated;
			hR_EmployeePyroll_1.NetPay = hR_EmployeePyroll.NetPay;
			hR_EmployeePyroll_1.PeriodId = hR_EmployeePyroll.PeriodId;
			hR_EmployeePyroll_1.TicketsOnSalary = hR_EmployeePyroll.TicketsOnSalary;
			hR_EmployeePyroll_1.TotalAbsence = hR_EmployeePyroll.TotalAbsence;
			hR_EmployeePyroll_1.TotalAllowances = hR_EmployeePyroll.TotalAllowances;
			hR_EmployeePyroll_1.TotalDeductions = hR_EmployeePyroll.TotalDeductions;
			hR_EmployeePyroll_1.TotalOvertime = hR_EmployeePyroll.TotalOvertime;
			hR_EmployeePyroll_1.VacationsOnSalary = hR_EmployeePyroll.VacationsOnSalary;
			
			hR_EmployeePyrollRepository.Update(hR_EmployeePyroll_1);
		}
		#endregion
		
		#region Delete
		/// <summary>
		/// Only PayrollId is read from the argument before reloading and deleting the record.
		/// </summary>
		public virtual void Delete(HR_EmployeePyroll hR_EmployeePyroll)
		{
			HR_EmployeePyroll hR_EmployeePyroll_2 = hR_EmployeePyrollRepository.GetById(hR_EmployeePyroll.PayrollId);
			hR_EmployeePyrollRepository.Delete(hR_EmployeePyroll_2);
		}
		#endregion
		
		#region FK_SHR_EmployeePyroll_JEntry
		public virtual List<HR_EmployeePyroll> GetByEntry(int entryId)
		{
			return hR_EmployeePyrollRepository.GetByEntry(entryId);
		}
		#endregion
		
		#region FK_SHR_EmployeePyroll_HR_Employee
		/// <summary>
		/// Takes employeeId before companyId but passes them to the repository in the opposite
		/// order. Employee ids are strings.
		/// </summary>
		public virtual List<HR_EmployeePyroll> GetByHR_Employee(string employeeId, int companyId)
		{
			return hR_EmployeePyrollRepository.GetByHR_Employee(companyId, employeeId);
		}
		#endregion
		
		#region FK_SHR_EmployeePyroll_HR_PayrollPeriods
		public virtual List<HR_EmployeePyroll> GetByHR_PayrollPeriods(int periodId)
		{
			return hR_EmployeePyrollRepository.GetByHR_PayrollPeriods(periodId);
		}
		#endregion
		
		#region CommitChanges
		/// <summary>
		/// Persists staged changes of this service's repository only.
		/// </summary>
		public virtual void CommitChanges()
		{
			this.hR_EmployeePyrollRepository.CommitChanges();
		}
		#endregion
		
		
	} // end class
	#endregion
}
