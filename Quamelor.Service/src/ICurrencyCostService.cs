/*
 * Contract for currency costs fetched by a single id, with CRUD, commit and lists by company or
 * currency.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface ICurrencyCostService
	{
		List<CurrencyCost> GetAll();
		
		/// <summary>
		/// A single currencyCostId identifies a record, without company or currency.
		/// </summary>
		CurrencyCost GetById(int currencyCostId);
		
		List<CurrencyCost> Find(string conditionString);
		
		void Insert(CurrencyCost currencyCost);
		
		void Update(CurrencyCost currencyCost);
		
		void Delete(CurrencyCost currencyCost);
		
		List<CurrencyCost> GetByCompany(int companyId);
		
		List<CurrencyCost> GetByCurrency(int currencyId);
		
		void CommitChanges();
		
	}
}
