/*
 * Forwards reads, writes and commits for Branch records to a repository that each instance creates
 * for itself; a branch id and a company id together name one record. Insert copies the caller's
 * five values into a new Branch, Update loads the stored record by that id pair and overwrites it,
 * and Delete removes the loaded record.
 */
namespace Quamelor.Service
{
    #region

    using System.Collections.Generic;
    using Quamelor.DataAccess;
    using Quamelor.Entities;

    #endregion

    public abstract class BranchServiceBase : IBranchService
    {
        #region Fields

        protected IBranchRepository branchRepository = new BranchRepository();

        #endregion

        #region Constructors

        #endregion

        #region Public methods

        public virtual List<Branch> GetAll()
        {
            return
                this.branchRepository.GetAll();
        }

        public virtual Branch GetById(int branchId, int companyId)
        {
            return
                this.branchRepository.GetById(
                    branchId,
                    companyId);
        }

        public virtual List<Branch> Find(string conditionString)
        {
            // The condition string goes to the repository unchanged; this service neither builds
            // nor inspects it.
            return this.branchRepository.Find(conditionString);
        }

        public virtual void Insert(Branch branch)
        {
            // Only the five properties copied below, IsUsed included, reach the repository; any
            // other Branch property stays at its default on the new instance.
            Branch newBranch = new Branch();
            newBranch.BranchId = branch.BranchId;
            newBranch.CompanyId = branch.CompanyId;
            newBranch.ArabicName = branch.ArabicName;
            newBranch.EnglishName = branch.EnglishName;
            newBranch.IsUsed = branch.IsUsed;
            this.branchRepository.Insert(newBranch);
        }

        public virtual void Update(Branch branch)
        {
            // BranchId and CompanyId drive the lookup, so reassigning them below writes back the
            // same values; a null result makes the first assignment throw.
            Branch current = this.branchRepository.GetById(branch.BranchId, branch.CompanyId);
            current.BranchId = branch.BranchId;
            current.CompanyId = branch.CompanyId;
            current.ArabicName = branch.ArabicName;
            current.EnglishName = branch.EnglishName;
            current.IsUsed = branch.IsUsed;
            this.branchRepository.Update(current);
        }

        public virtual void Delete(Branch branch)
        {
            // Only BranchId and CompanyId of the argument are read.
            Branch current = this.branchRepository.GetById(branch.BranchId, branch.CompanyId);
            this.branchRepository.Delete(current);
        }

        public virtual List<Branch> GetByCompany(int companyId)
        {
            return
                this.branchRepository.GetByCompany(companyId);
        }

        /// <summary>
        ///   Commit all changes made to entities (if any) to database
        /// </summary>
        public virtual void CommitChanges()
        {
            this.branchRepository.CommitChanges();
        }

        #endregion
    }
}
