/*
 * Declares the contract for ST_ItemDamage records: reads, a condition-string search, insert,
 * update, delete, lookups by company or by company and store, and a separate CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public interface IST_ItemDamageService
	{
		List<ST_ItemDamage> GetAll();
		ST_ItemDamage GetById(int itemDamageId);
		List<ST_ItemDamage> Find(string conditionString);
		void Insert(ST_ItemDamage sT_ItemDamage);
		void Update(ST_ItemDamage sT_ItemDamage);
		void Delete(ST_ItemDamage sT_ItemDamage);
		List<ST_ItemDamage> GetByCompany(int companyId);
		List<ST_ItemDamage> GetByST_Store(int companyId, int storeId);
		void CommitChanges();
	}
}
