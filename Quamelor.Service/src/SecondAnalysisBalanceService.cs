/*
 * Provides balance rows for the second analysis through an abstract base class whose members are
 * all virtual, plus an empty concrete subclass. Each method hands its work to the one repository
 * the service object creates for itself, always passing an empty string array as the last
 * argument. Insert builds a fresh entity, while Update and Delete first load the stored row by the
 * four-part key and then act on that loaded object. CommitChanges goes to the same repository, so
 * call it on the same service object that made the changes.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    /// <summary>
    /// Base class for balance services; rows are keyed by company, currency, fiscal year and second
    /// analysis together.
    /// </summary>
    public abstract class SecondAnalysisBalanceServiceBase : ISecondAnalysisBalanceService
    {
        /// <summary>
        /// Each service instance creates its own repository. The field is protected and not
        /// readonly, so a subclass can replace it; CommitChanges then acts on the replacement.
        /// </summary>
        protected ISecondAnalysisBalanceRepository secondAnalysisBalanceRepository = new SecondAnalysisBalanceRepository();
        
        #region ISecondAnalysisBalanceService Members

        /// <summary>
        /// No company, currency or year filter is applied, so rows from every company are returned.
        /// </summary>
        public virtual List<SecondAnalysisBalance> GetAll()
        {
            return secondAnalysisBalanceRepository.GetAll(new string[0]);
        }

        /// <summary>
        /// All four key parts must match one stored row; argument order here is company, currency,
        /// fiscal year, analysis.
        /// </summary>
        public virtual SecondAnalysisBalance GetById(int companyId, int currencyId, int fiscalYearId, int secondAnalysisId)
        {
            // The key is passed to the repository in the same order it arrives.
            return secondAnalysisBalanceRepository.GetById(companyId, currencyId, fiscalYearId, secondAnalysisId, new string[0]);
        }

        public virtual List<SecondAnalysisBalance> Find(string conditionString)
        {
            return secondAnalysisBalanceRepository.Find(conditionString, new string[0]);
        }

        /// <summary>
        /// Copies the key and every initial, current, posted and unposted debit/credit pair, in
        /// both the transaction and local amounts. No totals are computed here; the caller must
        /// supply consistent figures.
        /// </summary>
        public virtual void Insert(SecondAnalysisBalance secondAnalysisBalance)
        {
            // The caller's object is never handed to the repository, so changing the argument
            // after Insert does not alter what was queued.
            var newSecondAnalysisBalance = new SecondAnalysisBalance();
            newSecondAnalysisBalance.CompanyId = secondAnalysisBalance.CompanyId;
            newSecondAnalysisBalance.CurrencyId = secondAnalysisBalance.CurrencyId;
            newSecondAnalysisBalance.FiscalYearId = secondAnalysisBalance.FiscalYearId;
            newSecondAnalysisBalance.SecondAnalysisId = secondAnalysisBalance.SecondAnalysisId;
            // Sixteen amount fields follow. They are the four stages (current, initial, posted and
            // unposted), each with a debit and a credit, each in both a transaction and a local
            // amount: 4 × 2 × 2 = 16.
            newSecondAnalysisBalance.CurrentCredit = secondAnalysisBalance.CurrentCredit;
            newSecondAnalysisBalance.CurrentDebit = secondAnalysisBalance.CurrentDebit;
            newSecondAnalysisBalance.CurrentLocalCredit = secondAnalysisBalance.CurrentLocalCredit;
            newSecondAnalysisBalance.CurrentLocalDebit = secondAnalysisBalance.CurrentLocalDebit;
            newSecondAnalysisBalance.InitialCredit = secondAnalysisBalance.InitialCredit;
            newSecondAnalysisBalance.InitialDebit = secondAnalysisBalance.InitialDebit;
            newSecondAnalysisBalance.InitialLocalCredit = secondAnalysisBalance.InitialLocalCredit;
            newSecondAnalysisBalance.InitialLocalDebit = secondAnalysisBalance.InitialLocalDebit;
            newSecondAnalysisBalance.PostedCredit = secondAnalysisBalance.PostedCredit;
            newSecondAnalysisBalance.PostedDebit = secondAnalysisBalance.PostedDebit;
            newSecondAnalysisBalance.PostedLocalCredit = secondAnalysisBalance.PostedLocalCredit;
            newSecondAnalysisBalance.PostedLocalDebit = secondAnalysisBalance.PostedLocalDebit;
            newSecondAnalysisBalance.UnpostedCredit = secondAnalysisBalance.UnpostedCredit;
            newSecondAnalysisBalance.UnpostedDebit = secondAnalysisBalance.UnpostedDebit;
            newSecondAnalysisBalance.UnpostedLocalCredit = secondAnalysisBalance.UnpostedLocalCredit;
            newSecondAnalysisBalance.UnpostedLocalDebit = secondAnalysisBalance.UnpostedLocalDebit;

            
            secondAnalysisBalanceRepository.Insert(newSecondAnalysisBalance, new string[0]);
            

        }

        /// <summary>
        /// Looks up the stored balance by the four key fields of the argument, then overwrites all
        /// amounts. Reassigning the key fields writes the same values back.
        /// </summary>
        public virtual void Update(SecondAnalysisBalance secondAnalysisBalance)
        {
            // The stored entity is changed in place rather than replaced, so any of its properties
            // not assigned below keep their stored values.
            var newSecondAnalysisBalance = secondAnalysisBalanceRepository.GetById(secondAnalysisBalance.CompanyId, secondAnalysisBalance.CurrencyId, secondAnalysisBalance.FiscalYearId, secondAnalysisBalance.SecondAnalysisId, new string[0]);
            newSecondAnalysisBalance.CompanyId = secondAnalysisBalance.CompanyId;
            newSecondAnalysisBalance.CurrencyId = secondAnalysisBalance.CurrencyId;
            newSecondAnalysisBalance.FiscalYearId = secondAnalysisBalance.FiscalYearId;
            newSecondAnalysisBalance.SecondAnalysisId = secondAnalysisBalance.SecondAnalysisId;
            // Each amount is copied without any check. A caller changing only one figure must
            // still pass the other fifteen as they are stored.
            newSecondAnalysisBalance.CurrentCredit = secondAnalysisBalance.CurrentCredit;
            newSecondAnalysisBalance.CurrentDebit = secondAnalysisBalance.CurrentDebit;
            newSecondAnalysisBalance.CurrentLocalCredit = secondAnalysisBalance.CurrentLocalCredit;
            newSecondAnalysisBalance.CurrentLocalDebit = secondAnalysisBalance.CurrentLocalDebit;
            newSecondAnalysisBalance.InitialCredit = secondAnalysisBalance.InitialCredit;
            newSecondAnalysisBalance.InitialDebit = secondAnalysisBalance.InitialDebit;
            newSecondAnalysisBalance.InitialLocalCredit = secondAnalysisBalance.InitialLocalCredit;
            newSecondAnalysisBalance.InitialLocalDebit = secondAnalysisBalance.InitialLocalDebit;
            newSecondAnalysisBalance.PostedCredit = secondAnalysisBalance.PostedCredit;
            newSecondAnalysisBalance.PostedDebit = secondAnalysisBalance.PostedDebit;
            newSecondAnalysisBalance.PostedLocalCredit = secondAnalysisBalance.PostedLocalCredit;
            newSecondAnalysisBalance.PostedLocalDebit = secondAnalysisBalance.PostedLocalDebit;
            newSecondAnalysisBalance.UnpostedCredit = secondAnalysisBalance.UnpostedCredit;
            newSecondAnalysisBalance.UnpostedDebit = secondAnalysisBalance.UnpostedDebit;
            newSecondAnalysisBalance.UnpostedLocalCredit = secondAnalysisBalance.UnpostedLocalCredit;
            newSecondAnalysisBalance.UnpostedLocalDebit = secondAnalysisBalance.UnpostedLocalDebit;

            // The loaded and modified entity is sent back, not the argument.
            secondAnalysisBalanceRepository.Update(newSecondAnalysisBalance, new string[0]);
            

        }

        /// <summary>
        /// Finds the stored row by the composite key and removes it; amounts on the argument are
        /// ignored.
        /// </summary>
        public virtual void Delete(SecondAnalysisBalance secondAnalysisBalance)
        {
            // Only the four key fields of the argument are read to find the row to remove.
            var oldSecondAnalysisBalance = secondAnalysisBalanceRepository.GetById(secondAnalysisBalance.CompanyId, secondAnalysisBalance.CurrencyId, secondAnalysisBalance.FiscalYearId, secondAnalysisBalance.SecondAnalysisId, new string[0]);
            secondAnalysisBalanceRepository.Delete(oldSecondAnalysisBalance);
        }

        /// <summary>
        /// These single-field filters pass the id straight through with no company added.
        /// </summary>
        public virtual List<SecondAnalysisBalance> GetByCompany(int companyId)
        {
            return secondAnalysisBalanceRepository.GetByCompany(companyId, new string[0]);
        }

        /// <summary>
        /// No company is passed, so the result can hold rows from several companies that use this
        /// currency.
        /// </summary>
        public virtual List<SecondAnalysisBalance> GetByCurrency(int currencyId)
        {
            return secondAnalysisBalanceRepository.GetByCurrency(currencyId, new string[0]);
        }

        /// <summary>
        /// Like the currency filter, this is not scoped to a company, so rows from every company in
        /// the fiscal year are returned.
        /// </summary>
        public virtual List<SecondAnalysisBalance> GetByFiscalYear(int fiscalYearId)
        {
            return secondAnalysisBalanceRepository.GetByFiscalYear(fiscalYearId, new string[0]);
        }

        /// <summary>
        /// Filters by analysis within one company; the analysis id comes first here, the company
        /// first in the repository call.
        /// </summary>
        public virtual List<SecondAnalysisBalance> GetBySecondAnalysis(int secondAnalysisId, int companyId)
        {
            // Both ids are int, so swapping them would still compile and quietly query the wrong
            // rows. The order must be kept by hand.
            return secondAnalysisBalanceRepository.GetBySecondAnalysis(companyId, secondAnalysisId, new string[0]);
        }

        /// <summary>
        /// Flushes whatever Insert, Update and Delete queued on this instance's repository.
        /// </summary>
        public virtual void CommitChanges()
        {
            secondAnalysisBalanceRepository.CommitChanges();
        }
        #endregion
    }

    /// <summary>
    /// Inherits every member unchanged. Changed behaviour belongs in overrides here, since the base
    /// members are all virtual.
    /// </summary>
    public class SecondAnalysisBalanceService : SecondAnalysisBalanceServiceBase
    {
    }
}
