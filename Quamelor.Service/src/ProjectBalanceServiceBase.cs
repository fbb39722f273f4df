/*
 * Stores and retrieves ProjectBalance rows through a single repository field. Each row is
 * identified by four integers: company, currency, fiscal year and project. Insert copies the
 * caller's values into a new entity. Update and Delete look up the stored row by those four keys
 * and then work on the instance that comes back. The balance amounts are never calculated here,
 * and CommitChanges is left for callers to invoke.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    public abstract class ProjectBalanceServiceBase : IProjectBalanceService
    {
        /// <summary>
        /// Created once per service instance; protected, so a subclass may substitute a different
        /// IProjectBalanceRepository.
        /// </summary>
        protected IProjectBalanceRepository projectBalanceRepository = new ProjectBalanceRepository();


        public virtual List<ProjectBalance> GetAll()
        {
            return projectBalanceRepository.GetAll();
        }

        /// <summary>
        /// The four key parts are passed in the same order they are received: company, currency,
        /// fiscal year, project.
        /// </summary>
        public virtual ProjectBalance GetById(int companyId, int currencyId, int fiscalYearId, int projectId)
        {
            return projectBalanceRepository.GetById(companyId, currencyId, fiscalYearId, projectId);
        }

        public virtual List<ProjectBalance> Find(string conditionString)
        {
            return projectBalanceRepository.Find(conditionString);
        }

        public virtual void Insert(ProjectBalance projectBalance)
        {

            // No totals are computed. The sixteen amounts (initial, current, posted and unposted,
            // each with credit, debit and local credit and debit) are copied exactly as supplied.
            // Any relation between them, such as current equalling initial plus posted, must
            // already hold in the caller's object.
            ProjectBalance ObjectToSave = new ProjectBalance();

            ObjectToSave.CompanyId = projectBalance.CompanyId;
            ObjectToSave.CurrencyId = projectBalance.CurrencyId;
            ObjectToSave.FiscalYearId = projectBalance.FiscalYearId;
            ObjectToSave.ProjectId = projectBalance.ProjectId;
            ObjectToSave.CurrentCredit = projectBalance.CurrentCredit;
            ObjectToSave.CurrentDebit = projectBalance.CurrentDebit;
            ObjectToSave.CurrentLocalCredit = projectBalance.CurrentLocalCredit;
            ObjectToSave.CurrentLocalDebit = projectBalance.CurrentLocalDebit;
            ObjectToSave.InitialCredit = projectBalance.InitialCredit;
            ObjectToSave.InitialDebit = projectBalance.InitialDebit;
            ObjectToSave.InitialLocalCredit = projectBalance.InitialLocalCredit;
            ObjectToSave.InitialLocalDebit = projectBalance.InitialLocalDebit;
            ObjectToSave.PostedCredit = projectBalance.PostedCredit;
            ObjectToSave.PostedDebit = projectBalance.PostedDebit;
            ObjectToSave.PostedLocalCredit = projectBalance.PostedLocalCredit;
            ObjectToSave.PostedLocalDebit = projectBalance.PostedLocalDebit;
            ObjectToSave.UnpostedCredit = projectBalance.UnpostedCredit;
            ObjectToSave.UnpostedDebit = projectBalance.UnpostedDebit;
            ObjectToSave.UnpostedLocalCredit = projectBalance.UnpostedLocalCredit;
            ObjectToSave.UnpostedLocalDebit = projectBalance.UnpostedLocalDebit;
            projectBalanceRepository.Insert(ObjectToSave);
        }

        public virtual void Update(ProjectBalance projectBalance)
        {

            // The lookup uses all four key fields, so the key assignments below write back the
            // values already stored. In effect, only the sixteen amounts can change. A null lookup
            // result makes the next line throw NullReferenceException.
            ProjectBalance ObjectToUpdate = projectBalanceRepository.GetById(projectBalance.CompanyId, projectBalance.CurrencyId, projectBalance.FiscalYearId, projectBalance.ProjectId);

            ObjectToUpdate.CompanyId = projectBalance.CompanyId;
            ObjectToUpdate.CurrencyId = projectBalance.CurrencyId;
            ObjectToUpdate.FiscalYearId = projectBalance.FiscalYearId;
            ObjectToUpdate.ProjectId = projectBalance.ProjectId;
            // Each amount is replaced rather than added to. The caller must send the full new
            // figure, not a delta: sending 50 for CurrentCredit when 200 is stored leaves 50.
            ObjectToUpdate.CurrentCredit = projectBalance.CurrentCredit;
            ObjectToUpdate.CurrentDebit = projectBalance.CurrentDebit;
            ObjectToUpdate.CurrentLocalCredit = projectBalance.CurrentLocalCredit;
            ObjectToUpdate.CurrentLocalDebit = projectBalance.CurrentLocalDebit;
            ObjectToUpdate.InitialCredit = projectBalance.InitialCredit;
            ObjectToUpdate.InitialDebit = projectBalance.InitialDebit;
            ObjectToUpdate.InitialLocalCredit = projectBalance.InitialLocalCredit;
            ObjectToUpdate.InitialLocalDebit = projectBalance.InitialLocalDebit;
            ObjectToUpdate.PostedCredit = projectBalance.PostedCredit;
            ObjectToUpdate.PostedDebit = projectBalance.PostedDebit;
            ObjectToUpdate.PostedLocalCredit = projectBalance.PostedLocalCredit;
            ObjectToUpdate.PostedLocalDebit = projectBalance.PostedLocalDebit;
            ObjectToUpdate.UnpostedCredit = projectBalance.UnpostedCredit;
            ObjectToUpdate.UnpostedDebit = projectBalance.UnpostedDebit;
            ObjectToUpdate.UnpostedLocalCredit = projectBalance.UnpostedLocalCredit;
            ObjectToUpdate.UnpostedLocalDebit = projectBalance.UnpostedLocalDebit;
            projectBalanceRepository.Update(ObjectToUpdate);
        }

        public virtual void Delete(ProjectBalance projectBalance)
        {

            // Only the four key fields of the argument matter; the amounts it carries are ignored.
            ProjectBalance ObjectToDelete = projectBalanceRepository.GetById(projectBalance.CompanyId, projectBalance.CurrencyId, projectBalance.FiscalYearId, projectBalance.ProjectId);
            projectBalanceRepository.Delete(ObjectToDelete);
        }

        public virtual List<ProjectBalance> GetByCompany(int companyId)
        {

            return projectBalanceRepository.GetByCompany(companyId);
        }

        public virtual List<ProjectBalance> GetByCurrency(int currencyId)
        {

            return projectBalanceRepository.GetByCurrency(currencyId);
        }

        public virtual List<ProjectBalance> GetByFiscalYear(int fiscalYearId)
        {

            return projectBalanceRepository.GetByFiscalYear(fiscalYearId);
        }

        /// <summary>
        /// The repository takes company first, so the arguments are passed in the reverse of this
        /// method's parameter order. Call it as GetByProject(projectId, companyId).
        /// </summary>
        public virtual List<ProjectBalance> GetByProject(int projectId, int companyId)
        {

            return projectBalanceRepository.GetByProject(companyId, projectId);
        }

        /// <summary>
        /// None of Insert, Update or Delete calls this, so the caller chooses when pending
        /// repository work is committed.
        /// </summary>
        public virtual void CommitChanges()
        {
            projectBalanceRepository.CommitChanges();
        }
    }
}
