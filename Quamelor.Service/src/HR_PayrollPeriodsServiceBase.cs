/*
 * Passes reads for HR_PayrollPeriods straight to its own repository and builds the entity for each
 * write. Insert copies the period fields into a new object. Update and Delete reload the period by
 * PeriodId and act on the loaded instance. CommitChanges goes to that same repository object.
 */
using Quamelor.DataAccess;
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	#region HR_PayrollPeriods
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
		/// FromDate, ToDate and TotalDays are copied independently. Nothing here checks that
		/// TotalDays matches the date range, or that MonthNo and YearNo agree with FromDate.
		/// </summary>
		public virtual void Insert(HR_PayrollPeriods hR_PayrollPeriods)
		{
			HR_PayrollPeriods addHR_PayrollPeriods = new HR_PayrollPeriods();
			addHR_PayrollPeriods.PeriodId = hR_PayrollPeriods.PeriodId;
			addHR_PayrollPeriods.FromDate = hR_PayrollPeriods.FromDate;
			addHR_PayrollPeriods.MonthNo = hR_PayrollPeriods.MonthNo;
			addHR_PayrollPeriods.ToDate = hR_PayrollPeriods.ToDate;
			addHR_PayrollPeriods.TotalDays = hR_PayrollPeriods.TotalDays;
			addHR_PayrollPeriods.YearNo = hR_PayrollPeriods.YearNo;
			
			hR_PayrollPeriodsRepository.Insert(addHR_PayrollPeriods);
		}
		#endregion
		
		#region Update
		/// <summary>
		/// All six fields are overwritten from the argument, so it must hold the complete period.
		/// If GetById returns null for an unknown PeriodId, the first assignment throws
		/// NullReferenceException.
		/// </summary>
		public virtual void Update(HR_PayrollPeriods hR_PayrollPeriods)
		{
		
			HR_PayrollPeriods updateHR_PayrollPeriods = hR_PayrollPeriodsRepository.GetById(hR_PayrollPeriods.PeriodId);
			updateHR_PayrollPeriods.PeriodId = hR_PayrollPeriods.PeriodId;
			updateHR_PayrollPeriods.FromDate = hR_PayrollPeriods.FromDate;
			updateHR_PayrollPeriods.MonthNo = hR_PayrollPeriods.MonthNo;
			updateHR_PayrollPeriods.ToDate = hR_PayrollPeriods.ToDate;
			updateHR_PayrollPeriods.TotalDays = hR_PayrollPeriods.TotalDays;
			updateHR_PayrollPeriods.YearNo = hR_PayrollPeriods.YearNo;
			
			hR_PayrollPeriodsRepository.Update(updateHR_PayrollPeriods);
		}
		#endregion
		
		#region Delete
		/// <summary>
		/// Only PeriodId is taken from the argument; the object deleted is the one reloaded from
		/// the repository.
		/// </summary>
		public virtual void Delete(HR_PayrollPeriods hR_PayrollPeriods)
		{
			HR_PayrollPeriods deleteHR_PayrollPeriods = hR_PayrollPeriodsRepository.GetById(hR_PayrollPeriods.PeriodId);
			hR_PayrollPeriodsRepository.Delete(deleteHR_PayrollPeriods);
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
