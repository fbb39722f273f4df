/*
 * Maintains employment status lookup records, each with an id, an Arabic and an English name and
 * two timestamps, through a repository the base class creates. Insert copies the caller's values
 * onto a new entity. Update and Delete reload the stored record by EmploymentStatusId first and
 * act on that copy. There are no company or other filters, and no write calls CommitChanges by
 * itself.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    /// <summary>
    /// Adds no members; all calls run the base's virtual methods.
    /// </summary>
    public class HR_EmploymentStatusService : HR_EmploymentStatusServiceBase
    {
    }
    public abstract class HR_EmploymentStatusServiceBase : IHR_EmploymentStatusService
    {
        /// <summary>
        /// Created per service instance; the field is protected so a subclass can supply another
        /// repository.
        /// </summary>
        protected IHR_EmploymentStatusRepository hR_EmploymentStatusRepository = new HR_EmploymentStatusRepository();

        public virtual List<HR_EmploymentStatus> GetAll()
        {
            return hR_EmploymentStatusRepository.GetAll();
        }
        public virtual HR_EmploymentStatus GetById(int employmentStatusId)
        {
            return hR_EmploymentStatusRepository.GetById(employmentStatusId);
        }
        public virtual List<HR_EmploymentStatus> Find(string conditionString)
        {
            return hR_EmploymentStatusRepository.Find(conditionString);
        }
        /// <summary>
        /// Both language names and both timestamps are taken as given; nothing here fills or checks
        /// them.
        /// </summary>
        public virtual void Insert(HR_EmploymentStatus hR_EmploymentStatus)
        {
            HR_EmploymentStatus newEntity = new HR_EmploymentStatus();
            newEntity.EmploymentStatusId = hR_EmploymentStatus.EmploymentStatusId;
            newEntity.arEmploymentStatusName = hR_EmploymentStatus.arEmploymentStatusName;
            newEntity.Created = hR_EmploymentStatus.Created;
            newEntity.enEmploymentStatusName = hR_EmploymentStatus.enEmploymentStatusName;
            newEntity.LastUpdated = hR_EmploymentStatus.LastUpdated;
            hR_EmploymentStatusRepository.Insert(newEntity);
        }
        public virtual void Update(HR_EmploymentStatus hR_EmploymentStatus)
        {
            // All five fields of the loaded record are replaced, the id with its own value.
            HR_EmploymentStatus toBeUpdated = hR_EmploymentStatusRepository.GetById(hR_EmploymentStatus.EmploymentStatusId);
            toBeUpdated.EmploymentStatusId = hR_EmploymentStatus.EmploymentStatusId;
            toBeUpdated.arEmploymentStatusName = hR_EmploymentStatus.arEmploymentStatusName;
            toBeUpdated.Created = hR_EmploymentStatus.Created;
            toBeUpdated.enEmploymentStatusName = hR_EmploymentStatus.enEmploymentStatusName;
            toBeUpdated.LastUpdated = hR_EmploymentStatus.LastUpdated;
            hR_EmploymentStatusRepository.Update(toBeUpdated);
        }
        public virtual void Delete(HR_EmploymentStatus hR_EmploymentStatus)
        {
            HR_EmploymentStatus hR_EmploymentStatusToDelete = hR_EmploymentStatusRepository.GetById(hR_EmploymentStatus.EmploymentStatusId);
            hR_EmploymentStatusRepository.Delete(hR_EmploymentStatusToDelete);
        }
        /// <summary>
        /// Not called by the write methods, so callers invoke it afterwards.
        /// </summary>
        public virtual void CommitChanges()
        {
            hR_EmploymentStatusRepository.CommitChanges();
        }
    }
}
