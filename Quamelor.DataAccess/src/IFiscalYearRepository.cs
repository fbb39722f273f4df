/*
 * Declares the data-access contract for fiscal years: find and count by condition string, lookup
 * by a single int id, listing by company, and single, batch or condition-based writes, plus
 * CommitChanges.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public interface IFiscalYearRepository
    {
        List<FiscalYear> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<FiscalYear> GetAll(params string[] attachedProperties);
        /// <summary>
        /// The key is the fiscal year id alone, with no company id, in contrast to the company list
        /// lookup below it.
        /// </summary>
        FiscalYear GetById(int fiscalYearId, params string[] attachedProperties);
        List<FiscalYear> GetByCompany(int companyId, params string[] attachedProperties);
        void Insert(FiscalYear fiscalYear, params string[] attachedProperties);
        void Insert(List<FiscalYear> fiscalYearList, params string[] attachedProperties);
        void Update(FiscalYear fiscalYear, params string[] attachedProperties);
        void Update(List<FiscalYear> fiscalYearList, params string[] attachedProperties);
        void Delete(FiscalYear fiscalYear);
        void Delete(List<FiscalYear> fiscalYearList);
        void Delete(string conditionString);

        void CommitChanges();
    }
}
