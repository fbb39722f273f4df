/*
 * Forwards reads, writes and commits for HR_VacationBalanceDetail records, each named by a single
 * balances-detail id, to a repository that each instance creates for itself. Insert copies the
 * caller's eight values into a new instance, Update loads the stored record by id and overwrites
 * the same fields, and Delete removes the loaded record. Two filters, by employee vacation id and
 * by vacation balances id, pass their single id straight through with no company id.
 */
namespace Quamelor.Service
{
    #region

    using System.Collections.Generic;
    using System.Linq;
    using Quamelor.DataAccess;
    using Quamelor.Entities;

    #endregion

    public abstract class HR_VacationBalanceDetailServiceBase : IHR_VacationBalanceDetailService
    {
        #region Fields

        /// <summary>
        /// Created per instance by the initializer; a derived class can replace it, and every
        /// method then uses the replacement.
        /// </summary>
        protected IHR_VacationBalanceDetailRepository hR_VacationBalanceDetailRepository = new HR_VacationBalanceDetailRepository();

        #endregion

        #region Constructors

        #endregion

        #region Public methods

        public virtual List<HR_VacationBalanceDetail> GetAll()
        {
            return
                this.hR_VacationBalanceDetailRepository.GetAll();
        }

        public virtual HR_VacationBalanceDetail GetById(int balancesDetailId)
        {
            return
                this.hR_VacationBalanceDetailRepository.GetById(
                    balancesDetailId);
        }

        /// <summary>
        ///   Use this function from the service class if the result is used to update.
        ///   AKA. Not used in reports.
        /// </summary>
        public virtual List<HR_VacationBalanceDetail> Find(string conditionString)
        {
            return this.hR_VacationBalanceDetailRepository.Find(conditionString);
        }

        public virtual void Insert(HR_VacationBalanceDetail hR_VacationBalanceDetail)
        {
            // NumberOfDays and IsAdd are stored as given; no balance total is recomputed, and the
            // day count is neither checked for sign nor combined with any other record here.
            HR_VacationBalanceDetail newHR_VacationBalanceDetail = new HR_VacationBalanceDetail();
            newHR_VacationBalanceDetail.BalancesDetailId = hR_VacationBalanceDetail.BalancesDetailId;
            newHR_VacationBalanceDetail.Created = hR_VacationBalanceDetail.Created;
            newHR_VacationBalanceDetail.Description = hR_VacationBalanceDetail.Description;
            newHR_VacationBalanceDetail.EmployeeVacationId = hR_VacationBalanceDetail.EmployeeVacationId;
            newHR_VacationBalanceDetail.IsAdd = hR_VacationBalanceDetail.IsAdd;
            newHR_VacationBalanceDetail.LastUpdated = hR_VacationBalanceDetail.LastUpdated;
            newHR_VacationBalanceDetail.NumberOfDays = hR_VacationBalanceDetail.NumberOfDays;
            newHR_VacationBalanceDetail.VacationBalancesId = hR_VacationBalanceDetail.VacationBalancesId;
            this.hR_VacationBalanceDetailRepository.Insert(newHR_VacationBalanceDetail);
        }

        public virtual void Update(HR_VacationBalanceDetail hR_VacationBalanceDetail)
        {
            // Only BalancesDetailId drives the lookup; VacationBalancesId and EmployeeVacationId
            // are overwritten like any other field, so Update can attach the detail to another
            // balance or vacation.
            HR_VacationBalanceDetail current = this.hR_VacationBalanceDetailRepository.GetById(hR_VacationBalanceDetail.BalancesDetailId);
            current.BalancesDetailId = hR_VacationBalanceDetail.BalancesDetailId;
            // Created and LastUpdated are copied from the argument as well; neither is set to the
            // current time here.
            current.Created = hR_VacationBalanceDetail.Created;
            current.Description = hR_VacationBalanceDetail.Description;
            current.EmployeeVacationId = hR_VacationBalanceDetail.EmployeeVacationId;
            current.IsAdd = hR_VacationBalanceDetail.IsAdd;
            current.LastUpdated = hR_VacationBalanceDetail.LastUpdated;
            current.NumberOfDays = hR_VacationBalanceDetail.NumberOfDays;
            current.VacationBalancesId = hR_VacationBalanceDetail.VacationBalancesId;
            this.hR_VacationBalanceDetailRepository.Update(current);
        }

        public virtual void Delete(HR_VacationBalanceDetail hR_VacationBalanceDetail)
        {
            // Only BalancesDetailId of the argument is read.
            HR_VacationBalanceDetail current = this.hR_VacationBalanceDetailRepository.GetById(hR_VacationBalanceDetail.BalancesDetailId);
            this.hR_VacationBalanceDetailRepository.Delete(current);
        }

        public virtual List<HR_VacationBalanceDetail> GetByHR_EmployeeVacation(int employeeVacationId)
        {
            return
                this.hR_VacationBalanceDetailRepository.GetByHR_EmployeeVacation(
                    employeeVacationId);
        }

        public virtual List<HR_VacationBalanceDetail> GetByHR_VacationBalance(int vacationBalancesId)
        {
            return
                this.hR_VacationBalanceDetailRepository.GetByHR_VacationBalance(
                    vacationBalancesId);
        }

        /// <summary>
        ///   Commit all changes made to entities (if any) to database
        /// </summary>
        public virtual void CommitChanges()
        {
            // Commits through the same repository instance that received this service's Insert,
            // Update and Delete calls.
            this.hR_VacationBalanceDetailRepository.CommitChanges();
        }

        #endregion
    }
}
