/*
 * Serves health insurance degree records by passing each request to a repository that the class
 * builds for itself. Insert copies five properties into a new entity. Update loads the stored
 * record by HealthInsuranceDegreeId and overwrites those same properties. Delete reloads by that
 * id and removes the loaded object. Only CommitChanges reaches the repository's commit, and no
 * other method here calls it.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    public abstract class HR_HealthInsuranceDegreeServiceBase : IHR_HealthInsuranceDegreeService
    {
        /// <summary>
        /// Each service instance gets its own repository; the field is protected so a subclass can
        /// replace it.
        /// </summary>
        protected IHR_HealthInsuranceDegreeRepository hR_HealthInsuranceDegreeRepository = new HR_HealthInsuranceDegreeRepository();
        
        #region IHR_HealthInsuranceDegreeService Members

        public virtual List<HR_HealthInsuranceDegree> GetAll()
        {
            return hR_HealthInsuranceDegreeRepository.GetAll(new string[0]);
        }

        public virtual HR_HealthInsuranceDegree GetById(int healthInsuranceDegreeId)
        {
            return hR_HealthInsuranceDegreeRepository.GetById(healthInsuranceDegreeId, new string[0]);
        }

        public virtual List<HR_HealthInsuranceDegree> Find(string conditionString)
        {
            return hR_HealthInsuranceDegreeRepository.Find(conditionString, new string[0]);
        }

        public virtual void Insert(HR_HealthInsuranceDegree hR_HealthInsuranceDegree)
        {
            // Created and LastUpdated are taken from the caller as given, and no timestamp is set
            // here, so whatever values the caller's object holds are what get stored.
            var newHR_HealthInsuranceDegree = new HR_HealthInsuranceDegree();
            newHR_HealthInsuranceDegree.HealthInsuranceDegreeId = hR_HealthInsuranceDegree.HealthInsuranceDegreeId;
            newHR_HealthInsuranceDegree.arHealthInsuranceDegreeName = hR_HealthInsuranceDegree.arHealthInsuranceDegreeName;
            newHR_HealthInsuranceDegree.Created = hR_HealthInsuranceDegree.Created;
            newHR_HealthInsuranceDegree.enHealthInsuranceDegreeName = hR_HealthInsuranceDegree.enHealthInsuranceDegreeName;
            newHR_HealthInsuranceDegree.LastUpdated = hR_HealthInsuranceDegree.LastUpdated;

            
            hR_HealthInsuranceDegreeRepository.Insert(newHR_HealthInsuranceDegree, new string[0]);
            

        }

        public virtual void Update(HR_HealthInsuranceDegree hR_HealthInsuranceDegree)
        {
            // Update copies Created from the caller as well, so the stored creation value is
            // replaced rather than kept. If the lookup yields null, the next assignment throws,
            // since the result is used without a check.
            var newHR_HealthInsuranceDegree = hR_HealthInsuranceDegreeRepository.GetById(hR_HealthInsuranceDegree.HealthInsuranceDegreeId, new string[0]);
            newHR_HealthInsuranceDegree.HealthInsuranceDegreeId = hR_HealthInsuranceDegree.HealthInsuranceDegreeId;
            newHR_HealthInsuranceDegree.arHealthInsuranceDegreeName = hR_HealthInsuranceDegree.arHealthInsuranceDegreeName;
            newHR_HealthInsuranceDegree.Created = hR_HealthInsuranceDegree.Created;
            newHR_HealthInsuranceDegree.enHealthInsuranceDegreeName = hR_HealthInsuranceDegree.enHealthInsuranceDegreeName;
            newHR_HealthInsuranceDegree.LastUpdated = hR_HealthInsuranceDegree.LastUpdated;


           hR_HealthInsuranceDegreeRepository.Update(newHR_HealthInsuranceDegree, new string[0]);
            

        }

        public virtual void Delete(HR_HealthInsuranceDegree hR_HealthInsuranceDegree)
        {
            // Only HealthInsuranceDegreeId is read from the argument; its other fields may differ
            // from what is stored, and that makes no difference here.
            var oldHR_HealthInsuranceDegree = hR_HealthInsuranceDegreeRepository.GetById(hR_HealthInsuranceDegree.HealthInsuranceDegreeId, new string[0]);
            hR_HealthInsuranceDegreeRepository.Delete(oldHR_HealthInsuranceDegree);
        }

        public virtual void CommitChanges()
        {
            hR_HealthInsuranceDegreeRepository.CommitChanges();
        }
        #endregion
    }

    public class HR_HealthInsuranceDegreeService : HR_HealthInsuranceDegreeServiceBase
    {
    }
}
