/*
 * Declares the storage contract for SA_SalesReturn records, fetched by salesReturnId or as lists
 * by company or by salesInvoiceId. It also has single and list writes, a condition-string Delete
 * and CommitChanges.
 */
namespace Quamelor.DataAccess
{
	#region Usings

	using System.Collections.Generic;
	using Quamelor.Entities;

	#endregion

	public interface ISA_SalesReturnRepository
	{
		List<SA_SalesReturn> Find(string conditionString, params string[] attachedProperties);
		int FindCount(string conditionString);
		List<SA_SalesReturn> GetAll(params string[] attachedProperties);
		SA_SalesReturn GetById(int salesReturnId, params string[] attachedProperties);
		List<SA_SalesReturn> GetByCompany(int companyId, params string[] attachedProperties);
		/// <summary>
		/// Filters on salesInvoiceId alone, with no companyId, the same key
		/// ISA_SalesInvoiceRepository.GetById takes.
		/// </summary>
		List<SA_SalesReturn> GetBySA_SalesInvoice(int salesInvoiceId, params string[] attachedProperties);
		void Insert(SA_SalesReturn sA_SalesReturn, params string[] attachedProperties);
		void Insert(List<SA_SalesReturn> sA_SalesReturnList, params string[] attachedProperties);
		void Update(SA_SalesReturn sA_SalesReturn, params string[] attachedProperties);
		void Update(List<SA_SalesReturn> sA_SalesReturnList, params string[] attachedProperties);
		void Delete(SA_SalesReturn sA_SalesReturn);
		void Delete(List<SA_SalesReturn> sA_SalesReturnList);
		void Delete(string conditionString);
		void CommitChanges();
	}
} // end of namespace
