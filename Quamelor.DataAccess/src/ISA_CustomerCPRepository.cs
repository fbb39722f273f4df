/*
 * Declares the storage contract for SA_CustomerCP records, fetched singly by cPId or as lists by
 * customer, with condition-based queries, single and list writes and CommitChanges.
 */
namespace Quamelor.DataAccess
{
	#region Usings

	using System.Collections.Generic;
	using Quamelor.Entities;

	#endregion

	public interface ISA_CustomerCPRepository
	{
		List<SA_CustomerCP> Find(string conditionString, params string[] attachedProperties);
		int FindCount(string conditionString);
		List<SA_CustomerCP> GetAll(params string[] attachedProperties);
		/// <summary>
		/// Unlike the customer lookup, one record is named by cPId alone, without companyId.
		/// </summary>
		SA_CustomerCP GetById(int cPId, params string[] attachedProperties);
		/// <summary>
		/// companyId comes before customerId here.
		/// </summary>
		List<SA_CustomerCP> GetBySA_Customer(int companyId, int customerId, params string[] attachedProperties);
		void Insert(SA_CustomerCP sA_CustomerCP, params string[] attachedProperties);
		void Insert(List<SA_CustomerCP> sA_CustomerCPList, params string[] attachedProperties);
		void Update(SA_CustomerCP sA_CustomerCP, params string[] attachedProperties);
		void Update(List<SA_CustomerCP> sA_CustomerCPList, params string[] attachedProperties);
		void Delete(SA_CustomerCP sA_CustomerCP);
		void Delete(List<SA_CustomerCP> sA_CustomerCPList);
		void Delete(string conditionString);
		void CommitChanges();
	}
} // end of namespace
