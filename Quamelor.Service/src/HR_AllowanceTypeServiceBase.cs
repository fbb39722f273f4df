using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;


namespace Quamelor.Service
{
    /// <summary>
    /// Provides Service methods for HR_AllowanceType
    /// </summary>
    public abstract class HR_AllowanceTypeServiceBase : Quamelor.Service.IHR_AllowanceTypeService
    {
        /// <summary>
        /// Gets all the HR_AllowanceTypes
        /// </summary>
        public virtual List<HR_AllowanceType> GetAll()
        {
            // Returns the repository's list directly.
            return hR_AllowanceTypeRepository.GetAll();			
        }
        /// <summary>
        /// Returns a HR_AllowanceType object based on the given AllowanceTypeId
        /// </summary>
        /// <param name="allowanceTypeId"></param>
        /// <returns>
        /// A <see cref="HR_AllowanceType"/> object.
        /// </returns>
		public virtual HR_AllowanceType GetById(int allowanceTypeId)
        {
            // The result for an unknown id is decided by the repository.
            return hR_AllowanceTypeRepository.GetById(allowanceTypeId);			
        }    

        /// <summary>
        /// Finds a List of HR_AllowanceType objects based on the given condition
        /// </summary>
        /// <param name="conditionString"></param>
        /// <returns>
        /// A List of <see cref="HR_AllowanceType"/> class.
        /// </returns>		
        public virtual List<HR_AllowanceType> Find(string conditionString)
        {
            // The condition string goes to the repository unchecked.
            return hR_AllowanceTypeRepository.Find(conditionString);
        }  
        /// <summary>
        /// Creates a new HR_AllowanceType object using the given object
        /// </summary>
        /// <param name="hR_AllowanceType"></param>
		public virtual void Insert(HR_AllowanceType hR_AllowanceType)
        {
            // The caller's object is copied into a new one before it is queued, so later edits to
            // the caller's object are not picked up.
            HR_AllowanceType tmp = new HR_AllowanceType();
            tmp.AllowanceTypeId = hR_AllowanceType.AllowanceTypeId;
            tmp.arAllowanceTypeName = hR_AllowanceType.arAllowanceTypeName;
            tmp.Created = hR_AllowanceType.Created;
            tmp.enAllowanceTypeName = hR_AllowanceType.enAllowanceTypeName;
            tmp.LastUpdated = hR_AllowanceType.LastUpdated;
            
            // Nothing is saved until CommitChanges is called on this instance.
            hR_AllowanceTypeRepository.Insert(tmp);
            		
        }
        
		  /// <summary>
        /// Updates an existing HR_AllowanceType object using the given object
        /// </summary>
        /// <param name="hR_AllowanceType"></param>
        public virtual void Update(HR_AllowanceType hR_AllowanceType)
        {
            // Fetches by id and overwrites all fields, Created included. A null lookup makes the
            // next line throw.
            HR_AllowanceType tmp = hR_AllowanceTypeRepository.GetById(hR_AllowanceType.AllowanceTypeId);
            tmp.AllowanceTypeId = hR_AllowanceType.AllowanceTypeId;
            tmp.arAllowanceTypeName = hR_AllowanceType.arAllowanceTypeName;
            tmp.Created = hR_AllowanceType.Created;
            tmp.enAllowanceTypeName = hR_AllowanceType.enAllowanceTypeName;
            tmp.LastUpdated = hR_AllowanceType.LastUpdated;
            hR_AllowanceTypeRepository.Update(tmp);
        }
		
         /// <summary>
        /// Deletes an existing HR_AllowanceType object using the given object
        /// </summary>
        /// <param name="hR_AllowanceType"></param>
		public virtual void Delete(HR_AllowanceType hR_AllowanceType)
        {
            //You can provide an instance of "Quamelor.Entities.HR_AllowanceType" to delete it
            HR_AllowanceType tmp = hR_AllowanceTypeRepository.GetById(hR_AllowanceType.AllowanceTypeId);
            // Only AllowanceTypeId of the argument matters; the record deleted is the one the
            // repository returned.
            hR_AllowanceTypeRepository.Delete(tmp);
        }

		  		
		    #region Custom Methods
	        public virtual void CommitChanges()
        {
            // Commits all pending changes queued through this instance's repository.
            this.hR_AllowanceTypeRepository.CommitChanges();
        }
         #endregion		
        #region Private Members

        /// <summary>
        /// Each service instance has a separate repository and a separate set of pending changes.
        /// </summary>
        protected Quamelor.DataAccess.IHR_AllowanceTypeRepository hR_AllowanceTypeRepository = new Quamelor.DataAccess.HR_AllowanceTypeRepository();
        #endregion

    }
}
