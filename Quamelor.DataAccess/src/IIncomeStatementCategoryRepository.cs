/*
 * Declares data access for IncomeStatementCategory records keyed by int iSCategoryId, with
 * condition queries and counts, a company lookup, single and list writes, three Delete forms and
 * CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;
namespace Quamelor.DataAccess
{
    public interface IIncomeStatementCategoryRepository
    {
        List<IncomeStatementCategory> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<IncomeStatementCategory> GetAll(params string[] attachedProperties);
        /// <summary>
        /// iSCategoryId is also the key IncomeStatement lookups use to filter by category.
        /// </summary>
        IncomeStatementCategory GetById(int iSCategoryId, params string[] attachedProperties);
        /// <summary>
        /// Unlike GetByCompany on the HR_ repositories, companyId here is a plain int, so null
        /// cannot be passed.
        /// </summary>
        List<IncomeStatementCategory> GetByCompany(int companyId,  params string[] attachedProperties);
        void Insert(IncomeStatementCategory incomeStatementCategory, params string[] attachedProperties);
        void Insert(List<IncomeStatementCategory> incomeStatementCategoryList, params string[] attachedProperties);
        void Update(IncomeStatementCategory incomeStatementCategory, params string[] attachedProperties);
        void Update(List<IncomeStatementCategory> incomeStatementCategoryList, params string[] attachedProperties);
        void Delete(IncomeStatementCategory incomeStatementCategory);
        void Delete(List<IncomeStatementCategory> incomeStatementCategoryList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
