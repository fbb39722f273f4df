/*
 * Declares the contract for ST_ItemTransferDetail records: reads, insert, update, delete, a
 * condition-string search, lookups by item, parent transfer or unit, and a separate CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public interface IST_ItemTransferDetailService
	{
		List<ST_ItemTransferDetail> GetAll();
		ST_ItemTransferDetail GetById(int transferDetailId);
		List<ST_ItemTransferDetail> Find(string conditionString);
		void Insert(ST_ItemTransferDetail sT_ItemTransferDetail);
		void Update(ST_ItemTransferDetail sT_ItemTransferDetail);
		void Delete(ST_ItemTransferDetail sT_ItemTransferDetail);
		List<ST_ItemTransferDetail> GetByST_Item(int itemId, int companyId);
		/// <summary>
		/// Takes a transferId, the same key name that IST_ItemTransferService.GetById uses.
		/// </summary>
		List<ST_ItemTransferDetail> GetByST_ItemTransfer(int transferId);
		List<ST_ItemTransferDetail> GetByST_ItemUnit(int itemUnitId);
		void CommitChanges();
	}
}
