/*
 * Declares the data-access contract for PU_PurchaseDelegate entities. They are identified by a
 * pair of integers, the delegate id and the company id, and can also be listed by employee within
 * a company. The other members follow the shared pattern of condition queries, counts, listing,
 * single and list writes, and CommitChanges.
 */
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IPU_PurchaseDelegateRepository
    {


		#region Find

		List<PU_PurchaseDelegate> Find(string conditionString, params string[] attachedProperties);

		#endregion
		#region FindCount

		int FindCount(string conditionString);

		#endregion
		#region GetAll

		List<PU_PurchaseDelegate> GetAll(params string[] attachedProperties);

		#endregion
		#region GetById

		/// <summary>
		/// The key is two ints, delegate id first and company id second. Swapping them still
		/// compiles, so argument order must be checked by hand.
		/// </summary>
		PU_PurchaseDelegate GetById(int purchaseDelegateId, int companyId, params string[] attachedProperties);

		#endregion
		#region GetByHR_Employee

		/// <summary>
		/// Here companyId comes first, and employeeId is a string rather than an int.
		/// </summary>
		List<PU_PurchaseDelegate> GetByHR_Employee(int companyId, string employeeId, params string[] attachedProperties);

		#endregion
		#region Insert

		void Insert(PU_PurchaseDelegate pU_PurchaseDelegate, params string[] attachedProperties);

		void Insert(List<PU_PurchaseDelegate> pU_PurchaseDelegateList, params string[] attachedProperties);

		#endregion
		#region Update

		void Update(PU_PurchaseDelegate pU_PurchaseDelegate, params string[] attachedProperties);

		void Update(List<PU_PurchaseDelegate> pU_PurchaseDelegateList, params string[] attachedProperties);

		#endregion
		#region Delete

		void Delete(PU_PurchaseDelegate pU_PurchaseDelegate);

		void Delete(List<PU_PurchaseDelegate> pU_PurchaseDelegateList);

		void Delete(string conditionString);

		#endregion
		#region CommitChanges

		void CommitChanges();

		#endregion

    }
}
