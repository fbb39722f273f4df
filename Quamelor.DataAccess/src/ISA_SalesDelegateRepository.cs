/*
 * Declares the storage contract for SA_SalesDelegate records, fetched by salesDelegateId or as
 * lists by HR_Employee, with condition queries, single and list writes and CommitChanges.
 */
namespace Quamelor.DataAccess
{
	#region Usings

	using System.Collections.Generic;
	using Quamelor.Entities;

	#endregion

	public interface ISA_SalesDelegateRepository
	{
		List<SA_SalesDelegate> Find(string conditionString, params string[] attachedProperties);
		int FindCount(string conditionString);
		List<SA_SalesDelegate> GetAll(params string[] attachedProperties);
		SA_SalesDelegate GetById(int salesDelegateId, params string[] attachedProperties);
		/// <summary>
		/// The employee key is a string paired with companyId, while the delegate's own id is an
		/// int.
		/// </summary>
		List<SA_SalesDelegate> GetByHR_Employee(int companyId, string employeeId, params string[] attachedProperties);
		void Insert(SA_SalesDelegate sA_SalesDelegate, params string[] attachedProperties);
		void Insert(List<SA_SalesDelegate> sA_SalesDelegateList, params string[] attachedProperties);
		void Update(SA_SalesDelegate sA_SalesDelegate, params string[] attachedProperties);
		void Update(List<SA_SalesDelegate> sA_SalesDelegateList, params string[] attachedProperties);
		void Delete(SA_SalesDelegate sA_SalesDelegate);
		void Delete(List<SA_SalesDelegate> sA_SalesDelegateList);
		/// <summary>
		/// Deletes by condition string instead of by entity.
		/// </summary>
		void Delete(string conditionString);
		void CommitChanges();
	}
} // end of namespace
