/*
 * Declares the data-access contract for PU_PurchaseReturn entities, fetched by a single integer id
 * or listed by company or by purchase invoice. It also offers condition-string queries and counts,
 * a full listing, single and list writes, deletion by condition, and CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IPU_PurchaseReturnRepository
    {


		#region Find

		List<PU_PurchaseReturn> Find(string conditionString, params string[] attachedProperties);

		#endregion
		#region FindCount

		int FindCount(string conditionString);

		#endregion
		#region GetAll

		List<PU_PurchaseReturn> GetAll(params string[] attachedProperties);

		#endregion
		#region GetById

		PU_PurchaseReturn GetById(int purchaseReturnId, params string[] attachedProperties);

		#endregion
		#region GetByCompany

		/// <summary>
		/// Only companyId is taken; no other parameter narrows the result.
		/// </summary>
		List<PU_PurchaseReturn> GetByCompany(int companyId, params string[] attachedProperties);

		#endregion
		#region GetByPU_PurchaseInvoice

		/// <summary>
		/// Returns a list, so one purchaseInvoiceId can match several returns or none.
		/// </summary>
		List<PU_PurchaseReturn> GetByPU_PurchaseInvoice(int purchaseInvoiceId, params string[] attachedProperties);

		#endregion
		#region Insert

		void Insert(PU_PurchaseReturn pU_PurchaseReturn, params string[] attachedProperties);

		void Insert(List<PU_PurchaseReturn> pU_PurchaseReturnList, params string[] attachedProperties);

		#endregion
		#region Update

		void Update(PU_PurchaseReturn pU_PurchaseReturn, params string[] attachedProperties);

		void Update(List<PU_PurchaseReturn> pU_PurchaseReturnList, params string[] attachedProperties);

		#endregion
		#region Delete

		void Delete(PU_PurchaseReturn pU_PurchaseReturn);

		void Delete(List<PU_PurchaseReturn> pU_PurchaseReturnList);

		void Delete(string conditionString);

		#endregion
		#region CommitChanges

		void CommitChanges();

		#endregion

    }
}
