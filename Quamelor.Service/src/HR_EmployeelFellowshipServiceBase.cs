/*
 * Forwards reads, writes and commits for HR_EmployeelFellowship records to a repository that each
 * instance creates for itself, with one integer id naming each record. Insert copies the caller's
 * values into a new instance, Update loads the stored record by that id and overwrites the same
 * fields, and Delete removes the loaded record. Lookups by company or by employee pass straight
 * through, the employee one with its arguments reordered.
 */
namespace Quamelor.Service
{
    #region

    using System.Collections.Generic;
    using System.Linq;
    using Quamelor.DataAccess;
    using Quamelor.Entities;

    #endregion

    public abstract class HR_EmployeelFellowshipServiceBase : IHR_EmployeelFellowshipService
    {
        #region Fields

        /// <summary>
        /// The field initializer runs per instance; being protected and writable, the field lets a
        /// derived class point every method at another IHR_EmployeelFellowshipRepository.
        /// </summary>
        protected IHR_EmployeelFellowshipRepository hR_EmployeelFellowshipRepository = new HR_EmployeelFellowshipRepository();

        #endregion

        #region Constructors

        #endregion

        #region Public methods

        public virtual List<HR_EmployeelFellowship> GetAll()
        {
            return
                this.hR_EmployeelFellowshipRepository.GetAll();
        }

        public virtual HR_EmployeelFellowship GetById(int employeelFellowshipId)
        {
            return
                this.hR_EmployeelFellowshipRepository.GetById(
                    employeelFellowshipId);
        }

        /// <summary>
        ///   Use this function from the service class if the result is used to update.
        ///   AKA. Not used in reports.
        /// </summary>
        public virtual List<HR_EmployeelFellowship> Find(string conditionString)
        {
            // The condition string is passed through unchanged; its syntax is whatever the
            // repository accepts.
            return this.hR_EmployeelFellowshipRepository.Find(conditionString);
        }

        public virtual void Insert(HR_EmployeelFellowship hR_EmployeelFellowship)
        {
            // The twelve copied properties include Created and LastUpdated, taken as given from
            // the caller; neither timestamp is set here, so a caller that leaves them unset stores
            // their defaults.
            HR_EmployeelFellowship newHR_EmployeelFellowship = new HR_EmployeelFellowship();
            newHR_EmployeelFellowship.EmployeelFellowshipId = hR_EmployeelFellowship.EmployeelFellowshipId;
            newHR_EmployeelFellowship.arFellowshipName = hR_EmployeelFellowship.arFellowshipName;
            newHR_EmployeelFellowship.CompanyId = hR_EmployeelFellowship.CompanyId;
            newHR_EmployeelFellowship.Created = hR_EmployeelFellowship.Created;
            newHR_EmployeelFellowship.EmployeeId = hR_EmployeelFellowship.EmployeeId;
            newHR_EmployeelFellowship.enFellowshipName = hR_EmployeelFellowship.enFellowshipName;
            newHR_EmployeelFellowship.FellowshipAcquiredDate = hR_EmployeelFellowship.FellowshipAcquiredDate;
            newHR_EmployeelFellowship.FellowshipCity = hR_EmployeelFellowship.FellowshipCity;
            newHR_EmployeelFellowship.FellowshipCountry = hR_EmployeelFellowship.FellowshipCountry;
            newHR_EmployeelFellowship.FellowshipDegree = hR_EmployeelFellowship.FellowshipDegree;
            newHR_EmployeelFellowship.FellowshipIssueSide = hR_EmployeelFellowship.FellowshipIssueSide;
            newHR_EmployeelFellowship.LastUpdated = hR_EmployeelFellowship.LastUpdated;
            this.hR_EmployeelFellowshipRepository.Insert(newHR_EmployeelFellowship);
        }

        public virtual void Update(HR_EmployeelFellowship hR_EmployeelFellowship)
        {
            // Only EmployeelFellowshipId drives the lookup; CompanyId and EmployeeId are then
            // overwritten like any other field, so Update can move a record to another employee or
            // company.
            HR_EmployeelFellowship current = this.hR_EmployeelFellowshipRepository.GetById(hR_EmployeelFellowship.EmployeelFellowshipId);
            current.EmployeelFellowshipId = hR_EmployeelFellowship.EmployeelFellowshipId;
            current.arFellowshipName = hR_EmployeelFellowship.arFellowshipName;
            current.CompanyId = hR_EmployeelFellowship.CompanyId;
            // Created is overwritten as well, so the caller's value replaces the stored one, and
            // LastUpdated takes whatever the argument holds rather than the current time.
            current.Created = hR_EmployeelFellowship.Created;
            current.EmployeeId = hR_EmployeelFellowship.EmployeeId;
            current.enFellowshipName = hR_EmployeelFellowship.enFellowshipName;
            current.FellowshipAcquiredDate = hR_EmployeelFellowship.FellowshipAcquiredDate;
            current.FellowshipCity = hR_EmployeelFellowship.FellowshipCity;
            current.FellowshipCountry = hR_EmployeelFellowship.FellowshipCountry;
            current.FellowshipDegree = hR_EmployeelFellowship.FellowshipDegree;
            current.FellowshipIssueSide = hR_EmployeelFellowship.FellowshipIssueSide;
            current.LastUpdated = hR_EmployeelFellowship.LastUpdated;
            this.hR_EmployeelFellowshipRepository.Update(current);
        }

        public virtual void Delete(HR_EmployeelFellowship hR_EmployeelFellowship)
        {
            // Only EmployeelFellowshipId of the argument is read.
            HR_EmployeelFellowship current = this.hR_EmployeelFellowshipRepository.GetById(hR_EmployeelFellowship.EmployeelFellowshipId);
            this.hR_EmployeelFellowshipRepository.Delete(current);
        }

        public virtual List<HR_EmployeelFellowship> GetByCompany(int companyId)
        {
            return
                this.hR_EmployeelFellowshipRepository.GetByCompany(
                    companyId);
        }

        public virtual List<HR_EmployeelFellowship> GetByHR_Employee(string employeeId, int companyId)
        {
            // The employee id is a string and the company id an int, so the compiler enforces the
            // reversed order: GetByHR_Employee("E5", 2) calls the repository with (2, "E5").
            return
                this.hR_EmployeelFellowshipRepository.GetByHR_Employee(
                    companyId,
                    employeeId);
        }

        /// <summary>
        ///   Commit all changes made to entities (if any) to database
        /// </summary>
        public virtual void CommitChanges()
        {
            this.hR_EmployeelFellowshipRepository.CommitChanges();
        }

        #endregion
    }
}
