using System;
using System.Collections.Generic;

using Quamelor.DataAccess;
using Quamelor.Entities;

namespace Quamelor.Service
{
    ///<summary>
    ///The Base class for Service IncomeStatementCategoryService.
    ///</summary>
    public abstract class IncomeStatementCategoryServiceBase : IIncomeStatementCategoryService
    {
        ///<summary>
        ///Gets all instances of @@IncomeStatementCategory in the database
        ///</summary>
        public virtual List<IncomeStatementCategory> GetAll()
        {
            return incomeStatementCategoryRepository.GetAll();
        }
        
        ///<summary>
        ///Gets an instance of @@IncomeStatementCategory by primary key
        ///</summary>
        ///<param name="iSCategoryId">A <see cref="System.Int32"/> instance that references the ISCategoryId property of the IncomeStatementCategory object to retrieve. </param>
        public virtual IncomeStatementCategory GetById(int iSCategoryId)
        {
            return incomeStatementCategoryRepository.GetById(iSCategoryId);
        }
    
        // Search methods
    
        ///<summary>
        ///Gets a List of instances of @@IncomeStatementCategory in the database that satisfy given condition string.
        ///</summary>
        ///<param name="conditionString"> A formatted SQL conditional clause. </param>
        public virtual List<IncomeStatementCategory> Find(string conditionString)
        {
            return incomeStatementCategoryRepository.Find(conditionString);
        }

        ///<summary>
        ///Saves a @@IncomeStatementCategory object in the database
        ///</summary>
        ///<param name="incomeStatementCategory">A <see cref="IncomeStatementCategory"/> instance that references a IncomeStatementCategory object.</param>

        public virtual void Insert(IncomeStatementCategory incomeStatementCategory)
        {
            // The whole record, including ISCategoryId, is copied onto a new entity, so the caller
            // supplies the key.
            IncomeStatementCategory row = new IncomeStatementCategory();

            row.ISCategoryId = incomeStatementCategory.ISCategoryId;
            row.CategoryName = incomeStatementCategory.CategoryName;
            row.CompanyId = incomeStatementCategory.CompanyId;
            row.IsIncome = incomeStatementCategory.IsIncome;
    
            // Duplicate ISCategoryId values are not checked here.
            incomeStatementCategoryRepository.Insert(row);
        }
          
        ///<summary>
        ///Updates a @@IncomeStatementCategory in the database  
        ///</summary>
        ///<param name="incomeStatementCategory">A <see cref="IncomeStatementCategory"/> instance that references a IncomeStatementCategory object.</param>

        public virtual void Update(IncomeStatementCategory incomeStatementCategory)
        {
            // The stored category is reloaded by ISCategoryId; CategoryName, CompanyId and
            // IsIncome are then overwritten with the caller's values.
            IncomeStatementCategory row = incomeStatementCategoryRepository.GetById(incomeStatementCategory.ISCategoryId);
            
            row.ISCategoryId = incomeStatementCategory.ISCategoryId;
            row.CategoryName = incomeStatementCategory.CategoryName;
            row.CompanyId = incomeStatementCategory.CompanyId;
            row.IsIncome = incomeStatementCategory.IsIncome;
                           
            // Nothing is written until CommitChanges is called on this service.
            incomeStatementCategoryRepository.Update(row);       
        }
        
        ///<summary>
        ///Deletes a <see cref="IncomeStatementCategory"/> instance from the database.
        ///</summary>
        ///<param name="incomeStatementCategory">A <see cref="IncomeStatementCategory"/> instance that references a IncomeStatementCategory object.</param>

        public virtual void Delete(IncomeStatementCategory incomeStatementCategory)
        {
            // Only ISCategoryId of the argument is used to find the row to delete.
            IncomeStatementCategory row = incomeStatementCategoryRepository.GetById(incomeStatementCategory.ISCategoryId);

            incomeStatementCategoryRepository.Delete(row);
        }
                
        ///<summary>
        ///Gets a List of IncomeStatementCategory instances that references the GN_Company instance.
        ///</summary>
        ///<param name="companyId">A <see cref="System.Int32"/> instance that references the CompanyId property of the IncomeStatementCategory object to retrieve.</param>
        public virtual List<IncomeStatementCategory> GetByCompany(int companyId)
        {
            return incomeStatementCategoryRepository.GetByCompany(companyId);
        }
        
        /// <summary>
        /// Commits changes made in the current transaction.
        /// </summary>
        public virtual void CommitChanges()
        {
            incomeStatementCategoryRepository.CommitChanges();
        }

        
        /// <summary>
        /// Attribute for an instance of persistence IncomeStatementCategoryRepository
        /// </summary>
        ///<ignore>
        protected IIncomeStatementCategoryRepository incomeStatementCategoryRepository = new IncomeStatementCategoryRepository();
        ///</ignore>
    }    
}
