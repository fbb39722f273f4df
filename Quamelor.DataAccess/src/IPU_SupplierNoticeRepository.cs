/*
 * Declares the data-access contract for PU_SupplierNotice entities, fetched by a single integer id
 * or listed by currency, by purchase delegate, or by supplier within a company. It also has the
 * shared condition queries, counts, listing, single and list writes, deletion by condition, and
 * CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IPU_SupplierNoticeRepository
    {


		#region Find

		List<PU_SupplierNotice> Find(string conditionString, params string[] attachedProperties);

		#endregion
		#region FindCount

		int FindCount(string conditionString);

		#endregion
		#region GetAll

		List<PU_SupplierNotice> GetAll(params string[] attachedProperties);

		#endregion
		#region GetById

		PU_SupplierNotice GetById(int supplierNoticeId, params string[] attachedProperties);

		#endregion
		#region GetByCurrency

		/// <summary>
		/// The currency and delegate lookups each take one int and no companyId.
		/// </summary>
		List<PU_SupplierNotice> GetByCurrency(int currencyId, params string[] attachedProperties);

		#endregion
		#region GetByPU_PurchaseDelegate

		List<PU_SupplierNotice> GetByPU_PurchaseDelegate(int delegateId, params string[] attachedProperties);

		#endregion
		#region GetByPU_Supplier

		/// <summary>
		/// Here supplierId comes before companyId, the reverse of IPU_SupplierRepository.GetById.
		/// Both are int, so a swap compiles unnoticed.
		/// </summary>
		List<PU_SupplierNotice> GetByPU_Supplier(int supplierId, int companyId, params string[] attachedProperties);

		#endregion
		#region Insert

		void Insert(PU_SupplierNotice pU_SupplierNotice, params string[] attachedProperties);

		void Insert(List<PU_SupplierNotice> pU_SupplierNoticeList, params string[] attachedProperties);

		#endregion
		#region Update

		void Update(PU_SupplierNotice pU_SupplierNotice, params string[] attachedProperties);

		void Update(List<PU_SupplierNotice> pU_SupplierNoticeList, params string[] attachedProperties);

		#endregion
		#region Delete

		void Delete(PU_SupplierNotice pU_SupplierNotice);

		void Delete(List<PU_SupplierNotice> pU_SupplierNoticeList);

		void Delete(string conditionString);

		#endregion
		#region CommitChanges

		void CommitChanges();

		#endregion

    }
}
