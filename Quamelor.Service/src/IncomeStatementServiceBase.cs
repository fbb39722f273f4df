/*
 * Forwards reads, writes and commits for IncomeStatement records to a repository that each
 * instance creates for itself. A record holds only its three-part key, a string account id, a
 * company id and a category id. Insert copies the three keys into a new instance; Update and
 * Delete first load the stored record by the same three values.
 */
namespace Quamelor.Service
{
    #region

    using System.Collections.Generic;
    using System.Linq;
    using Quamelor.DataAccess;
    using Quamelor.Entities;

    #endregion

    public abstract class IncomeStatementServiceBase : IIncomeStatementService
    {
        #region Fields

        protected IIncomeStatementRepository incomeStatementRepository = new IncomeStatementRepository();

        #endregion

        #region Constructors

        #endregion

        #region Public methods

        public virtual List<IncomeStatement> GetAll()
        {
            return
                this.incomeStatementRepository.GetAll();
        }

        public virtual IncomeStatement GetById(string accountId, int companyId, int iSCategoryId)
        {
            return
                this.incomeStatementRepository.GetById(
                    accountId,
                    companyId,
                    iSCategoryId);
        }

        /// <summary>
        ///   Use this function from the service class if the result is used to update.
        ///   AKA. Not used in reports.
        /// </summary>
        public virtual List<IncomeStatement> Find(string conditionString)
        {
            return this.incomeStatementRepository.Find(conditionString);
        }

        public virtual void Insert(IncomeStatement incomeStatement)
        {
            IncomeStatement newIncomeStatement = new IncomeStatement();
            newIncomeStatement.AccountId = incomeStatement.AccountId;
            newIncomeStatement.CompanyId = incomeStatement.CompanyId;
            newIncomeStatement.ISCategoryId = incomeStatement.ISCategoryId;
            this.incomeStatementRepository.Insert(newIncomeStatement);
        }

        public virtual void Update(IncomeStatement incomeStatement)
        {
            // The lookup uses all three fields and then writes the same three back, so Update
            // changes no values; calling it with a different ISCategoryId looks up the record
            // under the new category, not the old one.
            IncomeStatement current = this.incomeStatementRepository.GetById(incomeStatement.AccountId, incomeStatement.CompanyId, incomeStatement.ISCategoryId);
            current.AccountId = incomeStatement.AccountId;
            current.CompanyId = incomeStatement.CompanyId;
            current.ISCategoryId = incomeStatement.ISCategoryId;
            this.incomeStatementRepository.Update(current);
        }

        public virtual void Delete(IncomeStatement incomeStatement)
        {
            // All three key values of the argument must match the stored record for the lookup to
            // find it.
            IncomeStatement current = this.incomeStatementRepository.GetById(incomeStatement.AccountId, incomeStatement.CompanyId, incomeStatement.ISCategoryId);
            this.incomeStatementRepository.Delete(current);
        }

        public virtual List<IncomeStatement> GetByAccount(int companyId, string accountId)
        {
            // The account id is a string and the company id an int, so the compiler enforces the
            // reversed order: GetByAccount(1, "4100") calls the repository with ("4100", 1).
            return
                this.incomeStatementRepository.GetByAccount(
                    accountId,
                    companyId);
        }

        public virtual List<IncomeStatement> GetByCompany(int companyId)
        {
            return
                this.incomeStatementRepository.GetByCompany(companyId);
        }

        public virtual List<IncomeStatement> GetByIncomeStatementCategory(int iSCategoryId)
        {
            // Category lookups take no company id.
            return
                this.incomeStatementRepository.GetByIncomeStatementCategory(iSCategoryId);
        }

        /// <summary>
        ///   Commit all changes made to entities (if any) to database
        /// </summary>
        public virtual void CommitChanges()
        {
            this.incomeStatementRepository.CommitChanges();
        }

        #endregion
    }
}
