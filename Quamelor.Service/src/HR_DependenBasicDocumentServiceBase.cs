/*
 * Routes HR_DependenBasicDocument lookups and changes to one repository that is created with each
 * service instance and kept in the protected field hR_DependenBasicDocumentRepository. Insert
 * copies the caller's values into a new entity, while Update and Delete reload the stored entity
 * by DependenBasicDocumentId and work on that instance. The write methods do not call
 * CommitChanges themselves, so a caller performs its changes and then calls CommitChanges on the
 * same instance.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;


namespace Quamelor.Service
{
    /// <summary>
    /// Provides Service methods for HR_DependenBasicDocument
    /// </summary>
    public abstract class HR_DependenBasicDocumentServiceBase : Quamelor.Service.IHR_DependenBasicDocumentService
    {
        /// <summary>
        /// Gets all the HR_DependenBasicDocuments
        /// </summary>
        public virtual List<HR_DependenBasicDocument> GetAll()
        {
            // Returns the repository's list as is, with no filtering by employee dependent or
            // document.
            return hR_DependenBasicDocumentRepository.GetAll();			
        }
        /// <summary>
        /// Returns a HR_DependenBasicDocument object based on the given DependenBasicDocumentId
        /// </summary>
        /// <param name="dependenBasicDocumentId"></param>
        /// <returns>
        /// A <see cref="HR_DependenBasicDocument"/> object.
        /// </returns>
		public virtual HR_DependenBasicDocument GetById(int dependenBasicDocumentId)
        {
            return hR_DependenBasicDocumentRepository.GetById(dependenBasicDocumentId);			
        }    

        /// <summary>
        /// Finds a List of HR_DependenBasicDocument objects based on the given condition
        /// </summary>
        /// <param name="conditionString"></param>
        /// <returns>
        /// A List of <see cref="HR_DependenBasicDocument"/> class.
        /// </returns>		
        public virtual List<HR_DependenBasicDocument> Find(string conditionString)
        {
            // conditionString goes to the repository unchanged, and its required form is defined
            // there.
            return hR_DependenBasicDocumentRepository.Find(conditionString);
        }  
        /// <summary>
        /// Creates a new HR_DependenBasicDocument object using the given object
        /// </summary>
        /// <param name="hR_DependenBasicDocument"></param>
		public virtual void Insert(HR_DependenBasicDocument hR_DependenBasicDocument)
        {
            // Each of the twelve properties is copied into a new entity, so the repository is
            // handed a new object rather than the caller's instance; a new property on the entity
            // needs a line here and in Update.
            HR_DependenBasicDocument tmp = new HR_DependenBasicDocument();
            tmp.DependenBasicDocumentId = hR_DependenBasicDocument.DependenBasicDocumentId;
            tmp.Created = hR_DependenBasicDocument.Created;
            tmp.DocumentCity = hR_DependenBasicDocument.DocumentCity;
            tmp.DocumentCountry = hR_DependenBasicDocument.DocumentCountry;
            // Both document dates, Created and LastUpdated are taken from the caller as given, and
            // nothing here sets or checks them.
            tmp.DocumentExpireDate = hR_DependenBasicDocument.DocumentExpireDate;
            tmp.DocumentIssueDate = hR_DependenBasicDocument.DocumentIssueDate;
            tmp.DocumentIssuerSide = hR_DependenBasicDocument.DocumentIssuerSide;
            tmp.DocumentNumber = hR_DependenBasicDocument.DocumentNumber;
            tmp.DocumentPhoto = hR_DependenBasicDocument.DocumentPhoto;
            tmp.EmployeeDependentId = hR_DependenBasicDocument.EmployeeDependentId;
            tmp.LastUpdated = hR_DependenBasicDocument.LastUpdated;
            tmp.MainDocumentId = hR_DependenBasicDocument.MainDocumentId;
            
            // Committing is left to a later CommitChanges call.
            hR_DependenBasicDocumentRepository.Insert(tmp);
            		
        }
        
		  /// <summary>
        /// Updates an existing HR_DependenBasicDocument object using the given object
        /// </summary>
        /// <param name="hR_DependenBasicDocument"></param>
        public virtual void Update(HR_DependenBasicDocument hR_DependenBasicDocument)
        {
            // The stored entity is reloaded by DependenBasicDocumentId; if GetById returns null
            // for an unknown id, the next assignment throws a NullReferenceException.
            HR_DependenBasicDocument tmp = hR_DependenBasicDocumentRepository.GetById(hR_DependenBasicDocument.DependenBasicDocumentId);
            tmp.DependenBasicDocumentId = hR_DependenBasicDocument.DependenBasicDocumentId;
            // Created is also overwritten with the caller's value, so a caller that leaves it
            // unset replaces the stored value with whatever its object holds.
            tmp.Created = hR_DependenBasicDocument.Created;
            tmp.DocumentCity = hR_DependenBasicDocument.DocumentCity;
            tmp.DocumentCountry = hR_DependenBasicDocument.DocumentCountry;
            tmp.DocumentExpireDate = hR_DependenBasicDocument.DocumentExpireDate;
            tmp.DocumentIssueDate = hR_DependenBasicDocument.DocumentIssueDate;
            tmp.DocumentIssuerSide = hR_DependenBasicDocument.DocumentIssuerSide;
            tmp.DocumentNumber = hR_DependenBasicDocument.DocumentNumber;
            tmp.DocumentPhoto = hR_DependenBasicDocument.DocumentPhoto;
            tmp.EmployeeDependentId = hR_DependenBasicDocument.EmployeeDependentId;
            tmp.LastUpdated = hR_DependenBasicDocument.LastUpdated;
            tmp.MainDocumentId = hR_DependenBasicDocument.MainDocumentId;
            // The repository updates the reloaded instance that now carries the copied values.
            hR_DependenBasicDocumentRepository.Update(tmp);
        }
		
         /// <summary>
        /// Deletes an existing HR_DependenBasicDocument object using the given object
        /// </summary>
        /// <param name="hR_DependenBasicDocument"></param>
		public virtual void Delete(HR_DependenBasicDocument hR_DependenBasicDocument)
        {
            //You can provide an instance of "Quamelor.Entities.HR_DependenBasicDocument" to delete it
            HR_DependenBasicDocument tmp = hR_DependenBasicDocumentRepository.GetById(hR_DependenBasicDocument.DependenBasicDocumentId);
            // Only DependenBasicDocumentId of the argument is used, and the instance deleted is
            // the one reloaded just above.
            hR_DependenBasicDocumentRepository.Delete(tmp);
        }

		  		
		    #region Custom Methods
				 #region GetByHR_EmployeeDependent
        public virtual List<HR_DependenBasicDocument> GetByHR_EmployeeDependent(int employeeDependentId)
        {
            // Lists documents for one employee dependent; no company id is involved in this
            // lookup.
            return hR_DependenBasicDocumentRepository.GetByHR_EmployeeDependent(employeeDependentId);
        }
        #endregion		
				 #region GetByHR_MainDocument
        public virtual List<HR_DependenBasicDocument> GetByHR_MainDocument(int mainDocumentId)
        {
            // Forwards the main document id unchanged to the repository lookup.
            return hR_DependenBasicDocumentRepository.GetByHR_MainDocument(mainDocumentId);
        }
        #endregion				
	        public virtual void CommitChanges()
        {
            // Forwards to this instance's own repository; call it after writes made through the
            // same service object.
            this.hR_DependenBasicDocumentRepository.CommitChanges();
        }
         #endregion		
        #region Private Members

        /// <summary>
        /// The repository is built once per service instance; because the field is protected, a
        /// subclass can swap in another IHR_DependenBasicDocumentRepository.
        /// </summary>
        protected Quamelor.DataAccess.IHR_DependenBasicDocumentRepository hR_DependenBasicDocumentRepository = new Quamelor.DataAccess.HR_DependenBasicDocumentRepository();
        #endregion

    }
}
