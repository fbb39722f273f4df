/*
 * Declares the storage contract for Receipt records. Besides Find, FindCount and GetAll, it offers
 * lookup by a single receiptId or filters on one related key. Most of those filters also take
 * companyId, while the currency and payment type lookups do not. Writes come as single-entity and
 * list overloads, a condition-string Delete and a parameterless CommitChanges.
 */
namespace Quamelor.DataAccess
{
	#region Usings

	using System;
	using System.Collections.Generic;
	using Quamelor.Entities;

	#endregion

	public interface IReceiptRepository
	{
		List<Receipt> Find(string conditionString, params string[] attachedProperties);
		int FindCount(string conditionString);
		List<Receipt> GetAll(params string[] attachedProperties);
		Receipt GetById(int receiptId, params string[] attachedProperties);
		/// <summary>
		/// The account key is a string, while every other key in this interface is an int.
		/// </summary>
		List<Receipt> GetByAccount(string oppositeAccountId, int companyId, params string[] attachedProperties);
		List<Receipt> GetByActivity(int oppositeActivityId, int companyId, params string[] attachedProperties);
		/// <summary>
		/// bankId here and boxId in GetByBox are nullable, so null can be passed; companyId stays
		/// required.
		/// </summary>
		List<Receipt> GetByBank(Nullable<int> bankId, int companyId, params string[] attachedProperties);
		List<Receipt> GetByBox(Nullable<int> boxId, int companyId, params string[] attachedProperties);
		List<Receipt> GetByBranch(int oppositeBranchId, int companyId, params string[] attachedProperties);
		List<Receipt> GetByCompany(int companyId, params string[] attachedProperties);
		List<Receipt> GetByCostCenter(int oppositeCostCenterId, int companyId, params string[] attachedProperties);
		List<Receipt> GetByCurrency(int currencyId, params string[] attachedProperties);
		List<Receipt> GetByFirstAnalysis(int oppositeFirstAnalysisId, int companyId, params string[] attachedProperties);
		List<Receipt> GetByPaymentType(int paymentTypeId, params string[] attachedProperties);
		List<Receipt> GetByProject(int oppositeProjectId, int companyId, params string[] attachedProperties);
		List<Receipt> GetBySecondAnalysis(int oppositeSecondanalysisId, int companyId, params string[] attachedProperties);
		void Insert(Receipt receipt, params string[] attachedProperties);
		void Insert(List<Receipt> receiptList, params string[] attachedProperties);
		void Update(Receipt receipt, params string[] attachedProperties);
		void Update(List<Receipt> receiptList, params string[] attachedProperties);
		void Delete(Receipt receipt);
		void Delete(List<Receipt> receiptList);
		/// <summary>
		/// Removes records that match a condition string, the same kind of argument Find and
		/// FindCount take, rather than entity instances.
		/// </summary>
		void Delete(string conditionString);
		void CommitChanges();
	}
} // end of namespace
