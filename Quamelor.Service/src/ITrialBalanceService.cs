/*
 * Declares the contract for TrialBalance rows, with reads, insert, update, delete, a
 * condition-string search, lookups by account, company or user, and a separate CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public interface ITrialBalanceService
	{
		List<TrialBalance> GetAll();
		/// <summary>
		/// A row is identified by a string account id plus company id and user id.
		/// </summary>
		TrialBalance GetById(string accountId, int companyId, int userId);
		List<TrialBalance> Find(string conditionString);
		void Insert(TrialBalance trialBalance);
		void Update(TrialBalance trialBalance);
		void Delete(TrialBalance trialBalance);
		List<TrialBalance> GetByAccount(int companyId, string accountId);
		List<TrialBalance> GetByCompany(int companyId);
		List<TrialBalance> GetByQuareniaUsers(int userId);
		void CommitChanges();
	}
}
