/*
 * Declares the contract for ST_TransactionType records, keyed by a single transaction type id,
 * with reads, insert, update, delete, a condition-string search and a separate CommitChanges; it
 * has no filtered lookups.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public interface IST_TransactionTypeService
	{
		List<ST_TransactionType> GetAll();
		ST_TransactionType GetById(int transactionTypeId);
		List<ST_TransactionType> Find(string conditionString);
		void Insert(ST_TransactionType sT_TransactionType);
		void Update(ST_TransactionType sT_TransactionType);
		void Delete(ST_TransactionType sT_TransactionType);
		void CommitChanges();
	}
}
