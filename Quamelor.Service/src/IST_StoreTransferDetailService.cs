/*
 * Declares the contract for ST_StoreTransferDetail lines, with reads, insert, update, delete, a
 * condition-string search, CommitChanges and the same lookup set as the store transaction detail
 * contract, except that it filters by parent transfer rather than parent transaction.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public interface IST_StoreTransferDetailService
	{
		List<ST_StoreTransferDetail> GetAll();
		ST_StoreTransferDetail GetById(int transferDetailId);
		List<ST_StoreTransferDetail> Find(string conditionString);
		void Insert(ST_StoreTransferDetail sT_StoreTransferDetail);
		void Update(ST_StoreTransferDetail sT_StoreTransferDetail);
		void Delete(ST_StoreTransferDetail sT_StoreTransferDetail);
		/// <summary>
		/// Account id is the only string key; the company-scoped lookups that follow put company id
		/// first.
		/// </summary>
		List<ST_StoreTransferDetail> GetByAccount(int companyId, string accountId);
		List<ST_StoreTransferDetail> GetByActivity(int companyId, int activityId);
		List<ST_StoreTransferDetail> GetByBranch(int companyId, int branchId);
		List<ST_StoreTransferDetail> GetByCompany(int companyId);
		List<ST_StoreTransferDetail> GetByCostCenter(int companyId, int costCenterId);
		List<ST_StoreTransferDetail> GetByFirstAnalysis(int companyId, int firstAnalysisId);
		List<ST_StoreTransferDetail> GetByProject(int companyId, int projectId);
		List<ST_StoreTransferDetail> GetBySecondAnalysis(int companyId, int secondAnalysisId);
		/// <summary>
		/// Item id first, then company id, unlike the lookups above.
		/// </summary>
		List<ST_StoreTransferDetail> GetByST_Item(int itemId, int companyId);
		List<ST_StoreTransferDetail> GetByST_ItemUnit(int itemUnitId);
		List<ST_StoreTransferDetail> GetByST_StoreTransfer(int transferId);
		void CommitChanges();
	}
}
