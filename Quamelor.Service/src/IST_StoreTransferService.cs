/*
 * Declares the contract for ST_StoreTransfer records: reads, insert, update, delete, a
 * condition-string search, lookups by company, by company and store, or by transaction type, and a
 * separate CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public interface IST_StoreTransferService
	{
		List<ST_StoreTransfer> GetAll();
		ST_StoreTransfer GetById(int transferId);
		List<ST_StoreTransfer> Find(string conditionString);
		void Insert(ST_StoreTransfer sT_StoreTransfer);
		void Update(ST_StoreTransfer sT_StoreTransfer);
		void Delete(ST_StoreTransfer sT_StoreTransfer);
		List<ST_StoreTransfer> GetByCompany(int companyId);
		List<ST_StoreTransfer> GetByST_Store(int companyId, int storeId);
		/// <summary>
		/// Filters by transaction type id alone, without a company id.
		/// </summary>
		List<ST_StoreTransfer> GetByST_TransactionType(int transactionTypeId);
		void CommitChanges();
	}
}
