/*
 * Serves company settings through a repository that the service creates for itself. Reads go
 * straight to the repository. Insert copies the caller's fields onto a new entity. Update and
 * Delete first fetch the stored entity by CompanyId and then act on that fetched instance, so the
 * argument only supplies values. No write method commits, so callers follow their Insert, Update
 * or Delete calls with CommitChanges.
 */
using Quamelor.DataAccess;
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public abstract class CompanySettingServiceBase : ICompanySettingService
	{
		/// <summary>
		/// Each service instance builds its own repository here; because the field is protected and
		/// writable, a derived class may replace it.
		/// </summary>
		protected ICompanySettingRepository companySettingRepository = new CompanySettingRepository();
		
		public virtual List<CompanySetting> GetAll()
		{
			return companySettingRepository.GetAll();
		}
		
		public virtual CompanySetting GetById(int companyId)
		{
			return companySettingRepository.GetById(companyId);
		}
		
		public virtual List<CompanySetting> Find(string conditionString)
		{
			return companySettingRepository.Find(conditionString);
		}
		
		public virtual void Insert(CompanySetting companySetting)
		{
		    // Only these five properties reach the repository; anything else set on the argument
		    // keeps the new object's defaults.
		    CompanySetting newCompanySetting = new CompanySetting();
			newCompanySetting.CompanyId = companySetting.CompanyId;
			newCompanySetting.ArbahAccountId = companySetting.ArbahAccountId;
			newCompanySetting.AutoPost = companySetting.AutoPost;
			newCompanySetting.CurrencyDiffAccountId = companySetting.CurrencyDiffAccountId;
			newCompanySetting.LocalCurrencyId = companySetting.LocalCurrencyId;
			this.companySettingRepository.Insert(newCompanySetting);		}
		
		public virtual void Update(CompanySetting companySetting)
		{
		    // If GetById returns null for an unknown CompanyId, the assignments below throw
		    // NullReferenceException.
		    CompanySetting tempCompanySetting = companySettingRepository.GetById(companySetting.CompanyId);
			tempCompanySetting.CompanyId = companySetting.CompanyId;
			tempCompanySetting.ArbahAccountId = companySetting.ArbahAccountId;
			tempCompanySetting.AutoPost = companySetting.AutoPost;
			tempCompanySetting.CurrencyDiffAccountId = companySetting.CurrencyDiffAccountId;
			tempCompanySetting.LocalCurrencyId = companySetting.LocalCurrencyId;
			this.companySettingRepository.Update(tempCompanySetting);		}
		
		public virtual void Delete(CompanySetting companySetting)
		{
		    // Only the argument's CompanyId is used; the fetched instance is what gets deleted.
		    CompanySetting tempCompanySetting = companySettingRepository.GetById(companySetting.CompanyId);
			this.companySettingRepository.Delete(tempCompanySetting);		}
		
		public virtual List<CompanySetting> GetByAccount(int companyId, string accountId)
		{
		    // The repository takes accountId before companyId, the reverse of this method's
		    // parameter order.
		    return companySettingRepository.GetByAccount(accountId, companyId);		}
		
		public virtual List<CompanySetting> GetByCompany(int companyId)
		{
		    return companySettingRepository.GetByCompany(companyId);		}
		
		public virtual List<CompanySetting> GetByCurrency(int currencyId)
		{
		    return companySettingRepository.GetByCurrency(currencyId);		}
		
		public virtual void CommitChanges()
		{
			this.companySettingRepository.CommitChanges();
		}
	}
}
