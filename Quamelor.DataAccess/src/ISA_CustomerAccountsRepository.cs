/*
 * Declares the storage contract for SA_CustomerAccounts records, keyed by company and customer
 * together. Beyond the condition-based Find and FindCount, it filters on a debit account,
 * activity, branch, cost center, first or second analysis or project, each paired with companyId,
 * or on the customer pair. Writes are single or list overloads plus a condition-string Delete and
 * CommitChanges.
 */
namespace Quamelor.DataAccess
{
	#region Usings

	using System.Collections.Generic;
	using Quamelor.Entities;

	#endregion

	public interface ISA_CustomerAccountsRepository
	{
		List<SA_CustomerAccounts> Find(string conditionString, params string[] attachedProperties);
		int FindCount(string conditionString);
		List<SA_CustomerAccounts> GetAll(params string[] attachedProperties);
		/// <summary>
		/// Both companyId and customerId are needed to name one record; GetBySA_Customer takes the
		/// same pair in the same order but returns a list.
		/// </summary>
		SA_CustomerAccounts GetById(int companyId, int customerId, params string[] attachedProperties);
		/// <summary>
		/// The debit account key is a string, whereas the other debit keys here are ints.
		/// </summary>
		List<SA_CustomerAccounts> GetByAccount(string debitAccountId, int companyId, params string[] attachedProperties);
		List<SA_CustomerAccounts> GetByActivity(int debitActivityId, int companyId, params string[] attachedProperties);
		List<SA_CustomerAccounts> GetByBranch(int debitBranchId, int companyId, params string[] attachedProperties);
		List<SA_CustomerAccounts> GetByCostCenter(int debitCostCenterId, int companyId, params string[] attachedProperties);
		List<SA_CustomerAccounts> GetByFirstAnalysis(int debitFirstAnalysisId, int companyId, params string[] attachedProperties);
		List<SA_CustomerAccounts> GetByProject(int debitProjectId, int companyId, params string[] attachedProperties);
		List<SA_CustomerAccounts> GetBySA_Customer(int companyId, int customerId, params string[] attachedProperties);
		List<SA_CustomerAccounts> GetBySecondAnalysis(int debitSecondAnalysisId, int companyId, params string[] attachedProperties);
		void Insert(SA_CustomerAccounts sA_CustomerAccounts, params string[] attachedProperties);
		void Insert(List<SA_CustomerAccounts> sA_CustomerAccountsList, params string[] attachedProperties);
		void Update(SA_CustomerAccounts sA_CustomerAccounts, params string[] attachedProperties);
		void Update(List<SA_CustomerAccounts> sA_CustomerAccountsList, params string[] attachedProperties);
		void Delete(SA_CustomerAccounts sA_CustomerAccounts);
		void Delete(List<SA_CustomerAccounts> sA_CustomerAccountsList);
		void Delete(string conditionString);
		void CommitChanges();
	}
} // end of namespace
