/*
 * Serves balance sheet categories by passing every read and write to a repository that the class
 * creates itself. Reads pass straight through. Insert copies the caller's four properties into a
 * fresh entity. Update and Delete first reload the stored row by BSCategoryId and then act on that
 * loaded object. None of Insert, Update or Delete calls CommitChanges, which forwards to the same
 * repository instance.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    public abstract class BalanceSheetCategoryServiceBase : IBalanceSheetCategoryService
    {
        /// <summary>
        /// Each service instance gets its own repository from this initializer; because the field
        /// is protected, a subclass can assign a different implementation.
        /// </summary>
        protected IBalanceSheetCategoryRepository balanceSheetCategoryRepository = new BalanceSheetCategoryRepository();
        
        #region IBalanceSheetCategoryService Members

        public virtual List<BalanceSheetCategory> GetAll()
        {
            return balanceSheetCategoryRepository.GetAll(new string[0]);
        }

        public virtual BalanceSheetCategory GetById(int bSCategoryId)
        {
            return balanceSheetCategoryRepository.GetById(bSCategoryId, new string[0]);
        }

        public virtual List<BalanceSheetCategory> Find(string conditionString)
        {
            return balanceSheetCategoryRepository.Find(conditionString, new string[0]);
        }

        public virtual void Insert(BalanceSheetCategory balanceSheetCategory)
        {
            // The repository receives a new object rather than the caller's, so only the four
            // properties copied below reach it; any other property keeps its default.
            var newBalanceSheetCategory = new BalanceSheetCategory();
            newBalanceSheetCategory.BSCategoryId = balanceSheetCategory.BSCategoryId;
            newBalanceSheetCategory.CategoryName = balanceSheetCategory.CategoryName;
            newBalanceSheetCategory.CompanyId = balanceSheetCategory.CompanyId;
            newBalanceSheetCategory.IsAsset = balanceSheetCategory.IsAsset;

            
            balanceSheetCategoryRepository.Insert(newBalanceSheetCategory, new string[0]);
            

        }

        public virtual void Update(BalanceSheetCategory balanceSheetCategory)
        {
            // A row with this BSCategoryId must be retrievable, because its properties are
            // assigned right after the lookup with no null check; a null result makes the next
            // line throw.
            var newBalanceSheetCategory = balanceSheetCategoryRepository.GetById(balanceSheetCategory.BSCategoryId, new string[0]);
            newBalanceSheetCategory.BSCategoryId = balanceSheetCategory.BSCategoryId;
            newBalanceSheetCategory.CategoryName = balanceSheetCategory.CategoryName;
            newBalanceSheetCategory.CompanyId = balanceSheetCategory.CompanyId;
            newBalanceSheetCategory.IsAsset = balanceSheetCategory.IsAsset;


           balanceSheetCategoryRepository.Update(newBalanceSheetCategory, new string[0]);
            

        }

        public virtual void Delete(BalanceSheetCategory balanceSheetCategory)
        {
            // Only BSCategoryId is read from the argument; the object handed to Delete is the one
            // the repository returned, not the caller's.
            var oldBalanceSheetCategory = balanceSheetCategoryRepository.GetById(balanceSheetCategory.BSCategoryId, new string[0]);
            balanceSheetCategoryRepository.Delete(oldBalanceSheetCategory);
        }

        public virtual List<BalanceSheetCategory> GetByCompany(int companyId)
        {
            return balanceSheetCategoryRepository.GetByCompany(companyId, new string[0]);
        }

        public virtual void CommitChanges()
        {
            balanceSheetCategoryRepository.CommitChanges();
        }
        #endregion
    }

    public class BalanceSheetCategoryService : BalanceSheetCategoryServiceBase
    {
    }
}
