/*
 * Declares the contract for CompanySetting records, which GetById finds by companyId alone, with
 * lookups by currency-difference account, by company or by local currency, plus condition queries,
 * single and list writes, and CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace Quamelor.DataAccess 
{
	public interface ICompanySettingRepository
	{
		List<CompanySetting> Find(string conditionString,params string[] attachedProperties) ;
		int FindCount(string conditionString) ;
		List<CompanySetting> GetAll(params string[] attachedProperties) ;
		CompanySetting GetById(int  companyId,params string[] attachedProperties) ;
		/// <summary>
		/// The account id is a string and comes before companyId.
		/// </summary>
		List<CompanySetting> GetByAccount(string  currencyDiffAccountId,int  companyId,params string[] attachedProperties) ;
		List<CompanySetting> GetByCompany(int  companyId,params string[] attachedProperties) ;
		/// <summary>
		/// GetByCurrency takes only localCurrencyId and no companyId, so its list is not narrowed
		/// by any company argument.
		/// </summary>
		List<CompanySetting> GetByCurrency(int  localCurrencyId,params string[] attachedProperties) ;
		void Insert(CompanySetting companySetting ,params string[] attachedProperties) ;
		void Insert(List<CompanySetting> companySettingList ,params string[] attachedProperties) ;
		void Update(CompanySetting companySetting,params string[] attachedProperties) ;
		void Update(List<CompanySetting> companySettingList,params string[] attachedProperties) ;
		void Delete(CompanySetting companySetting) ;
		void Delete(List<CompanySetting> companySettingList) ;
		void Delete(string conditionString) ;
		void CommitChanges() ;
	}
}
