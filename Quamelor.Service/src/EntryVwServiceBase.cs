using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;


namespace Quamelor.Service
{
    /// <summary>
    /// Provides Service methods for EntryVw
    /// </summary>
    public abstract class EntryVwServiceBase : Quamelor.Service.IEntryVwService
    {
        /// <summary>
        /// Gets all the EntryVws
        /// </summary>
        public virtual List<EntryVw> GetAll()
        {
            // Returns the entry view rows of every company.
            return entryVwRepository.GetAll();
        }

        /// <summary>
        /// Finds a List of EntryVw objects based on the given condition
        /// </summary>
        /// <param name="conditionString"></param>
        /// <returns>
        /// A List of <see cref="EntryVw"/> class.
        /// </returns>
        public virtual List<EntryVw> Find(string conditionString)
        {
            // The condition string is sent to the repository unchecked.
            return entryVwRepository.Find(conditionString);
        }

        #region Custom Methods
        public virtual void CommitChanges()
        {
            // The view itself holds no pending changes; this commits the shared transaction through
            // the repository.
            this.entryVwRepository.CommitChanges();
        }
        #endregion
        #region Private Members

        /// <summary>
        /// The repository is per instance, like those of the other services.
        /// </summary>
        protected IEntryVwRepository entryVwRepository = new Quamelor.DataAccess.EntryVwRepository();
        #endregion

    }
}
