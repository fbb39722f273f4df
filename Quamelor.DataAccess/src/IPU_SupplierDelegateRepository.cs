/*
 * Declares the data-access contract for PU_SupplierDelegate entities. They are identified by
 * company id, delegate id and supplier id together, and can be listed by purchase delegate or by
 * supplier within a company. The rest are the shared condition queries, counts, listing, single
 * and list writes, and CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IPU_SupplierDelegateRepository
    {


		#region Find

		List<PU_SupplierDelegate> Find(string conditionString, params string[] attachedProperties);

		#endregion
		#region FindCount

		int FindCount(string conditionString);

		#endregion
		#region GetAll

		List<PU_SupplierDelegate> GetAll(params string[] attachedProperties);

		#endregion
		#region GetById

		/// <summary>
		/// The three int key parts come in the order company, delegate, supplier, and a call with
		/// them in another order still compiles.
		/// </summary>
		PU_SupplierDelegate GetById(int companyId, int delegateId, int supplierId, params string[] attachedProperties);

		#endregion
		#region GetByPU_PurchaseDelegate

		/// <summary>
		/// Takes only delegateId, with no companyId, unlike the supplier lookup below.
		/// </summary>
		List<PU_SupplierDelegate> GetByPU_PurchaseDelegate(int delegateId, params string[] attachedProperties);

		#endregion
		#region GetByPU_Supplier

		List<PU_SupplierDelegate> GetByPU_Supplier(int companyId, int supplierId, params string[] attachedProperties);

		#endregion
		#region Insert

		void Insert(PU_SupplierDelegate pU_SupplierDelegate, params string[] attachedProperties);

		void Insert(List<PU_SupplierDelegate> pU_SupplierDelegateList, params string[] attachedProperties);

		#endregion
		#region Update

		void Update(PU_SupplierDelegate pU_SupplierDelegate, params string[] attachedProperties);

		void Update(List<PU_SupplierDelegate> pU_SupplierDelegateList, params string[] attachedProperties);

		#endregion
		#region Delete

		void Delete(PU_SupplierDelegate pU_SupplierDelegate);

		void Delete(List<PU_SupplierDelegate> pU_SupplierDelegateList);

		void Delete(string conditionString);

		#endregion
		#region CommitChanges

		void CommitChanges();

		#endregion

    }
}
