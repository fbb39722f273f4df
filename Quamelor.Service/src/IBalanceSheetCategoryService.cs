/*
 * Contract for balance sheet categories: CRUD and commit by a single category id, plus listing per
 * company.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface IBalanceSheetCategoryService
	{
		List<BalanceSheetCategory> GetAll();
		
		/// <summary>
		/// A category is fetched by one integer id alone, although categories can also be listed
		/// per company.
		/// </summary>
		BalanceSheetCategory GetById(int bSCategoryId);
		
		List<BalanceSheetCategory> Find(string conditionString);
		
		void Insert(BalanceSheetCategory balanceSheetCategory);
		
		void Update(BalanceSheetCategory balanceSheetCategory);
		
		void Delete(BalanceSheetCategory balanceSheetCategory);
		
		List<BalanceSheetCategory> GetByCompany(int companyId);
		
		void CommitChanges();
		
	}
}
