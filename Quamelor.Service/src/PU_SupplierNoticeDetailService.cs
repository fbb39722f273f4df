/*
 * Exposes PU_SupplierNoticeDetail rows through a repository that each instance creates for itself.
 * It adds lookups by account, account type, activity, branch, cost center, first and second
 * analysis, project, purchase invoice and supplier notice. Insert copies seventeen properties onto
 * a new entity, while Update and Delete first load the stored row by SupplierNoticeDetailId and
 * work on that loaded instance. Most lookups take companyId first but hand it to the repository
 * last, so argument order differs between the two layers. The write methods never commit; callers
 * follow them with CommitChanges on the same instance.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    /// <summary>
    /// Business logic for table(s): PU_SupplierNoticeDetail
    /// </summary>
    public abstract class PU_SupplierNoticeDetailServiceBase : IPU_SupplierNoticeDetailService
    {
        /// <summary>
        /// Every method in the class reads this single field. Because it is protected and assigned
        /// at construction, a subclass can swap in another IPU_SupplierNoticeDetailRepository
        /// before any call is made.
        /// </summary>
        protected IPU_SupplierNoticeDetailRepository pU_SupplierNoticeDetailRepository = new PU_SupplierNoticeDetailRepository();

        #region Constructor
        protected PU_SupplierNoticeDetailServiceBase()
        {
        }
        #endregion

        #region Common Methods
        /// <summary>
        /// Return all PU_SupplierNoticeDetail
        /// </summary>
        /// <returns>List representing the list of PU_SupplierNoticeDetail.</returns>
        public virtual List<PU_SupplierNoticeDetail> GetAll()
        {
            return pU_SupplierNoticeDetailRepository.GetAll();
        }

        /// <summary>
        /// Return PU_SupplierNoticeDetail with the specified Id
        /// </summary>
        public virtual PU_SupplierNoticeDetail GetById(int supplierNoticeDetailId)
        {
            // Returns whatever the repository gives for the id. This layer does no check for a
            // missing row.
            return pU_SupplierNoticeDetailRepository.GetById( supplierNoticeDetailId);
        }

        /// <summary>
        /// Return List<PU_SupplierNoticeDetail> that matches the specified condition string.
        /// e.g. "City= 'Alexandria' And LocationID = '1234'"
        /// </summary>
        public virtual List<PU_SupplierNoticeDetail> Find(string conditionString)
        {
            // The condition string goes to the repository unchanged. No parsing, quoting or
            // checking happens in this layer.
            return pU_SupplierNoticeDetailRepository.Find(conditionString);
        }


        /// <summary>
        /// Insert a row into PU_SupplierNoticeDetail table.
        /// </summary>
        public virtual void Insert(PU_SupplierNoticeDetail pU_SupplierNoticeDetail)
        {
            // The fresh entity receives exactly the seventeen properties listed below. Anything
            // else on the argument never reaches the repository.
            PU_SupplierNoticeDetail tmpPU_SupplierNoticeDetail = new PU_SupplierNoticeDetail();
            tmpPU_SupplierNoticeDetail.SupplierNoticeDetailId = pU_SupplierNoticeDetail.SupplierNoticeDetailId;
            tmpPU_SupplierNoticeDetail.AccountTypeId = pU_SupplierNoticeDetail.AccountTypeId;
            tmpPU_SupplierNoticeDetail.CompanyId = pU_SupplierNoticeDetail.CompanyId;
            tmpPU_SupplierNoticeDetail.OppositeAccountId = pU_SupplierNoticeDetail.OppositeAccountId;
            tmpPU_SupplierNoticeDetail.OppositeActivityId = pU_SupplierNoticeDetail.OppositeActivityId;
            tmpPU_SupplierNoticeDetail.OppositeBranchId = pU_SupplierNoticeDetail.OppositeBranchId;
            tmpPU_SupplierNoticeDetail.OppositeCostCenterId = pU_SupplierNoticeDetail.OppositeCostCenterId;
            tmpPU_SupplierNoticeDetail.OppositeFirstAnalysisId = pU_SupplierNoticeDetail.OppositeFirstAnalysisId;
            tmpPU_SupplierNoticeDetail.OppositeProjectId = pU_SupplierNoticeDetail.OppositeProjectId;
            tmpPU_SupplierNoticeDetail.OppositeSecondanalysisId = pU_SupplierNoticeDetail.OppositeSecondanalysisId;
            tmpPU_SupplierNoticeDetail.PurchaseInvoiceId = pU_SupplierNoticeDetail.PurchaseInvoiceId;
            tmpPU_SupplierNoticeDetail.SupplierNoticeId = pU_SupplierNoticeDetail.SupplierNoticeId;
            tmpPU_SupplierNoticeDetail.Value = pU_SupplierNoticeDetail.Value;
            tmpPU_SupplierNoticeDetail.BoxId = pU_SupplierNoticeDetail.BoxId;
            tmpPU_SupplierNoticeDetail.BankId = pU_SupplierNoticeDetail.BankId;
            tmpPU_SupplierNoticeDetail.OppositeType = pU_SupplierNoticeDetail.OppositeType;
            tmpPU_SupplierNoticeDetail.Description = pU_SupplierNoticeDetail.Description;
            pU_SupplierNoticeDetailRepository.Insert(tmpPU_SupplierNoticeDetail);
        }


        /// <summary>
        /// Update a row into PU_SupplierNoticeDetail table.
        /// </summary>
        public virtual void Update(PU_SupplierNoticeDetail pU_SupplierNoticeDetail)
        {
            // If no row is returned for this id, the next assignment throws NullReferenceException
            // and nothing is passed to Update.
            PU_SupplierNoticeDetail tmpPU_SupplierNoticeDetail = pU_SupplierNoticeDetailRepository.GetById(pU_SupplierNoticeDetail.SupplierNoticeDetailId);
            // After reassigning the id used for the lookup, each of the sixteen other properties
            // is overwritten unconditionally. A default value left on the argument, such as 0 for
            // Value or null for Description, replaces what was stored.
            tmpPU_SupplierNoticeDetail.SupplierNoticeDetailId = pU_SupplierNoticeDetail.SupplierNoticeDetailId;
            tmpPU_SupplierNoticeDetail.AccountTypeId = pU_SupplierNoticeDetail.AccountTypeId;
            tmpPU_SupplierNoticeDetail.CompanyId = pU_SupplierNoticeDetail.CompanyId;
            tmpPU_SupplierNoticeDetail.OppositeAccountId = pU_SupplierNoticeDetail.OppositeAccountId;
            tmpPU_SupplierNoticeDetail.OppositeActivityId = pU_SupplierNoticeDetail.OppositeActivityId;
            tmpPU_SupplierNoticeDetail.OppositeBranchId = pU_SupplierNoticeDetail.OppositeBranchId;
            tmpPU_SupplierNoticeDetail.OppositeCostCenterId = pU_SupplierNoticeDetail.OppositeCostCenterId;
            tmpPU_SupplierNoticeDetail.OppositeFirstAnalysisId = pU_SupplierNoticeDetail.OppositeFirstAnalysisId;
            tmpPU_SupplierNoticeDetail.OppositeProjectId = pU_SupplierNoticeDetail.OppositeProjectId;
            tmpPU_SupplierNoticeDetail.OppositeSecondanalysisId = pU_SupplierNoticeDetail.OppositeSecondanalysisId;
            tmpPU_SupplierNoticeDetail.PurchaseInvoiceId = pU_SupplierNoticeDetail.PurchaseInvoiceId;
            tmpPU_SupplierNoticeDetail.SupplierNoticeId = pU_SupplierNoticeDetail.SupplierNoticeId;
            tmpPU_SupplierNoticeDetail.Value = pU_SupplierNoticeDetail.Value;
            tmpPU_SupplierNoticeDetail.BoxId = pU_SupplierNoticeDetail.BoxId;
            tmpPU_SupplierNoticeDetail.BankId = pU_SupplierNoticeDetail.BankId;
            tmpPU_SupplierNoticeDetail.OppositeType = pU_SupplierNoticeDetail.OppositeType;
            tmpPU_SupplierNoticeDetail.Description = pU_SupplierNoticeDetail.Description;
            pU_SupplierNoticeDetailRepository.Update(tmpPU_SupplierNoticeDetail);
        }

        /// <summary>
        /// Delete a row into PU_SupplierNoticeDetail table.
        /// </summary>
        public virtual void Delete(PU_SupplierNoticeDetail pU_SupplierNoticeDetail)
        {
            // Only SupplierNoticeDetailId is taken from the argument. The repository deletes the
            // instance it loaded itself.
            PU_SupplierNoticeDetail tmpPU_SupplierNoticeDetail = pU_SupplierNoticeDetailRepository.GetById(pU_SupplierNoticeDetail.SupplierNoticeDetailId);
            pU_SupplierNoticeDetailRepository.Delete(tmpPU_SupplierNoticeDetail);
        }
        #endregion

        /// <summary>
        /// Parameters arrive as (companyId, accountId) but are passed as (accountId, companyId).
        /// The account id is a string, while the other dimension ids in this class are ints.
        /// </summary>
        public virtual List<PU_SupplierNoticeDetail> GetByAccount(int companyId, string accountId)
        {
            return pU_SupplierNoticeDetailRepository.GetByAccount( accountId,  companyId);
        }    
        /// <summary>
        /// Filters on account type alone. There is no company argument, unlike the account and
        /// dimension lookups around it.
        /// </summary>
        public virtual List<PU_SupplierNoticeDetail> GetByAccountType(int accountTypeId)
        {
            return pU_SupplierNoticeDetailRepository.GetByAccountType(accountTypeId);
        }    
        /// <summary>
        /// This lookup and the branch, cost center, first analysis, project and second analysis
        /// ones follow one pattern: companyId comes first here and last in the repository call. For
        /// example, GetByBranch(1, 7) calls the repository's GetByBranch(7, 1).
        /// </summary>
        public virtual List<PU_SupplierNoticeDetail> GetByActivity(int companyId, int activityId)
        {
            return pU_SupplierNoticeDetailRepository.GetByActivity( activityId,  companyId);
        }    
        public virtual List<PU_SupplierNoticeDetail> GetByBranch(int companyId, int branchId)
        {
            return pU_SupplierNoticeDetailRepository.GetByBranch( branchId,  companyId);
        }    
        public virtual List<PU_SupplierNoticeDetail> GetByCostCenter(int companyId, int costCenterId)
        {
            return pU_SupplierNoticeDetailRepository.GetByCostCenter( costCenterId,  companyId);
        }    
        public virtual List<PU_SupplierNoticeDetail> GetByFirstAnalysis(int companyId, int firstAnalysisId)
        {
            return pU_SupplierNoticeDetailRepository.GetByFirstAnalysis( firstAnalysisId,  companyId);
        }    
        public virtual List<PU_SupplierNoticeDetail> GetByProject(int companyId, int projectId)
        {
            return pU_SupplierNoticeDetailRepository.GetByProject( projectId,  companyId);
        }    
        /// <summary>
        /// The int is wrapped in int? to match the repository's nullable parameter. Because the
        /// argument is a plain int, this method cannot ask for rows whose purchase invoice is null.
        /// </summary>
        public virtual List<PU_SupplierNoticeDetail> GetByPU_PurchaseInvoice(int purchaseInvoiceId)
        {
            return pU_SupplierNoticeDetailRepository.GetByPU_PurchaseInvoice(new int?(purchaseInvoiceId));
        }    
        /// <summary>
        /// Returns the detail lines of one supplier notice by its id. No company filter is applied
        /// here.
        /// </summary>
        public virtual List<PU_SupplierNoticeDetail> GetByPU_SupplierNotice(int supplierNoticeId)
        {
            return pU_SupplierNoticeDetailRepository.GetByPU_SupplierNotice(supplierNoticeId);
        }    
        public virtual List<PU_SupplierNoticeDetail> GetBySecondAnalysis(int companyId, int secondAnalysisId)
        {
            return pU_SupplierNoticeDetailRepository.GetBySecondAnalysis( secondAnalysisId,  companyId);
        }    

        /// <summary>
        /// Use after Insert, Update or Delete on this same instance, since each instance commits
        /// only through its own repository.
        /// </summary>
        public virtual void CommitChanges()
        {
            pU_SupplierNoticeDetailRepository.CommitChanges();
        }
    }

    /// <summary>
    /// Provides additional instance members (not generated)
    /// </summary>
    public class PU_SupplierNoticeDetailService : PU_SupplierNoticeDetailServiceBase
    {
        /// <summary>
        /// Adds nothing to the base class and gives callers a concrete type they can construct.
        /// </summary>
        public PU_SupplierNoticeDetailService()
        {
        }
    }

}
