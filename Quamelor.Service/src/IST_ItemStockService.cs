/*
 * Declares the contract for ST_ItemStock records: reads, insert, update, delete, a
 * condition-string search, lookups by company, fiscal year, item, unit or store, and a separate
 * CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public interface IST_ItemStockService
	{
		List<ST_ItemStock> GetAll();
		ST_ItemStock GetById(int itemStockId);
		List<ST_ItemStock> Find(string conditionString);
		void Insert(ST_ItemStock sT_ItemStock);
		void Update(ST_ItemStock sT_ItemStock);
		void Delete(ST_ItemStock sT_ItemStock);
		List<ST_ItemStock> GetByCompany(int companyId);
		List<ST_ItemStock> GetByFiscalYear(int fiscalYearId);
		/// <summary>
		/// Item id precedes company id here, the reverse of GetByST_Store below.
		/// </summary>
		List<ST_ItemStock> GetByST_Item(int itemId, int companyId);
		List<ST_ItemStock> GetByST_ItemUnit(int itemUnitId);
		List<ST_ItemStock> GetByST_Store(int companyId, int storeId);
		void CommitChanges();
	}
}
