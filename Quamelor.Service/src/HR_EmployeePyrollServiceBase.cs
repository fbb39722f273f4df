/*
 * Forwards reads and lookups for HR_EmployeePyroll records straight to a repository, and builds
 * the entity that each write hands to it. Insert builds a new object from the caller's values.
 * Update and Delete first reload the record by PayrollId and then act on that loaded instance.
 * Each service instance sets up its own repository in a field initializer, and CommitChanges calls
 * that same repository object, so a commit on another service instance goes to a different
 * repository.
 */
using Quamelor.DataAccess;
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	#region HR_EmployeePyroll
	public abstract class HR_EmployeePyrollServiceBase: IHR_EmployeePyrollService
	{
		/// <summary>
		/// Protected and not readonly, so a subclass may swap in another
		/// IHR_EmployeePyrollRepository; otherwise each service object gets its own new
		/// HR_EmployeePyrollRepository.
		/// </summary>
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
		/// <summary>
		/// The condition text reaches the repository unchanged; nothing here checks or alters it,
		/// so it must be in whatever form the repository's Find accepts.
		/// </summary>
		public virtual List < HR_EmployeePyroll > Find(string conditionString)
		{
			return hR_EmployeePyrollRepository.Find(conditionString);
		}
		#endregion
		
		#region Insert
		/// <summary>
		/// Copies the listed properties one by one into a new entity, so the repository never
		/// receives the caller's own object, and any property not listed here stays at its default.
		/// A null argument throws NullReferenceException on the first property read.
		/// </summary>
		public virtual void Insert(HR_EmployeePyroll hR_EmployeePyroll)
		{
			HR_EmployeePyroll addHR_EmployeePyroll = new HR_EmployeePyroll();
			addHR_EmployeePyroll.PayrollId = hR_EmployeePyroll.PayrollId;
			addHR_EmployeePyroll.AbsenceDays = hR_EmployeePyroll.AbsenceDays;
			addHR_EmployeePyroll.AttendenceDays = hR_EmployeePyroll.AttendenceDays;
			addHR_EmployeePyroll.BasicSalary = hR_EmployeePyroll.BasicSalary;
			addHR_EmployeePyroll.CompanyId = hR_EmployeePyroll.CompanyId;
			addHR_EmployeePyroll.Created = hR_EmployeePyroll.Created;
			addHR_EmployeePyroll.EmployeeId = hR_EmployeePyroll.EmployeeId;
			addHR_EmployeePyroll.EntryId = hR_EmployeePyroll.EntryId;
			addHR_EmployeePyroll.LastUpdated = hR_EmployeePyroll.LastUpdated;
			addHR_EmployeePyroll.NetPay = hR_EmployeePyroll.NetPay;
			addHR_EmployeePyroll.PeriodId = hR_EmployeePyroll.PeriodId;
			addHR_EmployeePyroll.TicketsOnSalary = hR_EmployeePyroll.TicketsOnSalary;
			addHR_EmployeePyroll.TotalAbsence = hR_EmployeePyroll.TotalAbsence;
			addHR_EmployeePyroll.TotalAllowances = hR_EmployeePyroll.TotalAllowances;
			addHR_EmployeePyroll.TotalDeductions = hR_EmployeePyroll.TotalDeductions;
			addHR_EmployeePyroll.TotalOvertime = hR_EmployeePyroll.TotalOvertime;
			addHR_EmployeePyroll.VacationsOnSalary = hR_EmployeePyroll.VacationsOnSalary;
			
			hR_EmployeePyrollRepository.Insert(addHR_EmployeePyroll);
		}
		#endregion
		
		#region Update
		/// <summary>
		/// Every listed field is overwritten from the argument, including Created and LastUpdated,
		/// so the argument must carry the full record. A caller that sets only NetPay still
		/// replaces every other loaded value with whatever the argument holds, defaults included.
		/// If GetById returns null for an unknown PayrollId, the first assignment throws
		/// NullReferenceException.
		/// </summary>
		public virtual void Update(HR_EmployeePyroll hR_EmployeePyroll)
		{
		
			HR_EmployeePyroll updateHR_EmployeePyroll = hR_EmployeePyrollRepository.GetById(hR_EmployeePyroll.PayrollId);
			updateHR_EmployeePyroll.PayrollId = hR_EmployeePyroll.PayrollId;
			updateHR_EmployeePyroll.AbsenceDays = hR_EmployeePyroll.AbsenceDays;
			updateHR_EmployeePyroll.AttendenceDays = hR_EmployeePyroll.AttendenceDays;
			updateHR_EmployeePyroll.BasicSalary = hR_EmployeePyroll.BasicSalary;
			updateHR_EmployeePyroll.CompanyId = hR_EmployeePyroll.CompanyId;
			updateHR_EmployeePyroll.Created = hR_EmployeePyroll.Created;
			updateHR_EmployeePyroll.EmployeeId = hR_EmployeePyroll.EmployeeId;
			updateHR_EmployeePyroll.EntryId = hR_EmployeePyroll.EntryId;
			updateHR_EmployeePyroll.LastUpdated = hR_EmployeePyroll.LastUpdated;
			updateHR_EmployeePyroll.NetPay = hR_EmployeePyroll.NetPay;
			updateHR_EmployeePyroll.PeriodId = hR_EmployeePyroll.PeriodId;
			updateHR_EmployeePyroll.TicketsOnSalary = hR_EmployeePyroll.TicketsOnSalary;
			updateHR_EmployeePyroll.TotalAbsence = hR_EmployeePyroll.TotalAbsence;
			updateHR_EmployeePyroll.TotalAllowances = hR_EmployeePyroll.TotalAllowances;
			updateHR_EmployeePyroll.TotalDeductions = hR_EmployeePyroll.TotalDeductions;
			updateHR_EmployeePyroll.TotalOvertime = hR_EmployeePyroll.TotalOvertime;
			updateHR_EmployeePyroll.VacationsOnSalary = hR_EmployeePyroll.VacationsOnSalary;
			
			hR_EmployeePyrollRepository.Update(updateHR_EmployeePyroll);
		}
		#endregion
		
		#region Delete
		/// <summary>
		/// Only PayrollId is read from the argument; the record passed to Delete is the one the
		/// repository returns for that id.
		/// </summary>
		public virtual void Delete(HR_EmployeePyroll hR_EmployeePyroll)
		{
			HR_EmployeePyroll deleteHR_EmployeePyroll = hR_EmployeePyrollRepository.GetById(hR_EmployeePyroll.PayrollId);
			hR_EmployeePyrollRepository.Delete(deleteHR_EmployeePyroll);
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
		/// The two arguments reach the repository in reverse order, with companyId first, so a
		/// change to either signature must keep this mapping in step.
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
		public virtual void CommitChanges()
		{
			this.hR_EmployeePyrollRepository.CommitChanges();
		}
		#endregion
		
		
	} // end class
	#endregion
}
