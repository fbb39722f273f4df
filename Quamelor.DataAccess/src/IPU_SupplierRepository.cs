/*
 * Declares the data-access contract for PU_Supplier entities, keyed by company id and supplier id
 * together, and listable by company or by supplier rate. The remaining members are the shared
 * condition queries, counts, listing, single and list writes, and CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IPU_SupplierRepository
    {


		#region Find

		List<PU_Supplier> Find(string conditionString, params string[] attachedProperties);

		#endregion
		#region FindCount

		int FindCount(string conditionString);

		#endregion
		#region GetAll

		List<PU_Supplier> GetAll(params string[] attachedProperties);

		#endregion
		#region GetById

		/// <summary>
		/// companyId comes first and supplierId second. Other repositories take these two in the
		/// opposite order, so check each call.
		/// </summary>
		PU_Supplier GetById(int companyId, int supplierId, params string[] attachedProperties);

		#endregion
		#region GetByCompany

		List<PU_Supplier> GetByCompany(int companyId, params string[] attachedProperties);

		#endregion
		#region GetByCustomerSupplierRate

		/// <summary>
		/// Takes supplierRateId alone, without a companyId.
		/// </summary>
		List<PU_Supplier> GetByCustomerSupplierRate(int supplierRateId, params string[] attachedProperties);

		#endregion
		#region Insert

		void Insert(PU_Supplier pU_Supplier, params string[] attachedProperties);

		void Insert(List<PU_Supplier> pU_SupplierList, params string[] attachedProperties);

		#endregion
		#region Update

		void Update(PU_Supplier pU_Supplier, params string[] attachedProperties);

		void Update(List<PU_Supplier> pU_SupplierList, params string[] attachedProperties);

		#endregion
		#region Delete

		void Delete(PU_Supplier pU_Supplier);

		void Delete(List<PU_Supplier> pU_SupplierList);

		void Delete(string conditionString);

		#endregion
		#region CommitChanges

		void CommitChanges();

		#endregion

    }
}
