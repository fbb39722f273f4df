/*
 * Declares the repository contract for TrialBalance rows. It covers reads by condition string, by
 * account, by company or by user, plus single and list forms of insert, update and delete. Commit
 * is a separate call. FindCount, the Delete overloads and CommitChanges take no attached property
 * names.
 */
using System;
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface ITrialBalanceRepository
    {
        List<TrialBalance> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<TrialBalance> GetAll(params string[] attachedProperties);
        /// <summary>
        /// A row is keyed by three values together: the account id as a string, the company id and
        /// the user id.
        /// </summary>
        TrialBalance GetById(string accountId, Int32 companyId, Int32 userId, params string[] attachedProperties);
        /// <summary>
        /// Lookup by account also requires the company id, since the account id alone is only part
        /// of the key.
        /// </summary>
        List<TrialBalance> GetByAccount(string accountId, Int32 companyId, params string[] attachedProperties);
        List<TrialBalance> GetByCompany(Int32 companyId, params string[] attachedProperties);
        List<TrialBalance> GetByQuareniaUsers(Int32 userId, params string[] attachedProperties);
        void Insert(TrialBalance trialBalance, params string[] attachedProperties);
        void Insert(List<TrialBalance> trialBalanceList, params string[] attachedProperties);
        void Update(TrialBalance trialBalance, params string[] attachedProperties);
        void Update(List<TrialBalance> trialBalanceList, params string[] attachedProperties);
        void Delete(TrialBalance trialBalance);
        void Delete(List<TrialBalance> trialBalanceList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
