/*
 * Serves boxes, each identified by a BoxId together with a CompanyId, by forwarding calls to a
 * repository that the class creates itself. Lookups filter by one related id within a company.
 * Insert copies the caller's fields into a new Box. Update and Delete reload the stored box by
 * both keys before acting on it. Saving is a separate step through CommitChanges on the same
 * repository instance.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    public abstract class BoxServiceBase : IBoxService
    {
        /// <summary>
        /// Each service instance gets its own repository; the field is protected so a subclass can
        /// swap it.
        /// </summary>
        protected IBoxRepository boxRepository = new BoxRepository();
        
        #region IBoxService Members

        public virtual List<Box> GetAll()
        {
            return boxRepository.GetAll(new string[0]);
        }

        public virtual Box GetById(int boxId, int companyId)
        {
            return boxRepository.GetById(boxId, companyId, new string[0]);
        }

        public virtual List<Box> Find(string conditionString)
        {
            return boxRepository.Find(conditionString, new string[0]);
        }

        public virtual void Insert(Box box)
        {
            // Twelve properties are copied into a fresh Box, so the repository never holds the
            // caller's instance, and any property not listed here keeps its default.
            var newBox = new Box();
            newBox.BoxId = box.BoxId;
            newBox.CompanyId = box.CompanyId;
            newBox.BoxAccountId = box.BoxAccountId;
            newBox.BoxActivityId = box.BoxActivityId;
            newBox.BoxBranchId = box.BoxBranchId;
            newBox.BoxCostCenterId = box.BoxCostCenterId;
            newBox.BoxFirstAnalysisId = box.BoxFirstAnalysisId;
            newBox.BoxNameAr = box.BoxNameAr;
            newBox.BoxNameEn = box.BoxNameEn;
            newBox.BoxProjectId = box.BoxProjectId;
            newBox.BoxSecondanalysisId = box.BoxSecondanalysisId;
            newBox.Notes = box.Notes;

            
            boxRepository.Insert(newBox, new string[0]);
            

        }

        public virtual void Update(Box box)
        {
            // Both BoxId and CompanyId are needed to find the stored box. The same twelve
            // properties as in Insert are then overwritten, including the two keys, which get the
            // values just used for the lookup. If the lookup yields null, the first assignment
            // throws.
            var newBox = boxRepository.GetById(box.BoxId, box.CompanyId, new string[0]);
            newBox.BoxId = box.BoxId;
            newBox.CompanyId = box.CompanyId;
            newBox.BoxAccountId = box.BoxAccountId;
            newBox.BoxActivityId = box.BoxActivityId;
            newBox.BoxBranchId = box.BoxBranchId;
            newBox.BoxCostCenterId = box.BoxCostCenterId;
            newBox.BoxFirstAnalysisId = box.BoxFirstAnalysisId;
            newBox.BoxNameAr = box.BoxNameAr;
            newBox.BoxNameEn = box.BoxNameEn;
            newBox.BoxProjectId = box.BoxProjectId;
            newBox.BoxSecondanalysisId = box.BoxSecondanalysisId;
            newBox.Notes = box.Notes;

            boxRepository.Update(newBox, new string[0]);
            

        }

        public virtual void Delete(Box box)
        {
            // The argument supplies only the two keys; the repository deletes the instance it
            // returned, not the caller's object.
            var oldBox = boxRepository.GetById(box.BoxId, box.CompanyId, new string[0]);
            boxRepository.Delete(oldBox);
        }

        /// <summary>
        /// The parameters come in company-then-account order, but the repository takes the account
        /// first. The account id is a string, unlike the other related ids here.
        /// </summary>
        public virtual List<Box> GetByAccount(int companyId, string accountId)
        {
            return boxRepository.GetByAccount(accountId, companyId, new string[0]);
        }

        /// <summary>
        /// The activity, branch, cost center, analysis and project lookups all follow the same
        /// pattern: company first at this level, and the related id first in the repository call.
        /// </summary>
        public virtual List<Box> GetByActivity(int companyId, int activityId)
        {
            return boxRepository.GetByActivity(activityId, companyId, new string[0]);
        }

        public virtual List<Box> GetByBranch(int companyId, int branchId)
        {
            return boxRepository.GetByBranch(branchId, companyId, new string[0]);
        }

        public virtual List<Box> GetByCompany(int companyId)
        {
            return boxRepository.GetByCompany(companyId, new string[0]);
        }

        public virtual List<Box> GetByCostCenter(int companyId, int costCenterId)
        {
            return boxRepository.GetByCostCenter(costCenterId, companyId, new string[0]);
        }

        public virtual List<Box> GetByFirstAnalysis(int companyId, int firstAnalysisId)
        {
            return boxRepository.GetByFirstAnalysis(firstAnalysisId, companyId, new string[0]);
        }

        public virtual List<Box> GetByProject(int companyId, int projectId)
        {
            return boxRepository.GetByProject(projectId, companyId, new string[0]);
        }

        public virtual List<Box> GetBySecondAnalysis(int companyId, int secondAnalysisId)
        {
            return boxRepository.GetBySecondAnalysis(secondAnalysisId, companyId, new string[0]);
        }

        /// <summary>
        /// Forwards to the repository's commit; none of the write methods above call it themselves.
        /// </summary>
        public virtual void CommitChanges()
        {
            boxRepository.CommitChanges();
        }
        #endregion
    }

    public class BoxService : BoxServiceBase
    {
    }
}
