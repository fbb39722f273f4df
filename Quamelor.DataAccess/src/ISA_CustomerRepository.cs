/*
 * Declares the storage contract for SA_Customer records, keyed by company and customer together.
 * Lists come by company, customer rate or sales area. Writes are single or list overloads, a
 * condition-string Delete and CommitChanges.
 */
namespace Quamelor.DataAccess
{
	#region Usings

	using System;
	using System.Collections.Generic;
	using Quamelor.Entities;

	#endregion

	public interface ISA_CustomerRepository
	{
		List<SA_Customer> Find(string conditionString, params string[] attachedProperties);
		int FindCount(string conditionString);
		List<SA_Customer> GetAll(params string[] attachedProperties);
		SA_Customer GetById(int companyId, int customerId, params string[] attachedProperties);
		List<SA_Customer> GetByCompany(int companyId, params string[] attachedProperties);
		/// <summary>
		/// The parameter is customerRateId although the method names CustomerSupplierRate; no
		/// companyId is taken.
		/// </summary>
		List<SA_Customer> GetByCustomerSupplierRate(int customerRateId, params string[] attachedProperties);
		/// <summary>
		/// salesAreaId is nullable, so null may be passed, while companyId is required.
		/// </summary>
		List<SA_Customer> GetBySA_SalesArea(Nullable<int> salesAreaId, int companyId, params string[] attachedProperties);
		void Insert(SA_Customer sA_Customer, params string[] attachedProperties);
		void Insert(List<SA_Customer> sA_CustomerList, params string[] attachedProperties);
		void Update(SA_Customer sA_Customer, params string[] attachedProperties);
		void Update(List<SA_Customer> sA_CustomerList, params string[] attachedProperties);
		void Delete(SA_Customer sA_Customer);
		void Delete(List<SA_Customer> sA_CustomerList);
		void Delete(string conditionString);
		void CommitChanges();
	}
} // end of namespace
