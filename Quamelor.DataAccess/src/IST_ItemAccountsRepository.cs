/*
 * Declares the storage contract for ST_ItemAccounts records, keyed by company and item together.
 * Besides condition queries, it filters on a purchase-expenses account, activity, branch, cost
 * center, first or second analysis or project, each with companyId, or on the company and item
 * pair. Writes are single or list overloads, a condition-string Delete and CommitChanges.
 */
namespace Quamelor.DataAccess
{
	#region Usings

	using System.Collections.Generic;
	using Quamelor.Entities;

	#endregion

	public interface IST_ItemAccountsRepository
	{
		List<ST_ItemAccounts> Find(string conditionString, params string[] attachedProperties);
		int FindCount(string conditionString);
		List<ST_ItemAccounts> GetAll(params string[] attachedProperties);
		/// <summary>
		/// GetById and GetByST_Item take the same companyId and itemId pair; one returns a single
		/// record, the other a list.
		/// </summary>
		ST_ItemAccounts GetById(int companyId, int itemId, params string[] attachedProperties);
		/// <summary>
		/// The purchase-expenses account key is a string, while the other purchase-expenses keys
		/// are ints.
		/// </summary>
		List<ST_ItemAccounts> GetByAccount(string purchaseExpensesAccountId, int companyId, params string[] attachedProperties);
		List<ST_ItemAccounts> GetByActivity(int purchaseExpensesActivityId, int companyId, params string[] attachedProperties);
		List<ST_ItemAccounts> GetByBranch(int purchaseExpensesBranchId, int companyId, params string[] attachedProperties);
		List<ST_ItemAccounts> GetByCostCenter(int purchaseExpensesCostCenterId, int companyId, params string[] attachedProperties);
		List<ST_ItemAccounts> GetByFirstAnalysis(int purchaseExpensesFirstAnalysisId, int companyId, params string[] attachedProperties);
		List<ST_ItemAccounts> GetByProject(int purchaseExpensesProjectId, int companyId, params string[] attachedProperties);
		List<ST_ItemAccounts> GetBySecondAnalysis(int purchaseExpensesSecondAnalysisId, int companyId, params string[] attachedProperties);
		List<ST_ItemAccounts> GetByST_Item(int companyId, int itemId, params string[] attachedProperties);
		void Insert(ST_ItemAccounts sT_ItemAccounts, params string[] attachedProperties);
		void Insert(List<ST_ItemAccounts> sT_ItemAccountsList, params string[] attachedProperties);
		void Update(ST_ItemAccounts sT_ItemAccounts, params string[] attachedProperties);
		void Update(List<ST_ItemAccounts> sT_ItemAccountsList, params string[] attachedProperties);
		void Delete(ST_ItemAccounts sT_ItemAccounts);
		void Delete(List<ST_ItemAccounts> sT_ItemAccountsList);
		void Delete(string conditionString);
		void CommitChanges();
	}
} // end of namespace
