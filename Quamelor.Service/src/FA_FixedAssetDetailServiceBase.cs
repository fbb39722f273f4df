/*
 * Service layer for fixed asset detail records that forwards every call to a repository it creates
 * for itself. Reads and lookups return the repository's results unchanged. Insert builds a fresh
 * entity from the caller's fields. Update and Delete first reload the stored entity by its company
 * id and fixed asset id, then hand that entity on. Most lookups take the filter id before the
 * company id and swap them for the repository. The write methods never commit; that is left to a
 * separate CommitChanges call.
 */
using Quamelor.DataAccess;
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
    /// <summary>
    /// Abstract, and every member is virtual, so a subclass can replace any single operation while
    /// inheriting the rest.
    /// </summary>
    public abstract class FA_FixedAssetDetailServiceBase : IFA_FixedAssetDetailService
    {
        /// <summary>
        /// Created when the service instance is constructed, so each service gets its own
        /// repository object; being protected and not readonly, a subclass can assign another
        /// IFA_FixedAssetDetailRepository implementation.
        /// </summary>
        protected IFA_FixedAssetDetailRepository fA_FixedAssetDetailRepository = new FA_FixedAssetDetailRepository();


        public virtual List<FA_FixedAssetDetail> GetAll()
        {
            return fA_FixedAssetDetailRepository.GetAll();
        }

        /// <summary>
        /// A detail record is identified by the pair of company id and fixed asset id, so both are
        /// required; Update and Delete reload the stored record with this same pair.
        /// </summary>
        public virtual FA_FixedAssetDetail GetById(int companyId, string fixedAssetId)
        {
            return fA_FixedAssetDetailRepository.GetById(companyId, fixedAssetId);
        }

        /// <summary>
        /// The condition string goes to the repository exactly as given, with no checks or changes
        /// here.
        /// </summary>
        public virtual List<FA_FixedAssetDetail> Find(string conditionString)
        {
            return fA_FixedAssetDetailRepository.Find(conditionString);
        }

        public virtual void Insert(FA_FixedAssetDetail fA_FixedAssetDetail)
        {
            // Copies the fifteen properties listed below onto a new instance, so the repository
            // receives a separate object rather than the caller's; any property not listed keeps
            // the default of a new instance.
            FA_FixedAssetDetail entity = new FA_FixedAssetDetail();
            entity.CompanyId = fA_FixedAssetDetail.CompanyId;
            entity.FixedAssetId = fA_FixedAssetDetail.FixedAssetId;
            entity.AssetAccountId = fA_FixedAssetDetail.AssetAccountId;
            entity.AssetActivityId = fA_FixedAssetDetail.AssetActivityId;
            entity.AssetBranchId = fA_FixedAssetDetail.AssetBranchId;
            entity.AssetCostCenterId = fA_FixedAssetDetail.AssetCostCenterId;
            entity.AssetFirstAnalysisId = fA_FixedAssetDetail.AssetFirstAnalysisId;
            entity.AssetProjectId = fA_FixedAssetDetail.AssetProjectId;
            entity.AssetSecondAnalysisId = fA_FixedAssetDetail.AssetSecondAnalysisId;
            entity.ContractorEmployeeId = fA_FixedAssetDetail.ContractorEmployeeId;
            entity.FixedAssetLocation = fA_FixedAssetDetail.FixedAssetLocation;
            entity.IsActive = fA_FixedAssetDetail.IsActive;
            entity.PlacedInServiceDate = fA_FixedAssetDetail.PlacedInServiceDate;
            entity.PurchaseDate = fA_FixedAssetDetail.PurchaseDate;
            entity.PurchaseValue = fA_FixedAssetDetail.PurchaseValue;

            fA_FixedAssetDetailRepository.Insert(entity);
        }

        public virtual void Update(FA_FixedAssetDetail fA_FixedAssetDetail)
        {
            // Loads the stored entity by the argument's key pair and overwrites its fields from
            // the argument; if the lookup yields null, the first assignment throws
            // NullReferenceException.
            FA_FixedAssetDetail entity = fA_FixedAssetDetailRepository.GetById(fA_FixedAssetDetail.CompanyId, fA_FixedAssetDetail.FixedAssetId);
            // The key fields are rewritten with the same values just used to look the entity up.
            entity.CompanyId = fA_FixedAssetDetail.CompanyId;
            entity.FixedAssetId = fA_FixedAssetDetail.FixedAssetId;
            entity.AssetAccountId = fA_FixedAssetDetail.AssetAccountId;
            entity.AssetActivityId = fA_FixedAssetDetail.AssetActivityId;
            entity.AssetBranchId = fA_FixedAssetDetail.AssetBranchId;
            entity.AssetCostCenterId = fA_FixedAssetDetail.AssetCostCenterId;
            entity.AssetFirstAnalysisId = fA_FixedAssetDetail.AssetFirstAnalysisId;
            entity.AssetProjectId = fA_FixedAssetDetail.AssetProjectId;
            entity.AssetSecondAnalysisId = fA_FixedAssetDetail.AssetSecondAnalysisId;
            entity.ContractorEmployeeId = fA_FixedAssetDetail.ContractorEmployeeId;
            entity.FixedAssetLocation = fA_FixedAssetDetail.FixedAssetLocation;
            entity.IsActive = fA_FixedAssetDetail.IsActive;
            entity.PlacedInServiceDate = fA_FixedAssetDetail.PlacedInServiceDate;
            entity.PurchaseDate = fA_FixedAssetDetail.PurchaseDate;
            entity.PurchaseValue = fA_FixedAssetDetail.PurchaseValue;

            fA_FixedAssetDetailRepository.Update(entity);
        }

        public virtual void Delete(FA_FixedAssetDetail fA_FixedAssetDetail)
        {
            // Only the argument's key pair is read; the object passed to the repository's Delete
            // is the one loaded here, not the caller's.
            FA_FixedAssetDetail entity = fA_FixedAssetDetailRepository.GetById(fA_FixedAssetDetail.CompanyId, fA_FixedAssetDetail.FixedAssetId);
            fA_FixedAssetDetailRepository.Delete(entity);
        }

        /// <summary>
        /// Arguments arrive id first and company second, and are swapped because the repository
        /// takes company first; for example GetByAccount("A1", 3) calls the repository's
        /// GetByAccount(3, "A1"). The lookups from here down to GetByProject follow the same swap.
        /// </summary>
        public virtual List<FA_FixedAssetDetail> GetByAccount(string accountId, int companyId)
        {
            return fA_FixedAssetDetailRepository.GetByAccount(companyId, accountId);
        }

        public virtual List<FA_FixedAssetDetail> GetByActivity(int activityId, int companyId)
        {
            return fA_FixedAssetDetailRepository.GetByActivity(companyId, activityId);
        }

        public virtual List<FA_FixedAssetDetail> GetByBranch(int branchId, int companyId)
        {
            return fA_FixedAssetDetailRepository.GetByBranch(companyId, branchId);
        }

        /// <summary>
        /// Takes a single argument, so there is nothing to reorder.
        /// </summary>
        public virtual List<FA_FixedAssetDetail> GetByCompany(int companyId)
        {
            return fA_FixedAssetDetailRepository.GetByCompany(companyId);
        }

        public virtual List<FA_FixedAssetDetail> GetByCostCenter(int costCenterId, int companyId)
        {
            return fA_FixedAssetDetailRepository.GetByCostCenter(companyId, costCenterId);
        }

        public virtual List<FA_FixedAssetDetail> GetByFA_FixedAsset(string fixedAssetId, int companyId)
        {
            return fA_FixedAssetDetailRepository.GetByFA_FixedAsset(companyId, fixedAssetId);
        }

        public virtual List<FA_FixedAssetDetail> GetByFirstAnalysis(int firstAnalysisId, int companyId)
        {
            return fA_FixedAssetDetailRepository.GetByFirstAnalysis(companyId, firstAnalysisId);
        }

        public virtual List<FA_FixedAssetDetail> GetByProject(int projectId, int companyId)
        {
            return fA_FixedAssetDetailRepository.GetByProject(companyId, projectId);
        }

        /// <summary>
        /// Unlike the other lookups, this one takes company first, the reverse of the repository;
        /// callers must not assume the usual id-then-company order.
        /// </summary>
        public virtual List<FA_FixedAssetDetail> GetBySecondAnalysis(int companyId, int secondAnalysisId)
        {
            return fA_FixedAssetDetailRepository.GetBySecondAnalysis(secondAnalysisId, companyId);
        }

        /// <summary>
        /// Insert, Update and Delete above never call this, so committing their work is left to the
        /// caller.
        /// </summary>
        public virtual void CommitChanges()
        {
            fA_FixedAssetDetailRepository.CommitChanges();
        }
    }
}
