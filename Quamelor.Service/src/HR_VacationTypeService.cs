/*
 * Maintains vacation type lookup records, each with an integer id, Arabic and English names and
 * two timestamps, through a repository created by the base class. Reads go straight through.
 * Insert copies the caller's values into a new entity, while Update and Delete reload the stored
 * record by VacationTypeId and act on it. No write calls CommitChanges, so callers follow with it.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    public class HR_VacationTypeService : HR_VacationTypeServiceBase
    {
    }
    public abstract class HR_VacationTypeServiceBase : IHR_VacationTypeService
    {
        /// <summary>
        /// Each instance owns its repository from construction.
        /// </summary>
        protected IHR_VacationTypeRepository hR_VacationTypeRepository = new HR_VacationTypeRepository();

        public virtual List<HR_VacationType> GetAll()
        {
            return hR_VacationTypeRepository.GetAll();
        }
        public virtual HR_VacationType GetById(int vacationTypeId)
        {
            return hR_VacationTypeRepository.GetById(vacationTypeId);
        }
        public virtual List<HR_VacationType> Find(string conditionString)
        {
            return hR_VacationTypeRepository.Find(conditionString);
        }
        /// <summary>
        /// The repository gets a new object, so later assignments to the caller's instance do not
        /// reach what was inserted.
        /// </summary>
        public virtual void Insert(HR_VacationType hR_VacationType)
        {
            HR_VacationType newEntity = new HR_VacationType();
            newEntity.VacationTypeId = hR_VacationType.VacationTypeId;
            newEntity.arVacationTypeName = hR_VacationType.arVacationTypeName;
            newEntity.Created = hR_VacationType.Created;
            newEntity.enVacationTypeName = hR_VacationType.enVacationTypeName;
            newEntity.LastUpdated = hR_VacationType.LastUpdated;
            hR_VacationTypeRepository.Insert(newEntity);
        }
        public virtual void Update(HR_VacationType hR_VacationType)
        {
            // Replaces all five stored fields, timestamps included, with the argument's values.
            HR_VacationType toBeUpdated = hR_VacationTypeRepository.GetById(hR_VacationType.VacationTypeId);
            toBeUpdated.VacationTypeId = hR_VacationType.VacationTypeId;
            toBeUpdated.arVacationTypeName = hR_VacationType.arVacationTypeName;
            toBeUpdated.Created = hR_VacationType.Created;
            toBeUpdated.enVacationTypeName = hR_VacationType.enVacationTypeName;
            toBeUpdated.LastUpdated = hR_VacationType.LastUpdated;
            hR_VacationTypeRepository.Update(toBeUpdated);
        }
        public virtual void Delete(HR_VacationType hR_VacationType)
        {
            // The argument only supplies the id.
            HR_VacationType hR_VacationTypeToDelete = hR_VacationTypeRepository.GetById(hR_VacationType.VacationTypeId);
            hR_VacationTypeRepository.Delete(hR_VacationTypeToDelete);
        }
        public virtual void CommitChanges()
        {
            hR_VacationTypeRepository.CommitChanges();
        }
    }
}
