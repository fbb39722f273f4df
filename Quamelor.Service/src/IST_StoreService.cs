/*
 * Declares the contract for ST_Store records, where a store is keyed by company id then store id:
 * reads, insert, update, delete, condition-string search, a per-company lookup and CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public interface IST_StoreService
	{
		List<ST_Store> GetAll();
		ST_Store GetById(int companyId, int storeId);
		List<ST_Store> Find(string conditionString);
		void Insert(ST_Store sT_Store);
		void Update(ST_Store sT_Store);
		void Delete(ST_Store sT_Store);
		List<ST_Store> GetByCompany(int companyId);
		void CommitChanges();
	}
}
