/*
 * Maintains job degree lookup records keyed by a string id, each with Arabic and English names and
 * timestamps, by delegating to a repository the base class creates. Insert copies the caller's
 * values onto a new entity. Update and Delete reload the record by JobDegreeId and act on the
 * loaded copy. Callers then call CommitChanges themselves.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    public class HR_JobDegreeService : HR_JobDegreeServiceBase
    {
    }
    public abstract class HR_JobDegreeServiceBase : IHR_JobDegreeService
    {
        protected IHR_JobDegreeRepository hR_JobDegreeRepository = new HR_JobDegreeRepository();

        public virtual List<HR_JobDegree> GetAll()
        {
            return hR_JobDegreeRepository.GetAll();
        }
        /// <summary>
        /// Unlike the int-keyed services, the key here is a string.
        /// </summary>
        public virtual HR_JobDegree GetById(string jobDegreeId)
        {
            return hR_JobDegreeRepository.GetById(jobDegreeId);
        }
        public virtual List<HR_JobDegree> Find(string conditionString)
        {
            return hR_JobDegreeRepository.Find(conditionString);
        }
        /// <summary>
        /// The caller's JobDegreeId is copied as the key; no id is generated here.
        /// </summary>
        public virtual void Insert(HR_JobDegree hR_JobDegree)
        {
            HR_JobDegree newEntity = new HR_JobDegree();
            newEntity.JobDegreeId = hR_JobDegree.JobDegreeId;
            newEntity.arJobDegreeName = hR_JobDegree.arJobDegreeName;
            newEntity.Created = hR_JobDegree.Created;
            newEntity.enJobDegreeName = hR_JobDegree.enJobDegreeName;
            newEntity.LastUpdated = hR_JobDegree.LastUpdated;
            hR_JobDegreeRepository.Insert(newEntity);
        }
        public virtual void Update(HR_JobDegree hR_JobDegree)
        {
            // Looks up by the argument's string id, then overwrites all five fields.
            HR_JobDegree toBeUpdated = hR_JobDegreeRepository.GetById(hR_JobDegree.JobDegreeId);
            toBeUpdated.JobDegreeId = hR_JobDegree.JobDegreeId;
            toBeUpdated.arJobDegreeName = hR_JobDegree.arJobDegreeName;
            toBeUpdated.Created = hR_JobDegree.Created;
            toBeUpdated.enJobDegreeName = hR_JobDegree.enJobDegreeName;
            toBeUpdated.LastUpdated = hR_JobDegree.LastUpdated;
            hR_JobDegreeRepository.Update(toBeUpdated);
        }
        public virtual void Delete(HR_JobDegree hR_JobDegree)
        {
            // Only JobDegreeId is read from the argument.
            HR_JobDegree hR_JobDegreeToDelete = hR_JobDegreeRepository.GetById(hR_JobDegree.JobDegreeId);
            hR_JobDegreeRepository.Delete(hR_JobDegreeToDelete);
        }
        public virtual void CommitChanges()
        {
            hR_JobDegreeRepository.CommitChanges();
        }
    }
}
