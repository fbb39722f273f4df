/*
 * Declares the contract for CurrencyCost records, which have their own currencyCostId key and can
 * be listed by company or by currency, with condition queries, single and list writes, and
 * CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace Quamelor.DataAccess 
{
	public interface ICurrencyCostRepository
	{
		List<CurrencyCost> Find(string conditionString,params string[] attachedProperties) ;
		int FindCount(string conditionString) ;
		List<CurrencyCost> GetAll(params string[] attachedProperties) ;
		/// <summary>
		/// GetById needs no companyId: currencyCostId alone identifies a record, unlike the
		/// company-scoped keys of Bank or Box.
		/// </summary>
		CurrencyCost GetById(int  currencyCostId,params string[] attachedProperties) ;
		List<CurrencyCost> GetByCompany(int  companyId,params string[] attachedProperties) ;
		List<CurrencyCost> GetByCurrency(int  currencyId,params string[] attachedProperties) ;
		void Insert(CurrencyCost currencyCost ,params string[] attachedProperties) ;
		void Insert(List<CurrencyCost> currencyCostList ,params string[] attachedProperties) ;
		void Update(CurrencyCost currencyCost,params string[] attachedProperties) ;
		void Update(List<CurrencyCost> currencyCostList,params string[] attachedProperties) ;
		void Delete(CurrencyCost currencyCost) ;
		void Delete(List<CurrencyCost> currencyCostList) ;
		void Delete(string conditionString) ;
		void CommitChanges() ;
	}
}
