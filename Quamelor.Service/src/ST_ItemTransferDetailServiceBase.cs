/*
 * Forwards item transfer detail lines to one repository, keyed by transferDetailId alone. Lines
 * can be listed by item within a company, by parent transfer and by item unit. Insert copies seven
 * values into a new ST_ItemTransferDetail. Update loads the stored line by id, overwrites the same
 * seven values and hands it back, and Delete removes the loaded line. CostPrice and Quantity are
 * copied as given, with no amount derived from them here, and CommitChanges is a separate call.
 */
namespace Quamelor.Service
{
	using System.Collections.Generic;

	using Quamelor.DataAccess;
	using Quamelor.Entities;

	/// <summary>
	/// This object represents the properties and methods of a ST_ItemTransferDetail.
	/// </summary>
	public abstract class ST_ItemTransferDetailServiceBase : IST_ItemTransferDetailService
	{
		public virtual List<ST_ItemTransferDetail> GetAll()
		{
			return sT_ItemTransferDetailRepository.GetAll();
		}

		public virtual ST_ItemTransferDetail GetById(int transferDetailId)
		{
			return sT_ItemTransferDetailRepository.GetById(transferDetailId);
		}

		public virtual List<ST_ItemTransferDetail> Find(string conditionString)
		{
			return sT_ItemTransferDetailRepository.Find(conditionString);
		}

		public virtual void Insert(ST_ItemTransferDetail sT_ItemTransferDetail)
		{
			// The repository gets this new instance, not the caller's, so later edits to the
			// argument do not reach the inserted line.
			ST_ItemTransferDetail _sT_ItemTransferDetail = new ST_ItemTransferDetail();
			_sT_ItemTransferDetail.TransferDetailId = sT_ItemTransferDetail.TransferDetailId;
			_sT_ItemTransferDetail.CompanyId = sT_ItemTransferDetail.CompanyId;
			_sT_ItemTransferDetail.CostPrice = sT_ItemTransferDetail.CostPrice;
			_sT_ItemTransferDetail.ItemId = sT_ItemTransferDetail.ItemId;
			_sT_ItemTransferDetail.Quantity = sT_ItemTransferDetail.Quantity;
			_sT_ItemTransferDetail.TransferId = sT_ItemTransferDetail.TransferId;
			_sT_ItemTransferDetail.UnitId = sT_ItemTransferDetail.UnitId;
			sT_ItemTransferDetailRepository.Insert(_sT_ItemTransferDetail);
		}

		public virtual void Update(ST_ItemTransferDetail sT_ItemTransferDetail)
		{
			// TransferId, ItemId and CompanyId are overwritten along with the rest, so an update
			// can move the line to another transfer or item. A null lookup result makes the next
			// assignment throw.
			ST_ItemTransferDetail _sT_ItemTransferDetail = sT_ItemTransferDetailRepository.GetById(sT_ItemTransferDetail.TransferDetailId);
			_sT_ItemTransferDetail.TransferDetailId = sT_ItemTransferDetail.TransferDetailId;
			_sT_ItemTransferDetail.CompanyId = sT_ItemTransferDetail.CompanyId;
			_sT_ItemTransferDetail.CostPrice = sT_ItemTransferDetail.CostPrice;
			_sT_ItemTransferDetail.ItemId = sT_ItemTransferDetail.ItemId;
			_sT_ItemTransferDetail.Quantity = sT_ItemTransferDetail.Quantity;
			_sT_ItemTransferDetail.TransferId = sT_ItemTransferDetail.TransferId;
			_sT_ItemTransferDetail.UnitId = sT_ItemTransferDetail.UnitId;
			sT_ItemTransferDetailRepository.Update(_sT_ItemTransferDetail);
		}

		public virtual void Delete(ST_ItemTransferDetail sT_ItemTransferDetail)
		{
			// Only TransferDetailId is read from the argument, and the loaded line is removed.
			ST_ItemTransferDetail _sT_ItemTransferDetail = sT_ItemTransferDetailRepository.GetById(sT_ItemTransferDetail.TransferDetailId);
			sT_ItemTransferDetailRepository.Delete(_sT_ItemTransferDetail);
		}

		public virtual List<ST_ItemTransferDetail> GetByST_Item(int itemId, int companyId)
		{
			// The order is reversed for the repository: GetByST_Item(20, 1) calls it with (1, 20).
			return sT_ItemTransferDetailRepository.GetByST_Item(companyId, itemId);
		}

		public virtual List<ST_ItemTransferDetail> GetByST_ItemTransfer(int transferId)
		{
			// This listing takes only the transfer id, so the service adds no company filter.
			return sT_ItemTransferDetailRepository.GetByST_ItemTransfer(transferId);
		}

		public virtual List<ST_ItemTransferDetail> GetByST_ItemUnit(int itemUnitId)
		{
			// This listing passes only itemUnitId, with no company id.
			return sT_ItemTransferDetailRepository.GetByST_ItemUnit(itemUnitId);
		}

		public virtual void CommitChanges()
		{
			sT_ItemTransferDetailRepository.CommitChanges();
		}

		#region Members

		/// <summary>
		/// This is the per-instance repository used by every method of this service.
		/// </summary>
		protected IST_ItemTransferDetailRepository sT_ItemTransferDetailRepository = new ST_ItemTransferDetailRepository();

		#endregion
	}
}
