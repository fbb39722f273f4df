/*
 * Service layer for employee work experience records that forwards each call to a repository it
 * owns. Insert builds a new entity from the caller's fields. Update and Delete reload the stored
 * record by WorkExperienceId before passing it on. The employee lookup takes a string employee id
 * and reverses it with the company id for the repository. Committing is a separate CommitChanges
 * call.
 */
using Quamelor.DataAccess;
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
    public abstract class HR_WorkExperienceServiceBase : IHR_WorkExperienceService
    {
        /// <summary>
        /// Created with each service instance; protected and not readonly, so a subclass can
        /// replace it.
        /// </summary>
        protected IHR_WorkExperienceRepository hR_WorkExperienceRepository = new HR_WorkExperienceRepository();


        public virtual List<HR_WorkExperience> GetAll()
        {
            return hR_WorkExperienceRepository.GetAll();
        }

        /// <summary>
        /// Update and Delete reload the stored record through this same id.
        /// </summary>
        public virtual HR_WorkExperience GetById(int workExperienceId)
        {
            return hR_WorkExperienceRepository.GetById(workExperienceId);
        }

        public virtual List<HR_WorkExperience> Find(string conditionString)
        {
            return hR_WorkExperienceRepository.Find(conditionString);
        }

        public virtual void Insert(HR_WorkExperience hR_WorkExperience)
        {
            // Copies the thirteen properties listed below onto a new instance so the repository
            // gets a separate object; the dates and Created and LastUpdated are stored exactly as
            // the caller set them.
            HR_WorkExperience entity = new HR_WorkExperience();
            entity.WorkExperienceId = hR_WorkExperience.WorkExperienceId;
            entity.CompanyCity = hR_WorkExperience.CompanyCity;
            entity.CompanyCountry = hR_WorkExperience.CompanyCountry;
            entity.CompanyId = hR_WorkExperience.CompanyId;
            entity.CompnayName = hR_WorkExperience.CompnayName;
            entity.Created = hR_WorkExperience.Created;
            entity.EmployeeId = hR_WorkExperience.EmployeeId;
            entity.EndDate = hR_WorkExperience.EndDate;
            entity.JobTitle = hR_WorkExperience.JobTitle;
            entity.LastUpdated = hR_WorkExperience.LastUpdated;
            entity.StartDate = hR_WorkExperience.StartDate;
            entity.WorkExperienceName = hR_WorkExperience.WorkExperienceName;
            entity.WorkTasks = hR_WorkExperience.WorkTasks;

            hR_WorkExperienceRepository.Insert(entity);
        }

        public virtual void Update(HR_WorkExperience hR_WorkExperience)
        {
            // Loads the stored record by id and overwrites all listed fields from the argument; if
            // the lookup yields null, the next assignment throws NullReferenceException.
            HR_WorkExperience entity = hR_WorkExperienceRepository.GetById(hR_WorkExperience.WorkExperienceId);
            entity.WorkExperienceId = hR_WorkExperience.WorkExperienceId;
            entity.CompanyCity = hR_WorkExperience.CompanyCity;
            entity.CompanyCountry = hR_WorkExperience.CompanyCountry;
            entity.CompanyId = hR_WorkExperience.CompanyId;
            entity.CompnayName = hR_WorkExperience.CompnayName;
            entity.Created = hR_WorkExperience.Created;
            entity.EmployeeId = hR_WorkExperience.EmployeeId;
            entity.EndDate = hR_WorkExperience.EndDate;
            entity.JobTitle = hR_WorkExperience.JobTitle;
            entity.LastUpdated = hR_WorkExperience.LastUpdated;
            entity.StartDate = hR_WorkExperience.StartDate;
            entity.WorkExperienceName = hR_WorkExperience.WorkExperienceName;
            entity.WorkTasks = hR_WorkExperience.WorkTasks;

            hR_WorkExperienceRepository.Update(entity);
        }

        public virtual void Delete(HR_WorkExperience hR_WorkExperience)
        {
            // Only WorkExperienceId is read from the argument; the entity loaded here is the one
            // deleted.
            HR_WorkExperience entity = hR_WorkExperienceRepository.GetById(hR_WorkExperience.WorkExperienceId);
            hR_WorkExperienceRepository.Delete(entity);
        }

        public virtual List<HR_WorkExperience> GetByCompany(int companyId)
        {
            return hR_WorkExperienceRepository.GetByCompany(companyId);
        }

        /// <summary>
        /// Employee id is passed to the repository after the company id; for example
        /// GetByHR_Employee("E5", 1) calls the repository's GetByHR_Employee(1, "E5").
        /// </summary>
        public virtual List<HR_WorkExperience> GetByHR_Employee(string employeeId, int companyId)
        {
            return hR_WorkExperienceRepository.GetByHR_Employee(companyId, employeeId);
        }

        /// <summary>
        /// None of Insert, Update or Delete calls this; the caller decides when to commit.
        /// </summary>
        public virtual void CommitChanges()
        {
            hR_WorkExperienceRepository.CommitChanges();
        }
    }
}
