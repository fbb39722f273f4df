/*
 * Contract for company settings keyed by companyId, with CRUD, commit and lists by account,
 * company or currency; CompanySettingServiceBase implements it.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface ICompanySettingService
	{
		List<CompanySetting> GetAll();
		
		CompanySetting GetById(int companyId);
		
		List<CompanySetting> Find(string conditionString);
		
		void Insert(CompanySetting companySetting);
		
		void Update(CompanySetting companySetting);
		
		void Delete(CompanySetting companySetting);
		
		/// <summary>
		/// Callers pass companyId first; the base implementation reorders the two values for its
		/// repository.
		/// </summary>
		List<CompanySetting> GetByAccount(int companyId, string accountId);
		
		List<CompanySetting> GetByCompany(int companyId);
		
		List<CompanySetting> GetByCurrency(int currencyId);
		
		void CommitChanges();
		
	}
}
