/*
 * Concrete, instantiable form of BranchBalanceServiceBase, adding and overriding no members.
 */
namespace Quamelor.Service
{
    #region

    using System.Collections.Generic;
    using System.Linq;
    using Quamelor.DataAccess;
    using Quamelor.Entities;

    #endregion

    public abstract class BranchBalanceServiceBase : IBranchBalanceService
    {
        #region Fields

        /// <summary>
        /// Forwards reads, writes and commits for BranchBalance records to a repository that each
        /// instance creates for itself. Four ids together name a record: branch, company, currency
        /// and fiscal year, and GetById, Update and Delete each look it up by all four. Insert
        /// copies the caller's values into a new BranchBalance, Update overwrites the loaded record
        /// with the same fields, and Delete removes the loaded record. The filter methods pass
        /// their ids straight through, GetByBranch with its arguments reordered.
        /// </summary>
        protected IBranchBalanceRepository branchBalanceRepository = new BranchBalanceRepository();

        #endregion

        #region Constructors

        #endregion

        #region Public methods

        public virtual List<BranchBalance> GetAll()
        {
            return
                this.branchBalanceRepository.GetAll();
        }

        public virtual BranchBalance GetById(int branchId, int companyId, int currencyId, int fiscalYearId)
        {
            return
                this.branchBalanceRepository.GetById(
                    branchId,
                    companyId,
                    currencyId,
                    fiscalYearId);
        }

        /// <summary>
        ///   Use this function from the service class if the result is used to update.
        ///   AKA. Not used in reports.
        /// </summary>
        public virtual List<BranchBalance> Find(string conditionString)
        {
            return this.branchBalanceRepository.Find(conditionString);
        }

        public virtual void Insert(BranchBalance branchBalance)
        {
            // Sixteen amounts follow the four keys: initial, current, posted and unposted, each as
            // debit, credit, local debit and local credit; only these twenty properties reach the
            // new instance, and none of the amounts are summed or checked against one another
            // here.
            BranchBalance newBranchBalance = new BranchBalance();
            newBranchBalance.BranchId = branchBalance.BranchId;
            newBranchBalance.CompanyId = branchBalance.CompanyId;
            newBranchBalance.CurrencyId = branchBalance.CurrencyId;
            newBranchBalance.FiscalYearId = branchBalance.FiscalYearId;
            newBranchBalance.CurrentCredit = branchBalance.CurrentCredit;
            newBranchBalance.CurrentDebit = branchBalance.CurrentDebit;
            newBranchBalance.CurrentLocalCredit = branchBalance.CurrentLocalCredit;
            newBranchBalance.CurrentLocalDebit = branchBalance.CurrentLocalDebit;
            newBranchBalance.InitialCredit = branchBalance.InitialCredit;
            newBranchBalance.InitialDebit = branchBalance.InitialDebit;
            newBranchBalance.InitialLocalCredit = branchBalance.InitialLocalCredit;
            newBranchBalance.InitialLocalDebit = branchBalance.InitialLocalDebit;
            newBranchBalance.PostedCredit = branchBalance.PostedCredit;
            newBranchBalance.PostedDebit = branchBalance.PostedDebit;
            newBranchBalance.PostedLocalCredit = branchBalance.PostedLocalCredit;
            newBranchBalance.PostedLocalDebit = branchBalance.PostedLocalDebit;
            newBranchBalance.UnpostedCredit = branchBalance.UnpostedCredit;
            newBranchBalance.UnpostedDebit = branchBalance.UnpostedDebit;
            newBranchBalance.UnpostedLocalCredit = branchBalance.UnpostedLocalCredit;
            newBranchBalance.UnpostedLocalDebit = branchBalance.UnpostedLocalDebit;
            this.branchBalanceRepository.Insert(newBranchBalance);
        }

        public virtual void Update(BranchBalance branchBalance)
        {
            // All four key parts of the argument drive the lookup, so a balance for another
            // currency or fiscal year is a different record; the key fields reassigned below keep
            // the values used to find it, and a null lookup result makes the first assignment
            // throw.
            BranchBalance current = this.branchBalanceRepository.GetById(branchBalance.BranchId, branchBalance.CompanyId, branchBalance.CurrencyId, branchBalance.FiscalYearId);
            current.BranchId = branchBalance.BranchId;
            current.CompanyId = branchBalance.CompanyId;
            current.CurrencyId = branchBalance.CurrencyId;
            current.FiscalYearId = branchBalance.FiscalYearId;
            // Every amount, the initial ones included, is overwritten from the argument, so the
            // caller must supply all sixteen values and not only those it changed; any it leaves
            // unset replace the stored ones.
            current.CurrentCredit = branchBalance.CurrentCredit;
            current.CurrentDebit = branchBalance.CurrentDebit;
            current.CurrentLocalCredit = branchBalance.CurrentLocalCredit;
            current.CurrentLocalDebit = branchBalance.CurrentLocalDebit;
            current.InitialCredit = branchBalance.InitialCredit;
            current.InitialDebit = branchBalance.InitialDebit;
            current.InitialLocalCredit = branchBalance.InitialLocalCredit;
            current.InitialLocalDebit = branchBalance.InitialLocalDebit;
            current.PostedCredit = branchBalance.PostedCredit;
            current.PostedDebit = branchBalance.PostedDebit;
            current.PostedLocalCredit = branchBalance.PostedLocalCredit;
            current.PostedLocalDebit = branchBalance.PostedLocalDebit;
            current.UnpostedCredit = branchBalance.UnpostedCredit;
            current.UnpostedDebit = branchBalance.UnpostedDebit;
            current.UnpostedLocalCredit = branchBalance.UnpostedLocalCredit;
            current.UnpostedLocalDebit = branchBalance.UnpostedLocalDebit;
            this.branchBalanceRepository.Update(current);
        }

        public virtual void Delete(BranchBalance branchBalance)
        {
            // Only the four key fields of the argument are read; the repository deletes the
            // instance it returned.
            BranchBalance current = this.branchBalanceRepository.GetById(branchBalance.BranchId, branchBalance.CompanyId, branchBalance.CurrencyId, branchBalance.FiscalYearId);
            this.branchBalanceRepository.Delete(current);
        }

        public virtual List<BranchBalance> GetByBranch(int branchId, int companyId)
        {
            // The repository receives companyId first, the reverse of this method's parameters:
            // GetByBranch(4, 1) calls it with (1, 4), and since both are ints an exchange would
            // not be caught by the compiler.
            return
                this.branchBalanceRepository.GetByBranch(
                    companyId,
                    branchId);
        }

        public virtual List<BranchBalance> GetByCompany(int companyId)
        {
            return
                this.branchBalanceRepository.GetByCompany(companyId);
        }

        public virtual List<BranchBalance> GetByCurrency(int currencyId)
        {
            // Currency and fiscal-year filters take a single id with no company id.
            return
                this.branchBalanceRepository.GetByCurrency(currencyId);
        }

        public virtual List<BranchBalance> GetByFiscalYear(int fiscalYearId)
        {
            return
                this.branchBalanceRepository.GetByFiscalYear(fiscalYearId);
        }

        /// <summary>
        ///   Commit all changes made to entities (if any) to database
        /// </summary>
        public virtual void CommitChanges()
        {
            this.branchBalanceRepository.CommitChanges();
        }

        #endregion
    }
}
