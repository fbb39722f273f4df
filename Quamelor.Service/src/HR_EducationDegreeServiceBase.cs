/*
 * Service layer for education degree records that passes every call to its own repository. Insert
 * copies the caller's fields onto a new entity. Update and Delete reload the stored record by
 * EducationDegreeId first. There are no filtered lookups, and committing is a separate
 * CommitChanges call.
 */
using Quamelor.DataAccess;
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
    public abstract class HR_EducationDegreeServiceBase : IHR_EducationDegreeService
    {
        /// <summary>
        /// Created with each service instance; protected and not readonly, so a subclass can assign
        /// a different implementation.
        /// </summary>
        protected IHR_EducationDegreeRepository hR_EducationDegreeRepository = new HR_EducationDegreeRepository();


        public virtual List<HR_EducationDegree> GetAll()
        {
            return hR_EducationDegreeRepository.GetAll();
        }

        public virtual HR_EducationDegree GetById(int educationDegreeId)
        {
            return hR_EducationDegreeRepository.GetById(educationDegreeId);
        }

        public virtual List<HR_EducationDegree> Find(string conditionString)
        {
            return hR_EducationDegreeRepository.Find(conditionString);
        }

        public virtual void Insert(HR_EducationDegree hR_EducationDegree)
        {
            // Copies five properties onto a new instance so the repository receives a separate
            // object; Created and LastUpdated are taken from the caller as given, not set here.
            HR_EducationDegree entity = new HR_EducationDegree();
            entity.EducationDegreeId = hR_EducationDegree.EducationDegreeId;
            entity.arEducationDegreeName = hR_EducationDegree.arEducationDegreeName;
            entity.Created = hR_EducationDegree.Created;
            entity.enEducationDegreeName = hR_EducationDegree.enEducationDegreeName;
            entity.LastUpdated = hR_EducationDegree.LastUpdated;

            hR_EducationDegreeRepository.Insert(entity);
        }

        public virtual void Update(HR_EducationDegree hR_EducationDegree)
        {
            // Loads the stored record by id and overwrites it from the argument, including the id
            // itself with the value used for the lookup; a null result makes the next line throw
            // NullReferenceException.
            HR_EducationDegree entity = hR_EducationDegreeRepository.GetById(hR_EducationDegree.EducationDegreeId);
            entity.EducationDegreeId = hR_EducationDegree.EducationDegreeId;
            entity.arEducationDegreeName = hR_EducationDegree.arEducationDegreeName;
            entity.Created = hR_EducationDegree.Created;
            entity.enEducationDegreeName = hR_EducationDegree.enEducationDegreeName;
            entity.LastUpdated = hR_EducationDegree.LastUpdated;

            hR_EducationDegreeRepository.Update(entity);
        }

        public virtual void Delete(HR_EducationDegree hR_EducationDegree)
        {
            // Only EducationDegreeId is read from the argument; the entity loaded here is what
            // gets deleted.
            HR_EducationDegree entity = hR_EducationDegreeRepository.GetById(hR_EducationDegree.EducationDegreeId);
            hR_EducationDegreeRepository.Delete(entity);
        }

        /// <summary>
        /// None of the write methods above calls this; committing is left to the caller.
        /// </summary>
        public virtual void CommitChanges()
        {
            hR_EducationDegreeRepository.CommitChanges();
        }
    }
}
