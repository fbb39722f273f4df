/*
 * Declares the IncomeStatement repository contract, whose records are identified by three values
 * together: a string accountId, an int companyId and an int iSCategoryId. Beside condition
 * queries, counts, writes and CommitChanges, it offers lookups by account, by company and by
 * category.
 */
using System.Collections.Generic;
using Quamelor.Entities;
namespace Quamelor.DataAccess
{
    public interface IIncomeStatementRepository
    {
        List<IncomeStatement> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<IncomeStatement> GetAll(params string[] attachedProperties);
        /// <summary>
        /// GetById needs all three key parts; accountId with companyId alone matches GetByAccount
        /// instead, which returns a List.
        /// </summary>
        IncomeStatement GetById(string accountId, int companyId, int iSCategoryId,  params string[] attachedProperties);
        List<IncomeStatement> GetByAccount(string accountId, int companyId,  params string[] attachedProperties);
        List<IncomeStatement> GetByCompany(int companyId,  params string[] attachedProperties);
        List<IncomeStatement> GetByIncomeStatementCategory(int iSCategoryId,  params string[] attachedProperties);
        void Insert(IncomeStatement incomeStatement, params string[] attachedProperties);
        void Insert(List<IncomeStatement> incomeStatementList, params string[] attachedProperties);
        void Update(IncomeStatement incomeStatement, params string[] attachedProperties);
        void Update(List<IncomeStatement> incomeStatementList, params string[] attachedProperties);
        void Delete(IncomeStatement incomeStatement);
        void Delete(List<IncomeStatement> incomeStatementList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
