using Quamelor.DataAccess;
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	#region HR_PayrollPeriods
	/// <summary>
	/// Service base for payroll periods, keyed by PeriodId alone with no company id.
	/// </summary>
	public abstract class HR_PayrollPeriodsServiceBase: IHR_PayrollPeriodsService
	{
		protected IHR_PayrollPeriodsRepository hR_PayrollPeriodsRepository = new HR_PayrollPeriodsRepository();
		#region Select
		 public virtual List < HR_PayrollPeriods > GetAll()
		{
			return hR_PayrollPeriodsRepository.GetAll();		
		}
		
		public virtual HR_PayrollPeriods GetById(int periodId)
		{
			return hR_PayrollPeriodsRepository.GetById(periodId);
		}
		#endregion
		
		#region FindBy
		public virtual List < HR_PayrollPeriods > Find(string conditionString)
		{
			return hR_PayrollPeriodsRepository.Find(conditionString);
		}
		#endregion
		
		#region Insert
		/// <summary>
		/// TotalDays is copied as given, not computed from FromDate and ToDate, so keeping them
		/// consistent is up to the caller.
		/// </summary>
		public virtual void Insert(HR_PayrollPeriods hR_PayrollPeriods)
		{
			HR_PayrollPeriods hR_PayrollPeriods_0 = new HR_PayrollPeriods();
			hR_PayrollPeriods_0.PeriodId = hR_PayrollPeriods.PeriodId;
			hR_PayrollPeriods_0.FromDate = hR_PayrollPeriods.FromDate;
			hR_PayrollPeriods_0.MonthNo = hR_PayrollPeriods.MonthNo;
			hR_PayrollPeriods_0.ToDate = hR_PayrollPeriods.ToDate;
			hR_PayrollPeriods_0.TotalDays = hR_PayrollPeriods.TotalDays;
			hR_PayrollPeriods_0.YearNo = hR_PayrollPeriods.YearNo;
			
			hR_PayrollPeriodsRepository.Insert(hR_PayrollPeriods_0);
		}
		#endregion
		
		#region Update
		/// <summary>
		/// Replaces the stored period's dates, month, year and day count with the incoming values.
		/// </summary>
		public virtual void Update(HR_PayrollPeriods hR_PayrollPeriods)
		{
		
			HR_PayrollPeriods hR_PayrollPeriods_1 = hR_PayrollPeriodsRepository.GetById(hR_PayrollPeriods.PeriodId);
			hR_PayrollPeriods_1.PeriodId = hR_PayrollPeriods.PeriodId;
			hR_PayrollPeriods_1.FromDate = hR_PayrollPeriods.FromDate;
			hR_PayrollPeriods_1.MonthNo = hR_PayrollPeriods.MonthNo;
			hR_PayrollPeriods_1.ToDate = hR_PayrollPeriods.ToDate;
			hR_PayrollPeriods_1.TotalDays = hR_PayrollPeriods.TotalDays;
			hR_PayrollPeriods_1.YearNo = hR_PayrollPeriods.YearNo;
			
			hR_PayrollPeriodsRepository.Update(hR_PayrollPeriods_1);
		}
		#endregion
		
		#region Delete
		/// <summary>
		/// The argument supplies only PeriodId; the stored record is reloaded before it is deleted.
		/// </summary>
		public virtual void Delete(HR_PayrollPeriods hR_PayrollPeriods)
		{
			HR_PayrollPeriods hR_PayrollPeriods_2 = hR_PayrollPeriodsRepository.GetById(hR_PayrollPeriods.PeriodId);
			hR_PayrollPeriodsRepository.Delete(hR_PayrollPeriods_2);
		}
		#endregion
		
		#region CommitChanges
		public virtual void CommitChanges()
		{
			this.hR_PayrollPeriodsRepository.CommitChanges();
		}
		#endregion
		
		
	} // end class
	#endregion
}
