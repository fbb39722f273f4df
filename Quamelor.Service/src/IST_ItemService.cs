/*
 * Declares the contract for ST_Item records: reads, insert, update, delete, a condition-string
 * search, lookups by company, item class, item group or unit, and a separate CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public interface IST_ItemService
	{
		List<ST_Item> GetAll();
		/// <summary>
		/// An item is identified by company id then item id.
		/// </summary>
		ST_Item GetById(int companyId, int itemId);
		List<ST_Item> Find(string conditionString);
		void Insert(ST_Item sT_Item);
		void Update(ST_Item sT_Item);
		void Delete(ST_Item sT_Item);
		List<ST_Item> GetByCompany(int companyId);
		List<ST_Item> GetByST_ItemClass(int itemClassId);
		List<ST_Item> GetByST_ItemGroup(int companyId, int itemGroupId);
		List<ST_Item> GetByST_ItemUnit(int itemUnitId);
		void CommitChanges();
	}
}
