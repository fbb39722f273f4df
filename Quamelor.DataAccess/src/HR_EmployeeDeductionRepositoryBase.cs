/*
 * Employee deduction rows are read, written and deleted through Repository<HR_EmployeeDeduction>.
 * The lookup methods each build a condition from their arguments and pass it to Find. Find turns a
 * null condition into an empty one and copies the FindIQ results into a new List. Most lookups
 * pair CompanyId with one foreign key, and their ids are nullable ints, so a null id reaches
 * GetWhereValue as an empty string. Inserts and updates mark EntityState before SaveIQ. All saves
 * and deletes run on TransactionManager.Transaction, which CommitChanges commits.
 * HR_EmployeeDeductionRepository only supplies constructors.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.DataAccess {
    #region HR_EmployeeDeduction
    public abstract class HR_EmployeeDeductionRepositoryBase : Repository<HR_EmployeeDeduction>
        , IHR_EmployeeDeductionRepository
    {

        #region Constructors

		/// <summary>
		/// The parameterless form takes the database and connection from TransactionManager when
		/// the object is constructed; the second overload takes both from the caller.
		/// </summary>
		public HR_EmployeeDeductionRepositoryBase(): base (TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }
		public HR_EmployeeDeductionRepositoryBase(Database dataBase, DbConnection connection) : base (dataBase, connection, "Quamelor.DataAccess") { }	

	    #endregion Constructors

        #region SELECT Functions
        
        #region GetAll

        /// <summary>
        /// GetAllIQ's sequence is copied into a new List, so changes the caller makes to the list
        /// do not reach the source.
        /// </summary>
        public virtual List<HR_EmployeeDeduction> GetAll(params string[] attachedProperties)
        {
            return new List<HR_EmployeeDeduction>(GetAllIQ(attachedProperties));
        }
        #endregion GetAll

        #region GetById
        /// <summary>
        /// Only EmployeeDeductionId forms the key here, with no company term: id 7 gives
        /// "EmployeeDeductionId = " + GetWhereValue("7").
        /// </summary>
        public virtual HR_EmployeeDeduction GetById(int employeeDeductionId, params string[] attachedProperties)
        {
            List<HR_EmployeeDeduction> entities = Find("EmployeeDeductionId = " + SculptureHelpers.GetWhereValue(employeeDeductionId.ToString()), attachedProperties);
            // Zero matches and more than one match both return null; only a single row is
            // returned.
            if (entities.Count == 1)
                return entities[0];
            else
                return null;
            }
        #endregion GetById
        #region GetByAccount

        /// <summary>
        /// The condition joins two terms, company and account. companyId is an int?, so a null
        /// company becomes an empty string through ToString, while a null deductionAccountId string
        /// throws NullReferenceException before Find runs.
        /// </summary>
        public List<HR_EmployeeDeduction> GetByAccount(int? companyId,  string deductionAccountId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  DeductionAccountId = " + SculptureHelpers.GetWhereValue(deductionAccountId.ToString()), attachedProperties);
        }
        #endregion GetByAccount
        #region GetByActivity

        /// <summary>
        /// Both ids are nullable: GetByActivity(5, null) passes GetWhereValue("5") and
        /// GetWhereValue("") into the two terms.
        /// </summary>
        public List<HR_EmployeeDeduction> GetByActivity(int? companyId,  int? deductionActivityId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  DeductionActivityId = " + SculptureHelpers.GetWhereValue(deductionActivityId.ToString()), attachedProperties);
        }
        #endregion GetByActivity
        #region GetByBranch

        /// <summary>
        /// For example, companyId 5 and branch 12 give " CompanyId = " + GetWhereValue("5") + " And
        /// DeductionBranchId = " + GetWhereValue("12").
        /// </summary>
        public List<HR_EmployeeDeduction> GetByBranch(int? companyId,  int? deductionBranchId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  DeductionBranchId = " + SculptureHelpers.GetWhereValue(deductionBranchId.ToString()), attachedProperties);
        }
        #endregion GetByBranch
        #region GetByCompany

        /// <summary>
        /// With only one term, a null companyId sends GetWhereValue("") as the sole comparison
        /// value.
        /// </summary>
        public List<HR_EmployeeDeduction> GetByCompany(int? companyId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }
        #endregion GetByCompany
        #region GetByCostCenter

        /// <summary>
        /// The cost-center lookup follows the same company-plus-key pattern, and a null id on
        /// either side turns into an empty string.
        /// </summary>
        public List<HR_EmployeeDeduction> GetByCostCenter(int? companyId,  int? deductionCostCenterId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  DeductionCostCenterId = " + SculptureHelpers.GetWhereValue(deductionCostCenterId.ToString()), attachedProperties);
        }
        #endregion GetByCostCenter
        #region GetByFirstAnalysis

        /// <summary>
        /// The first-analysis lookup follows the same pattern as the cost-center lookup above.
        /// </summary>
        public List<HR_EmployeeDeduction> GetByFirstAnalysis(int? companyId,  int? deductionFirstAnalysisId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  DeductionFirstAnalysisId = " + SculptureHelpers.GetWhereValue(deductionFirstAnalysisId.ToString()), attachedProperties);
        }
        #endregion GetByFirstAnalysis
        #region GetByHR_Employee

        /// <summary>
        /// employeeId is a string, so a null one throws at ToString, while a null companyId becomes
        /// an empty string.
        /// </summary>
        public List<HR_EmployeeDeduction> GetByHR_Employee(int? companyId,  string employeeId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  EmployeeId = " + SculptureHelpers.GetWhereValue(employeeId.ToString()), attachedProperties);
        }
        #endregion GetByHR_Employee
        #region GetByProject

        /// <summary>
        /// The project lookup uses the same nullable-id pattern as the branch lookup.
        /// </summary>
        public List<HR_EmployeeDeduction> GetByProject(int? companyId,  int? deductionProjectId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  DeductionProjectId = " + SculptureHelpers.GetWhereValue(deductionProjectId.ToString()), attachedProperties);
        }
        #endregion GetByProject
        #region GetBySecondAnalysis

        /// <summary>
        /// The second-analysis lookup follows the same pattern as the first-analysis lookup.
        /// </summary>
        public List<HR_EmployeeDeduction> GetBySecondAnalysis(int? companyId,  int? deductionSecondAnalysisId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  DeductionSecondAnalysisId = " + SculptureHelpers.GetWhereValue(deductionSecondAnalysisId.ToString()), attachedProperties);
        }
        #endregion GetBySecondAnalysis
        #region GetByHR_DeductionType

        /// <summary>
        /// The deduction-type filter has no CompanyId term, so it can match deductions of every
        /// company.
        /// </summary>
        public List<HR_EmployeeDeduction> GetByHR_DeductionType(int? deductionTypeId, params string[] attachedProperties)
        {
            return Find(" DeductionTypeId = " + SculptureHelpers.GetWhereValue(deductionTypeId.ToString()), attachedProperties);
        }
        #endregion GetByHR_DeductionType

        #region Find

        /// <summary>
        /// Every GetBy method above ends here. A null condition becomes an empty string before
        /// FindIQ, and the results are copied into a fresh List.
        /// </summary>
        public virtual List<HR_EmployeeDeduction> Find(string conditionString, params string[] attachedProperties)
        {
            if (conditionString == null)
                conditionString = string.Empty;

            return new List<HR_EmployeeDeduction>(FindIQ(conditionString, attachedProperties));
        }
        #endregion Find

        #region FindCount

        /// <summary>
        /// Applies the same null-to-empty rule as Find and returns the FindCountIQ value unchanged.
        /// </summary>
        public virtual int FindCount(string conditionString)
        {
            if (conditionString == null)
                conditionString = string.Empty;

            return FindCountIQ(conditionString);
        }
        #endregion FindCount

        #endregion SELECT Functions

        #region Insert Functions

        #region Insert

        /// <summary>
        /// EntityState.Added is set on the caller's object before SaveIQ and stays there
        /// afterwards; the save is enlisted in TransactionManager.Transaction.
        /// </summary>
        public virtual void Insert(HR_EmployeeDeduction hR_EmployeeDeduction, params string[] attachedProperties)
        {
            hR_EmployeeDeduction.EntityState = EntityState.Added;
            SaveIQ(hR_EmployeeDeduction, TransactionManager.Transaction, attachedProperties);
        }


        #endregion Insert

        #region Insert

        /// <summary>
        /// Insert all list of HR_EmployeeDeduction.
        /// </summary>
        public virtual void Insert(List<HR_EmployeeDeduction> hR_EmployeeDeductionList, params string[] attachedProperties)
        {
            // Every entity is marked first, then the whole list goes to one SaveIQ call; a null
            // list throws here, and an empty list passes through with nothing marked.
            foreach (HR_EmployeeDeduction entity in hR_EmployeeDeductionList)
            {
                entity.EntityState = EntityState.Added;
            }

            SaveIQ(new Collection<HR_EmployeeDeduction>(hR_EmployeeDeductionList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion Insert

        #endregion Insert Functions

        #region Update Functions

 
        #region Update

        /// <summary>
        /// Works like the single Insert but with EntityState.Changed, set before SaveIQ.
        /// </summary>
        public virtual void Update(HR_EmployeeDeduction hR_EmployeeDeduction, params string[] attachedProperties)
        {
            hR_EmployeeDeduction.EntityState = EntityState.Changed;
            SaveIQ(hR_EmployeeDeduction, TransactionManager.Transaction, attachedProperties);
        }


        #endregion Update

        #region Update

        /// <summary>
        /// Save all changes in all list of HR_EmployeeDeduction.
        /// </summary>
        public virtual void Update(List<HR_EmployeeDeduction> hR_EmployeeDeductionList, params string[] attachedProperties)
        {
            // Each entity is marked Changed before the list is handed to SaveIQ as a Collection on
            // the shared transaction.
            foreach (HR_EmployeeDeduction entity in hR_EmployeeDeductionList)
            {
                entity.EntityState = EntityState.Changed;
            }
            
            SaveIQ(new Collection<HR_EmployeeDeduction>(hR_EmployeeDeductionList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion Update

        #endregion Update Functions

        #region Delete Functions
 
        #region Delete

        /// <summary>
        /// Delete the specific HR_EmployeeDeduction object.
        /// </summary>
        /// <param name="hR_EmployeeDeduction">The HR_EmployeeDeduction object.</param>
        public virtual void Delete(HR_EmployeeDeduction hR_EmployeeDeduction)
        {
            // No EntityState is assigned before DeleteIQ, unlike the insert and update paths.
            DeleteIQ(hR_EmployeeDeduction, TransactionManager.Transaction);
        }
        #endregion Delete

        #region Delete

        /// <summary>
        /// Delete all list of HR_EmployeeDeduction object.
        /// </summary>
        /// <param name="hR_EmployeeDeductionCollection">Array of HR_EmployeeDeduction object.</param>
        public virtual void Delete(List<HR_EmployeeDeduction> hR_EmployeeDeductionCollection)
        {
            // The list goes to DeleteIQ as a Collection, without any state marking, on the shared
            // transaction.
            DeleteIQ(new Collection<HR_EmployeeDeduction>(hR_EmployeeDeductionCollection), TransactionManager.Transaction);
        }

        #endregion Delete

        #region Delete
        /// <summary>
        /// Delete HR_EmployeeDeduction that matches specified Where clause.
        /// </summary>
        /// <param name="conditionString">The specified Where clause.</param>
        public virtual void Delete(string conditionString)
        {
            // A null condition is not replaced here as it is in Find; conditionString goes to
            // DeleteIQ unchanged.
            DeleteIQ(conditionString, TransactionManager.Transaction);
        }
        #endregion Delete

        #endregion Delete Functions
      
        #region CommitChanges

        /// <summary>
        /// Save all changes in HR_EmployeeDeduction table to the database server.
        /// </summary>
        public virtual void CommitChanges()
        {
            // Commit exceptions are passed on, so a failed commit is reported to the caller.
            try
            {
                TransactionManager.Transaction.Commit();
            }
            catch
            {
                throw;
            }
        }
        #endregion CommitChanges

    } // End Repository Base Class

    #endregion Repository Base Class
} // End Namespace

#region Repository Class
namespace Quamelor.DataAccess
{
    #region HR_EmployeeDeduction
    /// <summary>
    /// Only constructors are declared here; every operation comes from
    /// HR_EmployeeDeductionRepositoryBase.
    /// </summary>
    public class HR_EmployeeDeductionRepository : HR_EmployeeDeductionRepositoryBase
    {
	    #region Constructors

        #region Constructors
		/// <summary>
		/// The empty body calls the base parameterless constructor, so the connection comes from
		/// TransactionManager.
		/// </summary>
		public HR_EmployeeDeductionRepository() { }
		public HR_EmployeeDeductionRepository(Database dataBase, DbConnection connection): base(dataBase, connection) { }	

	    #endregion Constructors
		#endregion Constructors
    }
    #endregion HR_EmployeeDeduction
}
#endregion Repository Class
