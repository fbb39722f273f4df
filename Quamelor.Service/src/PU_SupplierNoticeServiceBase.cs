/*
 * Forwards reads and lookups for PU_SupplierNotice records to a repository created for each
 * service instance, keyed by SupplierNoticeId alone. Insert copies the notice fields into a new
 * entity. Update and Delete reload the notice by SupplierNoticeId and act on the loaded instance.
 * CommitChanges goes to the same repository that received those writes.
 */
using Quamelor.DataAccess;
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	#region PU_SupplierNotice
	public abstract class PU_SupplierNoticeServiceBase: IPU_SupplierNoticeService
	{
		protected IPU_SupplierNoticeRepository pU_SupplierNoticeRepository = new PU_SupplierNoticeRepository();
		#region Select
		 public virtual List < PU_SupplierNotice > GetAll()
		{
			return pU_SupplierNoticeRepository.GetAll();		
		}
		
		public virtual PU_SupplierNotice GetById(int supplierNoticeId)
		{
			return pU_SupplierNoticeRepository.GetById(supplierNoticeId);
		}
		#endregion
		
		#region FindBy
		public virtual List < PU_SupplierNotice > Find(string conditionString)
		{
			return pU_SupplierNoticeRepository.Find(conditionString);
		}
		#endregion
		
		#region Insert
		/// <summary>
		/// TotalValue and LocalTotalValue are both stored as given; nothing here derives one from
		/// the other through CurrencyId. NoticeSerial is taken from the caller, not generated here.
		/// </summary>
		public virtual void Insert(PU_SupplierNotice pU_SupplierNotice)
		{
			PU_SupplierNotice addPU_SupplierNotice = new PU_SupplierNotice();
			addPU_SupplierNotice.SupplierNoticeId = pU_SupplierNotice.SupplierNoticeId;
			addPU_SupplierNotice.CompanyId = pU_SupplierNotice.CompanyId;
			addPU_SupplierNotice.CurrencyId = pU_SupplierNotice.CurrencyId;
			addPU_SupplierNotice.DelegateId = pU_SupplierNotice.DelegateId;
			addPU_SupplierNotice.LocalTotalValue = pU_SupplierNotice.LocalTotalValue;
			addPU_SupplierNotice.Notes = pU_SupplierNotice.Notes;
			addPU_SupplierNotice.NoticeDate = pU_SupplierNotice.NoticeDate;
			addPU_SupplierNotice.NoticeSerial = pU_SupplierNotice.NoticeSerial;
			addPU_SupplierNotice.SupplierId = pU_SupplierNotice.SupplierId;
			addPU_SupplierNotice.TotalValue = pU_SupplierNotice.TotalValue;
			
			pU_SupplierNoticeRepository.Insert(addPU_SupplierNotice);
		}
		#endregion
		
		#region Update
		/// <summary>
		/// Every listed field, including NoticeSerial and NoticeDate, is replaced from the
		/// argument, so it must carry the complete notice. If GetById returns null for an unknown
		/// id, the first assignment throws NullReferenceException.
		/// </summary>
		public virtual void Update(PU_SupplierNotice pU_SupplierNotice)
		{
		
			PU_SupplierNotice updatePU_SupplierNotice = pU_SupplierNoticeRepository.GetById(pU_SupplierNotice.SupplierNoticeId);
			updatePU_SupplierNotice.SupplierNoticeId = pU_SupplierNotice.SupplierNoticeId;
			updatePU_SupplierNotice.CompanyId = pU_SupplierNotice.CompanyId;
			updatePU_SupplierNotice.CurrencyId = pU_SupplierNotice.CurrencyId;
			updatePU_SupplierNotice.DelegateId = pU_SupplierNotice.DelegateId;
			updatePU_SupplierNotice.LocalTotalValue = pU_SupplierNotice.LocalTotalValue;
			updatePU_SupplierNotice.Notes = pU_SupplierNotice.Notes;
			updatePU_SupplierNotice.NoticeDate = pU_SupplierNotice.NoticeDate;
			updatePU_SupplierNotice.NoticeSerial = pU_SupplierNotice.NoticeSerial;
			updatePU_SupplierNotice.SupplierId = pU_SupplierNotice.SupplierId;
			updatePU_SupplierNotice.TotalValue = pU_SupplierNotice.TotalValue;
			
			pU_SupplierNoticeRepository.Update(updatePU_SupplierNotice);
		}
		#endregion
		
		#region Delete
		/// <summary>
		/// Only SupplierNoticeId is read from the argument.
		/// </summary>
		public virtual void Delete(PU_SupplierNotice pU_SupplierNotice)
		{
			PU_SupplierNotice deletePU_SupplierNotice = pU_SupplierNoticeRepository.GetById(pU_SupplierNotice.SupplierNoticeId);
			pU_SupplierNoticeRepository.Delete(deletePU_SupplierNotice);
		}
		#endregion
		
		#region FK_SPU_Supplier_Notice_Currency
		/// <summary>
		/// The currency and delegate lookups take a single id with no companyId, so their results
		/// are not narrowed to one company here.
		/// </summary>
		public virtual List<PU_SupplierNotice> GetByCurrency(int currencyId)
		{
			return pU_SupplierNoticeRepository.GetByCurrency(currencyId);
		}
		#endregion
		
		#region FK_POSPU_SupplierNotice_PU_PurchaseDelegate
		public virtual List<PU_SupplierNotice> GetByPU_PurchaseDelegate(int purchaseDelegateId)
		{
			return pU_SupplierNoticeRepository.GetByPU_PurchaseDelegate(purchaseDelegateId);
		}
		#endregion
		
		#region FK_SPU_SupplierNotice_SPU_Supplier
		/// <summary>
		/// companyId and supplierId are passed to the repository in reverse order, with supplierId
		/// first.
		/// </summary>
		public virtual List<PU_SupplierNotice> GetByPU_Supplier(int companyId, int supplierId)
		{
			return pU_SupplierNoticeRepository.GetByPU_Supplier(supplierId, companyId);
		}
		#endregion
		
		#region CommitChanges
		public virtual void CommitChanges()
		{
			this.pU_SupplierNoticeRepository.CommitChanges();
		}
		#endregion
		
		
	} // end class
	#endregion
}
