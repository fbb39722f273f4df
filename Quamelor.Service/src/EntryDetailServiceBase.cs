/*
 * Forwards EntryDetail reads and writes to one repository object that is created with each service
 * instance and held in the protected field entryDetailRepository. Reads return the repository's
 * results unchanged. Insert builds a new entity from the caller's values, while Update and Delete
 * first reload the stored entity by EntryDetailId and act on that instance. None of the write
 * methods calls CommitChanges, so callers make their Insert, Update or Delete calls and then call
 * CommitChanges on the same service instance, because a different instance has its own repository.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;


namespace Quamelor.Service
{
    /// <summary>
    /// Provides Service methods for EntryDetail
    /// </summary>
    public abstract class EntryDetailServiceBase : Quamelor.Service.IEntryDetailService
    {
        /// <summary>
        /// Gets all the EntryDetails
        /// </summary>
        public virtual List<EntryDetail> GetAll()
        {
            // The list comes straight from the repository; this layer adds no filtering or
            // ordering.
            return entryDetailRepository.GetAll();			
        }
        /// <summary>
        /// Returns a EntryDetail object based on the given EntryDetailId
        /// </summary>
        /// <param name="entryDetailId"></param>
        /// <returns>
        /// A <see cref="EntryDetail"/> object.
        /// </returns>
		public virtual EntryDetail GetById(int entryDetailId)
        {
            return entryDetailRepository.GetById(entryDetailId);			
        }    

        /// <summary>
        /// Finds a List of EntryDetail objects based on the given condition
        /// </summary>
        /// <param name="conditionString"></param>
        /// <returns>
        /// A List of <see cref="EntryDetail"/> class.
        /// </returns>		
        public virtual List<EntryDetail> Find(string conditionString)
        {
            // The condition string is passed through unchanged, and any syntax it must follow is
            // set by the repository.
            return entryDetailRepository.Find(conditionString);
        }  
        /// <summary>
        /// Creates a new EntryDetail object using the given object
        /// </summary>
        /// <param name="entryDetail"></param>
		public virtual void Insert(EntryDetail entryDetail)
        {
            // A fresh entity is built and filled field by field, so the repository receives a new
            // object rather than the caller's instance; a property added to EntryDetail is not
            // passed on unless a line for it is added here and in Update.
            EntryDetail tmp = new EntryDetail();
            tmp.EntryDetailId = entryDetail.EntryDetailId;
            tmp.AccountId = entryDetail.AccountId;
            tmp.ActivityId = entryDetail.ActivityId;
            tmp.BranchId = entryDetail.BranchId;
            tmp.CompanyId = entryDetail.CompanyId;
            tmp.CostCenterId = entryDetail.CostCenterId;
            tmp.Credit = entryDetail.Credit;
            tmp.CurrencyCost = entryDetail.CurrencyCost;
            tmp.CurrencyId = entryDetail.CurrencyId;
            tmp.Debit = entryDetail.Debit;
            tmp.EntryId = entryDetail.EntryId;
            tmp.FirstAnalysisId = entryDetail.FirstAnalysisId;
            tmp.LocalCredit = entryDetail.LocalCredit;
            tmp.LocalDebit = entryDetail.LocalDebit;
            tmp.Notes = entryDetail.Notes;
            tmp.ProjectId = entryDetail.ProjectId;
            tmp.SecondAnalysisId = entryDetail.SecondAnalysisId;
            
            // This method does not call CommitChanges; callers call it afterwards.
            entryDetailRepository.Insert(tmp);
            		
        }
        
		  /// <summary>
        /// Updates an existing EntryDetail object using the given object
        /// </summary>
        /// <param name="entryDetail"></param>
        public virtual void Update(EntryDetail entryDetail)
        {
            // The stored entity is reloaded by EntryDetailId and every copied field is
            // overwritten, so the argument's id must match an existing record; if GetById returns
            // null, the first assignment throws a NullReferenceException.
            EntryDetail tmp = entryDetailRepository.GetById(entryDetail.EntryDetailId);
            tmp.EntryDetailId = entryDetail.EntryDetailId;
            tmp.AccountId = entryDetail.AccountId;
            tmp.ActivityId = entryDetail.ActivityId;
            tmp.BranchId = entryDetail.BranchId;
            tmp.CompanyId = entryDetail.CompanyId;
            tmp.CostCenterId = entryDetail.CostCenterId;
            tmp.Credit = entryDetail.Credit;
            tmp.CurrencyCost = entryDetail.CurrencyCost;
            tmp.CurrencyId = entryDetail.CurrencyId;
            tmp.Debit = entryDetail.Debit;
            tmp.EntryId = entryDetail.EntryId;
            tmp.FirstAnalysisId = entryDetail.FirstAnalysisId;
            tmp.LocalCredit = entryDetail.LocalCredit;
            tmp.LocalDebit = entryDetail.LocalDebit;
            tmp.Notes = entryDetail.Notes;
            tmp.ProjectId = entryDetail.ProjectId;
            tmp.SecondAnalysisId = entryDetail.SecondAnalysisId;
            // The reloaded instance, not the caller's object, is handed to the repository.
            entryDetailRepository.Update(tmp);
        }
		
         /// <summary>
        /// Deletes an existing EntryDetail object using the given object
        /// </summary>
        /// <param name="entryDetail"></param>
		public virtual void Delete(EntryDetail entryDetail)
        {
            //You can provide an instance of "Quamelor.Entities.EntryDetail" to delete it
            EntryDetail tmp = entryDetailRepository.GetById(entryDetail.EntryDetailId);
            // Only EntryDetailId is read from the argument, and its other fields may be stale or
            // empty, because the instance passed on is the one reloaded above.
            entryDetailRepository.Delete(tmp);
        }

		  		
		    #region Custom Methods
				 #region GetByAccount
        /// <summary>
        /// Unlike the other lookups, the account id is a string, and the repository expects
        /// companyId first, the reverse of this method's parameter order.
        /// </summary>
        public virtual List<EntryDetail> GetByAccount(string accountId, int companyId)
        {
            return entryDetailRepository.GetByAccount(companyId,accountId);
        }
        #endregion		
				 #region GetByActivity
        /// <summary>
        /// Parameter order is swapped for the repository, so activityId 5 in company 2 becomes
        /// GetByActivity(2, 5).
        /// </summary>
        public virtual List<EntryDetail> GetByActivity(int activityId, int companyId)
        {
            return entryDetailRepository.GetByActivity(companyId,activityId);
        }
        #endregion		
				 #region GetByBranch
        public virtual List<EntryDetail> GetByBranch(int branchId, int companyId)
        {
            return entryDetailRepository.GetByBranch(companyId,branchId);
        }
        #endregion		
				 #region GetByCompany
        public virtual List<EntryDetail> GetByCompany(int companyId)
        {
            return entryDetailRepository.GetByCompany(companyId);
        }
        #endregion		
				 #region GetByCostCenter
        public virtual List<EntryDetail> GetByCostCenter(int costCenterId, int companyId)
        {
            return entryDetailRepository.GetByCostCenter(companyId,costCenterId);
        }
        #endregion		
				 #region GetByCurrency
        /// <summary>
        /// The currency and entry lookups take no company id, so this layer does not scope them by
        /// company.
        /// </summary>
        public virtual List<EntryDetail> GetByCurrency(int currencyId)
        {
            return entryDetailRepository.GetByCurrency(currencyId);
        }
        #endregion		
				 #region GetByEntry
        public virtual List<EntryDetail> GetByEntry(int entryId)
        {
            return entryDetailRepository.GetByEntry(entryId);
        }
        #endregion		
				 #region GetByFirstAnalysis
        public virtual List<EntryDetail> GetByFirstAnalysis(int firstAnalysisId, int companyId)
        {
            return entryDetailRepository.GetByFirstAnalysis(companyId,firstAnalysisId);
        }
        #endregion		
				 #region GetByProject
        public virtual List<EntryDetail> GetByProject(int projectId, int companyId)
        {
            return entryDetailRepository.GetByProject(companyId,projectId);
        }
        #endregion		
				 #region GetBySecondAnalysis
        public virtual List<EntryDetail> GetBySecondAnalysis(int secondAnalysisId, int companyId)
        {
            return entryDetailRepository.GetBySecondAnalysis(companyId,secondAnalysisId);
        }
        #endregion				
	        /// <summary>
	        /// This forwards to the repository; call it after a batch of Insert, Update or Delete
	        /// calls made on this same instance.
	        /// </summary>
	        public virtual void CommitChanges()
        {
            this.entryDetailRepository.CommitChanges();
        }
         #endregion		
        #region Private Members

        /// <summary>
        /// The repository is created once per service instance at construction; because the field
        /// is protected, a subclass can assign a different IEntryDetailRepository before use.
        /// </summary>
        protected Quamelor.DataAccess.IEntryDetailRepository entryDetailRepository = new Quamelor.DataAccess.EntryDetailRepository();
        #endregion

    }
}
