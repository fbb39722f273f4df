/*
 * Declares the storage contract for SA_CustomerNotice records, fetched by customerNoticeId or as
 * lists by company, currency, customer or sales delegate. It also has single and list writes, a
 * condition-string Delete and CommitChanges.
 */
namespace Quamelor.DataAccess
{
	#region Usings

	using System.Collections.Generic;
	using Quamelor.Entities;

	#endregion

	public interface ISA_CustomerNoticeRepository
	{
		List<SA_CustomerNotice> Find(string conditionString, params string[] attachedProperties);
		int FindCount(string conditionString);
		List<SA_CustomerNotice> GetAll(params string[] attachedProperties);
		SA_CustomerNotice GetById(int customerNoticeId, params string[] attachedProperties);
		List<SA_CustomerNotice> GetByCompany(int companyId, params string[] attachedProperties);
		List<SA_CustomerNotice> GetByCurrency(int currencyId, params string[] attachedProperties);
		/// <summary>
		/// Takes customerId before companyId, the reverse of the pair order in
		/// ISA_CustomerDelegateRepository.GetBySA_Customer, so callers passing two ints by position
		/// must check the order.
		/// </summary>
		List<SA_CustomerNotice> GetBySA_Customer(int customerId, int companyId, params string[] attachedProperties);
		/// <summary>
		/// Takes delegateId alone, with no companyId.
		/// </summary>
		List<SA_CustomerNotice> GetBySA_SalesDelegate(int delegateId, params string[] attachedProperties);
		void Insert(SA_CustomerNotice sA_CustomerNotice, params string[] attachedProperties);
		void Insert(List<SA_CustomerNotice> sA_CustomerNoticeList, params string[] attachedProperties);
		void Update(SA_CustomerNotice sA_CustomerNotice, params string[] attachedProperties);
		void Update(List<SA_CustomerNotice> sA_CustomerNoticeList, params string[] attachedProperties);
		void Delete(SA_CustomerNotice sA_CustomerNotice);
		void Delete(List<SA_CustomerNotice> sA_CustomerNoticeList);
		void Delete(string conditionString);
		void CommitChanges();
	}
} // end of namespace
