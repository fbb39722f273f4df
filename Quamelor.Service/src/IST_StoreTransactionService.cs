/*
 * Declares the contract for ST_StoreTransaction records: reads, insert, update, delete, a
 * condition-string search, lookups by company, store or transaction type, and a separate
 * CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public interface IST_StoreTransactionService
	{
		List<ST_StoreTransaction> GetAll();
		ST_StoreTransaction GetById(int transactionId);
		List<ST_StoreTransaction> Find(string conditionString);
		void Insert(ST_StoreTransaction sT_StoreTransaction);
		void Update(ST_StoreTransaction sT_StoreTransaction);
		void Delete(ST_StoreTransaction sT_StoreTransaction);
		List<ST_StoreTransaction> GetByCompany(int companyId);
		/// <summary>
		/// Takes store id before company id, the opposite of GetByST_Store in the store transfer
		/// and item stock services.
		/// </summary>
		List<ST_StoreTransaction> GetByST_Store(int storeId, int companyId);
		List<ST_StoreTransaction> GetByST_TransactionType(int transactionTypeId);
		void CommitChanges();
	}
}
