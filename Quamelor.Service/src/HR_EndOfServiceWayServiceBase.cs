/*
 * Passes reads and writes for HR_EndOfServiceWay records to a repository that each instance
 * creates for itself. Reads return whatever the repository returns. Insert builds a new entity
 * from five copied fields. Update and Delete first load the stored row by EndOfServiceWayId and
 * then pass that loaded instance on. None of the write methods calls CommitChanges, so callers
 * make their writes and then call it on the same instance.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    /// <summary>
    /// Business logic for table(s): HR_EndOfServiceWay
    /// </summary>
    public abstract class HR_EndOfServiceWayServiceBase : IHR_EndOfServiceWayService
    {
        /// <summary>
        /// Each service instance gets its own repository object, and every method here goes through
        /// this one field. It is protected, so a subclass can assign a different
        /// IHR_EndOfServiceWayRepository before the methods run.
        /// </summary>
        protected IHR_EndOfServiceWayRepository hR_EndOfServiceWayRepository = new HR_EndOfServiceWayRepository();

        #region Constructor
        protected HR_EndOfServiceWayServiceBase()
        {
        }
        #endregion

        #region Common Methods
        /// <summary>
        /// Return all HR_EndOfServiceWay
        /// </summary>
        /// <returns>List representing the list of HR_EndOfServiceWay.</returns>
        public virtual List<HR_EndOfServiceWay> GetAll()
        {
            return hR_EndOfServiceWayRepository.GetAll();
        }

        /// <summary>
        /// Return HR_EndOfServiceWay with the specified Id
        /// </summary>
        public virtual HR_EndOfServiceWay GetById(int endOfServiceWayId)
        {
            return hR_EndOfServiceWayRepository.GetById( endOfServiceWayId);
        }

        /// <summary>
        /// Return List<HR_EndOfServiceWay> that matches the specified condition string.
        /// e.g. "City= 'Alexandria' And LocationID = '1234'"
        /// </summary>
        public virtual List<HR_EndOfServiceWay> Find(string conditionString)
        {
            return hR_EndOfServiceWayRepository.Find(conditionString);
        }


        /// <summary>
        /// Insert a row into HR_EndOfServiceWay table.
        /// </summary>
        public virtual void Insert(HR_EndOfServiceWay hR_EndOfServiceWay)
        {
            // Only these five properties reach the repository. Any other property set on the
            // argument is dropped, and the new entity keeps its own defaults for them.
            HR_EndOfServiceWay tmpHR_EndOfServiceWay = new HR_EndOfServiceWay();
            tmpHR_EndOfServiceWay.EndOfServiceWayId = hR_EndOfServiceWay.EndOfServiceWayId;
            tmpHR_EndOfServiceWay.arEndOfServiceWayName = hR_EndOfServiceWay.arEndOfServiceWayName;
            tmpHR_EndOfServiceWay.Created = hR_EndOfServiceWay.Created;
            tmpHR_EndOfServiceWay.enEndOfServiceWayName = hR_EndOfServiceWay.enEndOfServiceWayName;
            tmpHR_EndOfServiceWay.LastUpdated = hR_EndOfServiceWay.LastUpdated;
            hR_EndOfServiceWayRepository.Insert(tmpHR_EndOfServiceWay);
        }


        /// <summary>
        /// Update a row into HR_EndOfServiceWay table.
        /// </summary>
        public virtual void Update(HR_EndOfServiceWay hR_EndOfServiceWay)
        {
            // If this lookup returns null, the first assignment below throws
            // NullReferenceException and the repository's Update is never reached.
            HR_EndOfServiceWay tmpHR_EndOfServiceWay = hR_EndOfServiceWayRepository.GetById(hR_EndOfServiceWay.EndOfServiceWayId);
            tmpHR_EndOfServiceWay.EndOfServiceWayId = hR_EndOfServiceWay.EndOfServiceWayId;
            tmpHR_EndOfServiceWay.arEndOfServiceWayName = hR_EndOfServiceWay.arEndOfServiceWayName;
            tmpHR_EndOfServiceWay.Created = hR_EndOfServiceWay.Created;
            tmpHR_EndOfServiceWay.enEndOfServiceWayName = hR_EndOfServiceWay.enEndOfServiceWayName;
            tmpHR_EndOfServiceWay.LastUpdated = hR_EndOfServiceWay.LastUpdated;
            hR_EndOfServiceWayRepository.Update(tmpHR_EndOfServiceWay);
        }

        /// <summary>
        /// Delete a row into HR_EndOfServiceWay table.
        /// </summary>
        public virtual void Delete(HR_EndOfServiceWay hR_EndOfServiceWay)
        {
            // Only the argument's EndOfServiceWayId is read. The object handed to Delete is the
            // instance the repository returned for that id, not the caller's.
            HR_EndOfServiceWay tmpHR_EndOfServiceWay = hR_EndOfServiceWayRepository.GetById(hR_EndOfServiceWay.EndOfServiceWayId);
            hR_EndOfServiceWayRepository.Delete(tmpHR_EndOfServiceWay);
        }
        #endregion

    

        /// <summary>
        /// Call this after one or more writes on the same service instance, because each instance
        /// holds its own repository and commits only through it.
        /// </summary>
        public virtual void CommitChanges()
        {
            hR_EndOfServiceWayRepository.CommitChanges();
        }
    }
}
