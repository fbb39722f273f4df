/*
 * Declares the storage contract for SA_SalesInvoiceDetail records, fetched by salesInvoiceDetailId
 * or as lists by invoice, item or item unit. It also has single and list writes, a
 * condition-string Delete and CommitChanges.
 */
namespace Quamelor.DataAccess
{
	#region Usings

	using System.Collections.Generic;
	using Quamelor.Entities;

	#endregion

	public interface ISA_SalesInvoiceDetailRepository
	{
		List<SA_SalesInvoiceDetail> Find(string conditionString, params string[] attachedProperties);
		int FindCount(string conditionString);
		List<SA_SalesInvoiceDetail> GetAll(params string[] attachedProperties);
		SA_SalesInvoiceDetail GetById(int salesInvoiceDetailId, params string[] attachedProperties);
		/// <summary>
		/// Lists the records for one salesInvoiceId; no companyId is taken.
		/// </summary>
		List<SA_SalesInvoiceDetail> GetBySA_SalesInvoice(int salesInvoiceId, params string[] attachedProperties);
		/// <summary>
		/// The item lookup needs companyId and itemId, in the same order as
		/// IST_ItemAccountsRepository.GetByST_Item, while the unit lookup takes unitId alone.
		/// </summary>
		List<SA_SalesInvoiceDetail> GetByST_Item(int companyId, int itemId, params string[] attachedProperties);
		List<SA_SalesInvoiceDetail> GetByST_ItemUnit(int unitId, params string[] attachedProperties);
		void Insert(SA_SalesInvoiceDetail sA_SalesInvoiceDetail, params string[] attachedProperties);
		void Insert(List<SA_SalesInvoiceDetail> sA_SalesInvoiceDetailList, params string[] attachedProperties);
		void Update(SA_SalesInvoiceDetail sA_SalesInvoiceDetail, params string[] attachedProperties);
		void Update(List<SA_SalesInvoiceDetail> sA_SalesInvoiceDetailList, params string[] attachedProperties);
		void Delete(SA_SalesInvoiceDetail sA_SalesInvoiceDetail);
		void Delete(List<SA_SalesInvoiceDetail> sA_SalesInvoiceDetailList);
		void Delete(string conditionString);
		void CommitChanges();
	}
} // end of namespace
