/*
 * Declares the storage contract for SA_CustomerDelegate records, keyed by company, customer and
 * delegate together. Lists come by the company and customer pair or by delegate alone. Writes are
 * single or list overloads, a condition-string Delete and CommitChanges.
 */
namespace Quamelor.DataAccess
{
	#region Usings

	using System.Collections.Generic;
	using Quamelor.Entities;

	#endregion

	public interface ISA_CustomerDelegateRepository
	{
		List<SA_CustomerDelegate> Find(string conditionString, params string[] attachedProperties);
		int FindCount(string conditionString);
		List<SA_CustomerDelegate> GetAll(params string[] attachedProperties);
		/// <summary>
		/// All three ids form the key, so one customer with several delegates has one record per
		/// delegateId.
		/// </summary>
		SA_CustomerDelegate GetById(int companyId, int customerId, int delegateId, params string[] attachedProperties);
		List<SA_CustomerDelegate> GetBySA_Customer(int companyId, int customerId, params string[] attachedProperties);
		/// <summary>
		/// Takes delegateId alone, with no companyId, unlike GetBySA_Customer.
		/// </summary>
		List<SA_CustomerDelegate> GetBySA_SalesDelegate(int delegateId, params string[] attachedProperties);
		void Insert(SA_CustomerDelegate sA_CustomerDelegate, params string[] attachedProperties);
		void Insert(List<SA_CustomerDelegate> sA_CustomerDelegateList, params string[] attachedProperties);
		void Update(SA_CustomerDelegate sA_CustomerDelegate, params string[] attachedProperties);
		void Update(List<SA_CustomerDelegate> sA_CustomerDelegateList, params string[] attachedProperties);
		void Delete(SA_CustomerDelegate sA_CustomerDelegate);
		void Delete(List<SA_CustomerDelegate> sA_CustomerDelegateList);
		void Delete(string conditionString);
		void CommitChanges();
	}
} // end of namespace
