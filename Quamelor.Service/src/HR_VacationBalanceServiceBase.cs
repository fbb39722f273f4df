namespace Quamelor.Service
{
	using System;
	using System.Collections.Generic;
	using Quamelor.Entities;
	using Quamelor.DataAccess;

	/// <summary>
	/// Base class for HR_VacationBalanceService
	/// </summary>
	public abstract class HR_VacationBalanceServiceBase : IHR_VacationBalanceService
	{
		/// <summary>
		/// Created per instance. Commit through the same service object.
		/// </summary>
		protected IHR_VacationBalanceRepository hR_VacationBalanceRepository = new HR_VacationBalanceRepository();
		
	
		#region IHR_VacationBalanceService Members
		
		/// <summary>
		/// Gets all HR_VacationBalances
		/// </summary>
		/// <returns>HR_VacationBalance collection.</returns>
		public virtual List<HR_VacationBalance> GetAll()
		{
			return this.hR_VacationBalanceRepository.GetAll();
		}
		
		/// <summary>
		/// Gets the HR_VacationBalance by HR_VacationBalanceId
		/// </summary>
		/// <param name="vacationBalancesId">vacationBalancesId value</param>
		/// <returns>HR_VacationBalance object</returns>
		public virtual HR_VacationBalance GetById(int vacationBalancesId)
		{
			return this.hR_VacationBalanceRepository.GetById(vacationBalancesId);
		}
		
		/// <summary>
		/// Gets the HR_VacationBalances By Criteria
		/// </summary>
		/// <param name="conditionString">condition String</param>
		public virtual List<HR_VacationBalance> Find(string conditionString)
		{
			return this.hR_VacationBalanceRepository.Find(conditionString);
		}
		
		/// <summary>
		/// Inserts a HR_VacationBalance in HR_VacationBalances
		/// </summary>
		/// <param name="hR_VacationBalance">HR_VacationBalance object</param>
		public virtual void Insert(HR_VacationBalance hR_VacationBalance)
		{
			// CurrentBalance and StartBalance are copied as given. This layer computes neither
			// from the other.
			HR_VacationBalance addHR_VacationBalance = new HR_VacationBalance();
			addHR_VacationBalance.VacationBalancesId = hR_VacationBalance.VacationBalancesId;
			addHR_VacationBalance.CompanyId = hR_VacationBalance.CompanyId;
			addHR_VacationBalance.CurrentBalance = hR_VacationBalance.CurrentBalance;
			addHR_VacationBalance.EmployeeId = hR_VacationBalance.EmployeeId;
			addHR_VacationBalance.IsUsed = hR_VacationBalance.IsUsed;
			addHR_VacationBalance.MonthNo = hR_VacationBalance.MonthNo;
			addHR_VacationBalance.StartBalance = hR_VacationBalance.StartBalance;
			addHR_VacationBalance.YearNo = hR_VacationBalance.YearNo;
			this.hR_VacationBalanceRepository.Insert(addHR_VacationBalance);
		}
		
		/// <summary>
		/// Updates the HR_VacationBalance in HR_VacationBalances
		/// </summary>
		/// <param name="hR_VacationBalance">HR_VacationBalance object</param>
		public virtual void Update(HR_VacationBalance hR_VacationBalance)
		{
			// Looked up by VacationBalancesId. YearNo, MonthNo and both balances are then replaced
			// from the argument.
			HR_VacationBalance updateHR_VacationBalance = this.hR_VacationBalanceRepository.GetById(hR_VacationBalance.VacationBalancesId);
			updateHR_VacationBalance.VacationBalancesId = hR_VacationBalance.VacationBalancesId;
			updateHR_VacationBalance.CompanyId = hR_VacationBalance.CompanyId;
			updateHR_VacationBalance.CurrentBalance = hR_VacationBalance.CurrentBalance;
			updateHR_VacationBalance.EmployeeId = hR_VacationBalance.EmployeeId;
			updateHR_VacationBalance.IsUsed = hR_VacationBalance.IsUsed;
			updateHR_VacationBalance.MonthNo = hR_VacationBalance.MonthNo;
			updateHR_VacationBalance.StartBalance = hR_VacationBalance.StartBalance;
			updateHR_VacationBalance.YearNo = hR_VacationBalance.YearNo;
			this.hR_VacationBalanceRepository.Update(updateHR_VacationBalance);
		}
		
		/// <summary>
		/// Deletes the HR_VacationBalance in HR_VacationBalances
		/// </summary>
		/// <param name="hR_VacationBalance">HR_VacationBalance object</param>
		public virtual void Delete(HR_VacationBalance hR_VacationBalance)
		{
			// Only VacationBalancesId is read from the argument.
			HR_VacationBalance deleteHR_VacationBalance = this.hR_VacationBalanceRepository.GetById(hR_VacationBalance.VacationBalancesId);
			this.hR_VacationBalanceRepository.Delete(deleteHR_VacationBalance);
		}
		
		/// <summary>
		/// Gets HR_VacationBalances by Company.
		/// </summary>
		/// <param name="companyId">companyId value.</param>
		/// <returns>HR_VacationBalance collection.</returns>
		public virtual List<HR_VacationBalance> GetByCompany(int companyId)
		{
			return this.hR_VacationBalanceRepository.GetByCompany(companyId);
		}
		
		/// <summary>
		/// Gets HR_VacationBalances by HR_Employee.
		/// </summary>
		/// <param name="employeeId">employeeId value.</param>
		/// <param name="companyId">companyId value.</param>
		/// <returns>HR_VacationBalance collection.</returns>
		public virtual List<HR_VacationBalance> GetByHR_Employee(string employeeId, int companyId)
		{
			// The employee id is a string, and the repository takes (companyId, employeeId), the
			// reverse of this method's order.
			return this.hR_VacationBalanceRepository.GetByHR_Employee(companyId, employeeId);
		}
		
		/// <summary>
		/// Commits changes occured by SqlConmmandsin HR_VacationBalanceRepository.
		/// </summary>
		public virtual void CommitChanges()
		{
			this.hR_VacationBalanceRepository.CommitChanges();
		}
		
		#endregion
	}
}
