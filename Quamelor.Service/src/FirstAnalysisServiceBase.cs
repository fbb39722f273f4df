using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;


namespace Quamelor.Service
{
    /// <summary>
    /// Provides Service methods for FirstAnalysis
    /// </summary>
    public abstract class FirstAnalysisServiceBase : Quamelor.Service.IFirstAnalysisService
    {
        /// <summary>
        /// Gets all the FirstAnalysiss
        /// </summary>
        public virtual List<FirstAnalysis> GetAll()
        {
            // Returns the analysis codes of every company.
            return firstAnalysisRepository.GetAll();			
        }
        /// <summary>
        /// Returns a FirstAnalysis object based on the given CompanyId,FirstAnalysisId
        /// </summary>
        /// <param name="companyId"></param>
        /// <param name="firstAnalysisId"></param>
        /// <returns>
        /// A <see cref="FirstAnalysis"/> object.
        /// </returns>
		public virtual FirstAnalysis GetById(int companyId, int firstAnalysisId)
        {
            // The key is composite. This method takes companyId first, and so does the repository
            // call here.
            return firstAnalysisRepository.GetById(companyId,firstAnalysisId);			
        }    

        /// <summary>
        /// Finds a List of FirstAnalysis objects based on the given condition
        /// </summary>
        /// <param name="conditionString"></param>
        /// <returns>
        /// A List of <see cref="FirstAnalysis"/> class.
        /// </returns>		
        public virtual List<FirstAnalysis> Find(string conditionString)
        {
            // The condition string is forwarded unvalidated.
            return firstAnalysisRepository.Find(conditionString);
        }  
        /// <summary>
        /// Creates a new FirstAnalysis object using the given object
        /// </summary>
        /// <param name="firstAnalysis"></param>
		public virtual void Insert(FirstAnalysis firstAnalysis)
        {
            // Copies the values, including the parent link and level, into a new object. No check
            // of the hierarchy is made here.
            FirstAnalysis tmp = new FirstAnalysis();
            tmp.CompanyId = firstAnalysis.CompanyId;
            tmp.FirstAnalysisId = firstAnalysis.FirstAnalysisId;
            tmp.ArabicName = firstAnalysis.ArabicName;
            tmp.EnglishName = firstAnalysis.EnglishName;
            tmp.FirstAnalysisLevel = firstAnalysis.FirstAnalysisLevel;
            tmp.IsMain = firstAnalysis.IsMain;
            tmp.IsUsed = firstAnalysis.IsUsed;
            tmp.ParentFirstAnalysisId = firstAnalysis.ParentFirstAnalysisId;
            
            // Queued until CommitChanges is called.
            firstAnalysisRepository.Insert(tmp);
            		
        }
        
		  /// <summary>
        /// Updates an existing FirstAnalysis object using the given object
        /// </summary>
        /// <param name="firstAnalysis"></param>
        public virtual void Update(FirstAnalysis firstAnalysis)
        {
            // The stored record is looked up by the composite key and every field is overwritten,
            // key parts included. A null lookup throws on the next line.
            FirstAnalysis tmp = firstAnalysisRepository.GetById(firstAnalysis.CompanyId,firstAnalysis.FirstAnalysisId);
            tmp.CompanyId = firstAnalysis.CompanyId;
            tmp.FirstAnalysisId = firstAnalysis.FirstAnalysisId;
            tmp.ArabicName = firstAnalysis.ArabicName;
            tmp.EnglishName = firstAnalysis.EnglishName;
            tmp.FirstAnalysisLevel = firstAnalysis.FirstAnalysisLevel;
            tmp.IsMain = firstAnalysis.IsMain;
            tmp.IsUsed = firstAnalysis.IsUsed;
            tmp.ParentFirstAnalysisId = firstAnalysis.ParentFirstAnalysisId;
            // Persisted only on CommitChanges.
            firstAnalysisRepository.Update(tmp);
        }
		
         /// <summary>
        /// Deletes an existing FirstAnalysis object using the given object
        /// </summary>
        /// <param name="firstAnalysis"></param>
		public virtual void Delete(FirstAnalysis firstAnalysis)
        {
            //You can provide an instance of "Quamelor.Entities.FirstAnalysis" to delete it
            FirstAnalysis tmp = firstAnalysisRepository.GetById(firstAnalysis.CompanyId,firstAnalysis.FirstAnalysisId);
            // Only CompanyId and FirstAnalysisId of the argument select the record. Child codes
            // are not touched here.
            firstAnalysisRepository.Delete(tmp);
        }

		  		
		    #region Custom Methods
				 #region GetByCompany
        public virtual List<FirstAnalysis> GetByCompany(int companyId)
        {
            // Returns all analysis codes of one company.
            return firstAnalysisRepository.GetByCompany(companyId);
        }
        #endregion		
				 #region GetByParentFirstAnalysis
        public virtual List<FirstAnalysis> GetByParentFirstAnalysis(int firstAnalysisId, int companyId)
        {
            // Returns the direct children of one parent within a company.
            return firstAnalysisRepository.GetByParentFirstAnalysis(companyId,firstAnalysisId);
        }
        #endregion				
	        public virtual void CommitChanges()
        {
            // Commits only changes queued through this instance.
            this.firstAnalysisRepository.CommitChanges();
        }
         #endregion		
        #region Private Members

        /// <summary>
        /// Each service instance owns a separate repository.
        /// </summary>
        protected Quamelor.DataAccess.IFirstAnalysisRepository firstAnalysisRepository = new Quamelor.DataAccess.FirstAnalysisRepository();
        #endregion

    }
}
