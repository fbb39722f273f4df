/*
 * Contract for activity balances keyed by activity, company, currency and fiscal year, offering
 * CRUD, commit and filtered lists.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface IActivityBalanceService
	{
		List<ActivityBalance> GetAll();
		
		ActivityBalance GetById(int activityId, int companyId, int currencyId, int fiscalYearId);
		
		List<ActivityBalance> Find(string conditionString);
		
		void Insert(ActivityBalance activityBalance);
		
		void Update(ActivityBalance activityBalance);
		
		void Delete(ActivityBalance activityBalance);
		
		/// <summary>
		/// The activity lookup also needs companyId, while currency and fiscal-year lookups take
		/// only their own id.
		/// </summary>
		List<ActivityBalance> GetByActivity(int activityId, int companyId);
		
		List<ActivityBalance> GetByCompany(int companyId);
		
		List<ActivityBalance> GetByCurrency(int currencyId);
		
		List<ActivityBalance> GetByFiscalYear(int fiscalYearId);
		
		void CommitChanges();
		
	}
}
