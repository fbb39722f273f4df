/*
 * Declares the contract for ST_ItemCostPrice records: reads, a search by condition string, insert,
 * update, delete, filtered lookups and a separate CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public interface IST_ItemCostPriceService
	{
		List<ST_ItemCostPrice> GetAll();
		ST_ItemCostPrice GetById(int itemCostPriceId);
		List<ST_ItemCostPrice> Find(string conditionString);
		void Insert(ST_ItemCostPrice sT_ItemCostPrice);
		void Update(ST_ItemCostPrice sT_ItemCostPrice);
		void Delete(ST_ItemCostPrice sT_ItemCostPrice);
		List<ST_ItemCostPrice> GetByCompany(int companyId);
		List<ST_ItemCostPrice> GetByFiscalYear(int fiscalYearId);
		/// <summary>
		/// Takes item id first, while GetByST_Store takes company id first; all are int, so swapped
		/// arguments compile unnoticed.
		/// </summary>
		List<ST_ItemCostPrice> GetByST_Item(int itemId, int companyId);
		List<ST_ItemCostPrice> GetByST_Store(int companyId, int storeId);
		void CommitChanges();
	}
}
