/*
 * Declares the data-access contract for PU_SupplierCP entities, fetched by a single integer cPId
 * or listed for a supplier within a company. The remaining members are the shared condition
 * queries, counts, listing, single and list writes, and CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IPU_SupplierCPRepository
    {


		#region Find

		List<PU_SupplierCP> Find(string conditionString, params string[] attachedProperties);

		#endregion
		#region FindCount

		int FindCount(string conditionString);

		#endregion
		#region GetAll

		List<PU_SupplierCP> GetAll(params string[] attachedProperties);

		#endregion
		#region GetById

		/// <summary>
		/// One int is enough to fetch a single record.
		/// </summary>
		PU_SupplierCP GetById(int cPId, params string[] attachedProperties);

		#endregion
		#region GetByPU_Supplier

		/// <summary>
		/// The supplier lookup needs companyId and supplierId together, with companyId first; both
		/// are int, so order is not checked by the compiler.
		/// </summary>
		List<PU_SupplierCP> GetByPU_Supplier(int companyId, int supplierId, params string[] attachedProperties);

		#endregion
		#region Insert

		void Insert(PU_SupplierCP pU_SupplierCP, params string[] attachedProperties);

		void Insert(List<PU_SupplierCP> pU_SupplierCPList, params string[] attachedProperties);

		#endregion
		#region Update

		void Update(PU_SupplierCP pU_SupplierCP, params string[] attachedProperties);

		void Update(List<PU_SupplierCP> pU_SupplierCPList, params string[] attachedProperties);

		#endregion
		#region Delete

		void Delete(PU_SupplierCP pU_SupplierCP);

		void Delete(List<PU_SupplierCP> pU_SupplierCPList);

		void Delete(string conditionString);

		#endregion
		#region CommitChanges

		void CommitChanges();

		#endregion

    }
}
