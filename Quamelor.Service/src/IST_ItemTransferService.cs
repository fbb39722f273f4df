/*
 * Declares the contract for ST_ItemTransfer records: reads, insert, update, delete, a
 * condition-string search, lookups by company or by company and store, and a separate
 * CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public interface IST_ItemTransferService
	{
		List<ST_ItemTransfer> GetAll();
		ST_ItemTransfer GetById(int transferId);
		List<ST_ItemTransfer> Find(string conditionString);
		void Insert(ST_ItemTransfer sT_ItemTransfer);
		void Update(ST_ItemTransfer sT_ItemTransfer);
		void Delete(ST_ItemTransfer sT_ItemTransfer);
		List<ST_ItemTransfer> GetByCompany(int companyId);
		List<ST_ItemTransfer> GetByST_Store(int companyId, int storeId);
		void CommitChanges();
	}
}
