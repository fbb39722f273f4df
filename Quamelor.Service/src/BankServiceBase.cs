/*
 * Forwards reads, writes and commits for Bank records to a repository that each instance creates
 * for itself. A bank id and a company id together name one record, and GetById, Update and Delete
 * look a record up by that pair. Insert builds a fresh Bank from the caller's values, Update loads
 * the stored record and overwrites its fields, and Delete removes the loaded record rather than
 * the argument. Every call goes to the same repository instance, so CommitChanges acts on the
 * repository that received the earlier Insert, Update and Delete calls.
 */
namespace Quamelor.Service
{
    #region

    using System.Collections.Generic;
    using System.Linq;
    using Quamelor.DataAccess;
    using Quamelor.Entities;

    #endregion

    public abstract class BankServiceBase : IBankService
    {
        #region Fields

        /// <summary>
        /// The field initializer runs per instance; because the field is protected and not
        /// readonly, a derived class can swap in another IBankRepository, and every method here
        /// then uses it.
        /// </summary>
        protected IBankRepository bankRepository = new BankRepository();

        #endregion

        #region Constructors

        #endregion

        #region Public methods

        public virtual List<Bank> GetAll()
        {
            return
                this.bankRepository.GetAll();
        }

        public virtual Bank GetById(int bankId, int companyId)
        {
            return
                this.bankRepository.GetById(
                    bankId,
                    companyId);
        }

        /// <summary>
        ///   Use this function from the service class if the result is used to update.
        ///   AKA. Not used in reports.
        /// </summary>
        public virtual List<Bank> Find(string conditionString)
        {
            return this.bankRepository.Find(conditionString);
        }

        public virtual void Insert(Bank bank)
        {
            // Only the twelve properties copied below reach the repository; any other Bank
            // property stays at its default on the new instance, so a property added to Bank
            // reaches storage only once it is copied here and in Update.
            Bank newBank = new Bank();
            newBank.BankId = bank.BankId;
            newBank.CompanyId = bank.CompanyId;
            newBank.BankAccountId = bank.BankAccountId;
            newBank.BankActivityId = bank.BankActivityId;
            newBank.BankBranchId = bank.BankBranchId;
            newBank.BankCostCenterId = bank.BankCostCenterId;
            newBank.BankFirstAnalysisId = bank.BankFirstAnalysisId;
            newBank.BankNameAr = bank.BankNameAr;
            newBank.BankNameEn = bank.BankNameEn;
            newBank.BankProjectId = bank.BankProjectId;
            newBank.BankSecondanalysisId = bank.BankSecondanalysisId;
            newBank.Notes = bank.Notes;
            this.bankRepository.Insert(newBank);
        }

        public virtual void Update(Bank bank)
        {
            // The argument's BankId and CompanyId drive the lookup, so reassigning them below
            // writes back the same values; if the lookup yields null, the first assignment throws
            // before the repository is called.
            Bank current = this.bankRepository.GetById(bank.BankId, bank.CompanyId);
            current.BankId = bank.BankId;
            current.CompanyId = bank.CompanyId;
            current.BankAccountId = bank.BankAccountId;
            current.BankActivityId = bank.BankActivityId;
            current.BankBranchId = bank.BankBranchId;
            current.BankCostCenterId = bank.BankCostCenterId;
            current.BankFirstAnalysisId = bank.BankFirstAnalysisId;
            current.BankNameAr = bank.BankNameAr;
            current.BankNameEn = bank.BankNameEn;
            current.BankProjectId = bank.BankProjectId;
            current.BankSecondanalysisId = bank.BankSecondanalysisId;
            current.Notes = bank.Notes;
            this.bankRepository.Update(current);
        }

        public virtual void Delete(Bank bank)
        {
            // Only BankId and CompanyId of the argument are read; the instance removed is the one
            // the lookup returned.
            Bank current = this.bankRepository.GetById(bank.BankId, bank.CompanyId);
            this.bankRepository.Delete(current);
        }

        public virtual List<Bank> GetByAccount(int companyId, string accountId)
        {
            // The account id is a string and the company id an int, so the compiler enforces the
            // reversed order: GetByAccount(2, "A1") calls the repository with ("A1", 2).
            return
                this.bankRepository.GetByAccount(
                    accountId,
                    companyId);
        }

        /// <summary>
        /// The remaining GetBy methods take companyId first here but pass it second, as the
        /// repository takes it, limiting results to one company.
        /// </summary>
        public virtual List<Bank> GetByActivity(int companyId, int activityId)
        {
            // For example, GetByActivity(3, 7) calls the repository with (7, 3); both are ints, so
            // exchanging them would still compile.
            return
                this.bankRepository.GetByActivity(
                    activityId,
                    companyId);
        }

        public virtual List<Bank> GetByBranch(int companyId, int branchId)
        {
            return
                this.bankRepository.GetByBranch(
                    branchId,
                    companyId);
        }

        public virtual List<Bank> GetByCompany(int companyId)
        {
            return
                this.bankRepository.GetByCompany(companyId);
        }

        public virtual List<Bank> GetByCostCenter(int companyId, int costCenterId)
        {
            return
                this.bankRepository.GetByCostCenter(
                    costCenterId,
                    companyId);
        }

        public virtual List<Bank> GetByFirstAnalysis(int companyId, int firstAnalysisId)
        {
            return
                this.bankRepository.GetByFirstAnalysis(
                    firstAnalysisId,
                    companyId);
        }

        public virtual List<Bank> GetByProject(int companyId, int projectId)
        {
            return
                this.bankRepository.GetByProject(
                    projectId,
                    companyId);
        }

        public virtual List<Bank> GetBySecondAnalysis(int companyId, int secondAnalysisId)
        {
            return
                this.bankRepository.GetBySecondAnalysis(
                    secondAnalysisId,
                    companyId);
        }

        /// <summary>
        ///   Commit all changes made to entities (if any) to database
        /// </summary>
        public virtual void CommitChanges()
        {
            this.bankRepository.CommitChanges();
        }

        #endregion
    }
}
