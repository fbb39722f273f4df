/*
 * Declares the storage contract for SA_SalesArea records, keyed by company and sales area
 * together, with condition queries, a company lookup, single and list writes, a condition-string
 * Delete and CommitChanges.
 */
namespace Quamelor.DataAccess
{
	#region Usings

	using System.Collections.Generic;
	using Quamelor.Entities;

	#endregion

	public interface ISA_SalesAreaRepository
	{
		List<SA_SalesArea> Find(string conditionString, params string[] attachedProperties);
		int FindCount(string conditionString);
		List<SA_SalesArea> GetAll(params string[] attachedProperties);
		/// <summary>
		/// companyId and salesAreaId together name one record;
		/// ISA_CustomerRepository.GetBySA_SalesArea takes the same pair in reverse order.
		/// </summary>
		SA_SalesArea GetById(int companyId, int salesAreaId, params string[] attachedProperties);
		List<SA_SalesArea> GetByCompany(int companyId, params string[] attachedProperties);
		void Insert(SA_SalesArea sA_SalesArea, params string[] attachedProperties);
		void Insert(List<SA_SalesArea> sA_SalesAreaList, params string[] attachedProperties);
		void Update(SA_SalesArea sA_SalesArea, params string[] attachedProperties);
		void Update(List<SA_SalesArea> sA_SalesAreaList, params string[] attachedProperties);
		void Delete(SA_SalesArea sA_SalesArea);
		void Delete(List<SA_SalesArea> sA_SalesAreaList);
		void Delete(string conditionString);
		void CommitChanges();
	}
} // end of namespace
