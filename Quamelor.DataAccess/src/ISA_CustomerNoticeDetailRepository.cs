/*
 * Declares the storage contract for SA_CustomerNoticeDetail records, fetched by
 * customerNoticeDetailId or as lists filtered on one related key. The opposite account, activity,
 * branch, cost center, first and second analysis and project filters each pair their key with
 * companyId. The account type, customer notice and sales invoice filters take their key alone.
 * Writes come as single or list overloads, a condition-string Delete and CommitChanges.
 */
namespace Quamelor.DataAccess
{
	#region Usings

	using System;
	using System.Collections.Generic;
	using Quamelor.Entities;

	#endregion

	public interface ISA_CustomerNoticeDetailRepository
	{
		List<SA_CustomerNoticeDetail> Find(string conditionString, params string[] attachedProperties);
		int FindCount(string conditionString);
		List<SA_CustomerNoticeDetail> GetAll(params string[] attachedProperties);
		SA_CustomerNoticeDetail GetById(int customerNoticeDetailId, params string[] attachedProperties);
		/// <summary>
		/// The opposite account key is a string; the other opposite keys are ints.
		/// </summary>
		List<SA_CustomerNoticeDetail> GetByAccount(string oppositeAccountId, int companyId, params string[] attachedProperties);
		List<SA_CustomerNoticeDetail> GetByAccountType(int accountTypeId, params string[] attachedProperties);
		List<SA_CustomerNoticeDetail> GetByActivity(int oppositeActivityId, int companyId, params string[] attachedProperties);
		List<SA_CustomerNoticeDetail> GetByBranch(int oppositeBranchId, int companyId, params string[] attachedProperties);
		List<SA_CustomerNoticeDetail> GetByCompany(int companyId, params string[] attachedProperties);
		List<SA_CustomerNoticeDetail> GetByCostCenter(int oppositeCostCenterId, int companyId, params string[] attachedProperties);
		List<SA_CustomerNoticeDetail> GetByFirstAnalysis(int oppositeFirstAnalysisId, int companyId, params string[] attachedProperties);
		List<SA_CustomerNoticeDetail> GetByProject(int oppositeProjectId, int companyId, params string[] attachedProperties);
		/// <summary>
		/// Lists the records tied to one customerNoticeId, without companyId.
		/// </summary>
		List<SA_CustomerNoticeDetail> GetBySA_CustomerNotice(int customerNoticeId, params string[] attachedProperties);
		/// <summary>
		/// salesInvoiceId is nullable, so callers may pass null, unlike the int-typed filters in
		/// this interface.
		/// </summary>
		List<SA_CustomerNoticeDetail> GetBySA_SalesInvoice(Nullable<int> salesInvoiceId, params string[] attachedProperties);
		List<SA_CustomerNoticeDetail> GetBySecondAnalysis(int oppositeSecondanalysisId, int companyId, params string[] attachedProperties);
		void Insert(SA_CustomerNoticeDetail sA_CustomerNoticeDetail, params string[] attachedProperties);
		void Insert(List<SA_CustomerNoticeDetail> sA_CustomerNoticeDetailList, params string[] attachedProperties);
		void Update(SA_CustomerNoticeDetail sA_CustomerNoticeDetail, params string[] attachedProperties);
		void Update(List<SA_CustomerNoticeDetail> sA_CustomerNoticeDetailList, params string[] attachedProperties);
		void Delete(SA_CustomerNoticeDetail sA_CustomerNoticeDetail);
		void Delete(List<SA_CustomerNoticeDetail> sA_CustomerNoticeDetailList);
		/// <summary>
		/// Deletes by condition string rather than by entity, matching the argument Find and
		/// FindCount accept.
		/// </summary>
		void Delete(string conditionString);
		void CommitChanges();
	}
} // end of namespace
