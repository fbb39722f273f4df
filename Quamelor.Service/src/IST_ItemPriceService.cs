/*
 * Declares the contract for ST_ItemPrice records: reads, insert, update, delete, a
 * condition-string search, lookups by price type, item or unit, and a separate CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public interface IST_ItemPriceService
	{
		List<ST_ItemPrice> GetAll();
		/// <summary>
		/// A price is identified by four ints in the order company, item, price type, unit; the
		/// compiler cannot catch a misordered call.
		/// </summary>
		ST_ItemPrice GetById(int companyId, int itemId, int priceTypeId, int unitId);
		List<ST_ItemPrice> Find(string conditionString);
		void Insert(ST_ItemPrice sT_ItemPrice);
		void Update(ST_ItemPrice sT_ItemPrice);
		void Delete(ST_ItemPrice sT_ItemPrice);
		List<ST_ItemPrice> GetByPriceType(int companyId, int priceTypeId);
		List<ST_ItemPrice> GetByST_Item(int itemId, int companyId);
		List<ST_ItemPrice> GetByST_ItemUnit(int itemUnitId);
		void CommitChanges();
	}
}
