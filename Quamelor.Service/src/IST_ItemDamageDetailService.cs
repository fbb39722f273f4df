/*
 * Declares the contract for ST_ItemDamageDetail records: reads, a condition-string search, insert,
 * update, delete, lookups by item, parent damage record or unit, and a separate CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public interface IST_ItemDamageDetailService
	{
		List<ST_ItemDamageDetail> GetAll();
		ST_ItemDamageDetail GetById(int itemDamageDetailId);
		List<ST_ItemDamageDetail> Find(string conditionString);
		void Insert(ST_ItemDamageDetail sT_ItemDamageDetail);
		void Update(ST_ItemDamageDetail sT_ItemDamageDetail);
		void Delete(ST_ItemDamageDetail sT_ItemDamageDetail);
		List<ST_ItemDamageDetail> GetByST_Item(int itemId, int companyId);
		/// <summary>
		/// Filters by the parent damage record's id alone, with no company id, unlike GetByST_Item.
		/// </summary>
		List<ST_ItemDamageDetail> GetByST_ItemDamage(int itemDamageId);
		List<ST_ItemDamageDetail> GetByST_ItemUnit(int itemUnitId);
		void CommitChanges();
	}
}
