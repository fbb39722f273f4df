/*
 * Declares the contract for ST_StoreTransactionDetail lines: reads, insert, update, delete, a
 * condition-string search, a separate CommitChanges, and lookups by account, activity, branch,
 * cost center, first or second analysis, project, item, unit or parent transaction.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public interface IST_StoreTransactionDetailService
	{
		List<ST_StoreTransactionDetail> GetAll();
		ST_StoreTransactionDetail GetById(int transactionDetailId);
		List<ST_StoreTransactionDetail> Find(string conditionString);
		void Insert(ST_StoreTransactionDetail sT_StoreTransactionDetail);
		void Update(ST_StoreTransactionDetail sT_StoreTransactionDetail);
		void Delete(ST_StoreTransactionDetail sT_StoreTransactionDetail);
		/// <summary>
		/// Account id is a string while every other key here is an int; the lookups from here
		/// through GetBySecondAnalysis all take company id first.
		/// </summary>
		List<ST_StoreTransactionDetail> GetByAccount(int companyId, string accountId);
		List<ST_StoreTransactionDetail> GetByActivity(int companyId, int activityId);
		List<ST_StoreTransactionDetail> GetByBranch(int companyId, int branchId);
		List<ST_StoreTransactionDetail> GetByCompany(int companyId);
		List<ST_StoreTransactionDetail> GetByCostCenter(int companyId, int costCenterId);
		List<ST_StoreTransactionDetail> GetByFirstAnalysis(int companyId, int firstAnalysisId);
		List<ST_StoreTransactionDetail> GetByProject(int companyId, int projectId);
		List<ST_StoreTransactionDetail> GetBySecondAnalysis(int companyId, int secondAnalysisId);
		/// <summary>
		/// Reverses that order: item id comes first, then company id.
		/// </summary>
		List<ST_StoreTransactionDetail> GetByST_Item(int itemId, int companyId);
		List<ST_StoreTransactionDetail> GetByST_ItemUnit(int itemUnitId);
		List<ST_StoreTransactionDetail> GetByST_StoreTransaction(int transactionId);
		void CommitChanges();
	}
}
