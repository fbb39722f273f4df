using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;


namespace Quamelor.Service
{
    /// <summary>
    /// Provides Service methods for Entry
    /// </summary>
    public abstract class EntryServiceBase : Quamelor.Service.IEntryService
    {
        /// <summary>
        /// Gets all the Entrys
        /// </summary>
        public virtual List<Entry> GetAll()
        {
            // Returns the entries of every company.
            return entryRepository.GetAll();			
        }
        /// <summary>
        /// Returns a Entry object based on the given EntryId
        /// </summary>
        /// <param name="entryId"></param>
        /// <returns>
        /// A <see cref="Entry"/> object.
        /// </returns>
		public virtual Entry GetById(int entryId)
        {
            // The result for an unknown id is up to the repository.
            return entryRepository.GetById(entryId);			
        }    

        /// <summary>
        /// Finds a List of Entry objects based on the given condition
        /// </summary>
        /// <param name="conditionString"></param>
        /// <returns>
        /// A List of <see cref="Entry"/> class.
        /// </returns>		
        public virtual List<Entry> Find(string conditionString)
        {
            // The condition string is sent to the repository unchecked.
            return entryRepository.Find(conditionString);
        }  
        /// <summary>
        /// Creates a new Entry object using the given object
        /// </summary>
        /// <param name="entry"></param>
		public virtual void Insert(Entry entry)
        {
            // Only the header fields are copied; the lines are separate records handled by the
            // EntryDetail service.
            Entry tmp = new Entry();
            tmp.EntryId = entry.EntryId;
            tmp.AttachFile = entry.AttachFile;
            tmp.CompanyId = entry.CompanyId;
            tmp.DocumentDate = entry.DocumentDate;
            tmp.DocumentNo = entry.DocumentNo;
            tmp.DocumentTypeId = entry.DocumentTypeId;
            tmp.EntryDate = entry.EntryDate;
            tmp.EntryNo = entry.EntryNo;
            tmp.EntryTypeId = entry.EntryTypeId;
            tmp.Notes = entry.Notes;
            // Posted is copied as given; nothing here blocks edits to a posted entry.
            tmp.Posted = entry.Posted;
            tmp.PreEntryNo = entry.PreEntryNo;
            
            // Queued until CommitChanges runs on this instance.
            entryRepository.Insert(tmp);
            		
        }
        
		  /// <summary>
        /// Updates an existing Entry object using the given object
        /// </summary>
        /// <param name="entry"></param>
        public virtual void Update(Entry entry)
        {
            // Fetches by id and overwrites every field, Posted included. A null lookup throws on
            // the next line.
            Entry tmp = entryRepository.GetById(entry.EntryId);
            tmp.EntryId = entry.EntryId;
            tmp.AttachFile = entry.AttachFile;
            tmp.CompanyId = entry.CompanyId;
            tmp.DocumentDate = entry.DocumentDate;
            tmp.DocumentNo = entry.DocumentNo;
            tmp.DocumentTypeId = entry.DocumentTypeId;
            tmp.EntryDate = entry.EntryDate;
            tmp.EntryNo = entry.EntryNo;
            tmp.EntryTypeId = entry.EntryTypeId;
            tmp.Notes = entry.Notes;
            tmp.Posted = entry.Posted;
            tmp.PreEntryNo = entry.PreEntryNo;
            // Not saved until CommitChanges.
            entryRepository.Update(tmp);
        }
		
         /// <summary>
        /// Deletes an existing Entry object using the given object
        /// </summary>
        /// <param name="entry"></param>
		public virtual void Delete(Entry entry)
        {
            //You can provide an instance of "Quamelor.Entities.Entry" to delete it
            Entry tmp = entryRepository.GetById(entry.EntryId);
            // Deletes only the header record; this call does not touch its lines.
            entryRepository.Delete(tmp);
        }

		  		
		    #region Custom Methods
				 #region GetByCompany
        public virtual List<Entry> GetByCompany(int companyId)
        {
            // Returns all entries of one company.
            return entryRepository.GetByCompany(companyId);
        }
        #endregion		
				 #region GetByDocumentType
        public virtual List<Entry> GetByDocumentType(int documentTypeId)
        {
            return entryRepository.GetByDocumentType(documentTypeId);
        }
        #endregion		
				 #region GetByEntryType
        public virtual List<Entry> GetByEntryType(int entryTypeId)
        {
            return entryRepository.GetByEntryType(entryTypeId);
        }
        #endregion				
	        public virtual void CommitChanges()
        {
            // Flushes this instance's pending changes. Lines added through another service need
            // that service's own commit.
            this.entryRepository.CommitChanges();
        }
         #endregion		
        #region Private Members

        /// <summary>
        /// The repository is per instance, so entries and their lines are committed separately.
        /// </summary>
        protected Quamelor.DataAccess.IEntryRepository entryRepository = new Quamelor.DataAccess.EntryRepository();
        #endregion

    }
}
