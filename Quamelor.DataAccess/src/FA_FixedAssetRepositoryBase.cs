using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Collections.Generic;
using System.Data.Common;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// Encapsulates access to the FA_FixedAsset Repository.
    /// Inherits from the Repository generic class for common methods.
    /// </summary>
    public abstract class FA_FixedAssetRepositoryBase : Dawliasoft.Sculpture.DAAB.Repository.Repository<Quamelor.Entities.FA_FixedAsset>, IFA_FixedAssetRepository
    {
		#region ctor's
		public FA_FixedAssetRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") 
        {
        }

        public FA_FixedAssetRepositoryBase(Database dataBase, DbConnection connection) : 
            base(dataBase, connection, "Quamelor.DataAccess") 
        { 
        }
		#endregion

		#region Get methods
		/// <summary>
		/// Select all records as a List of FA_FixedAsset
		/// </summary>
        public virtual List<FA_FixedAsset> GetAll(params string[] attachedProperties)
        {
            return new List<FA_FixedAsset>(GetAllIQ(attachedProperties));
        }

		/// <summary>
		/// Gets a record from the FA_FixedAsset table   
		/// using the supplied CompanyId And FixedAssetId
		/// </summary>
		/// <param name="CompanyId">Database column: CompanyId Data Type: Int</param>
		/// <param name="FixedAssetId">Database column: FixedAssetId Data Type: NVarChar</param>
        public virtual FA_FixedAsset GetById(int companyId, string fixedAssetId, params string[] attachedProperties)
        {
			List<FA_FixedAsset> _list = Find("CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And FixedAssetId = " + SculptureHelpers.GetWhereValue(fixedAssetId.ToString()), attachedProperties);
			return (_list.Count == 1 ? _list[0] : null);
        }


		/// <summary>
		/// Gets a record from the FA_FixedAsset table   
		/// using the supplied FA_Account Entity
		/// </summary>
		/// <param name="CompanyId">Database column: CompanyId Data Type: Int</param>
		/// <param name="DepreciationAccountId">Database column: DepreciationAccountId Data Type: NVarChar</param>
        public List<FA_FixedAsset> GetByAccount(int companyId, string depreciationAccountId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  DepreciationAccountId = " + SculptureHelpers.GetWhereValue(depreciationAccountId.ToString()), attachedProperties);
        }

		/// <summary>
		/// Gets a record from the FA_FixedAsset table   
		/// using the supplied HR_Activities Entity
		/// </summary>
		/// <param name="CompanyId">Database column: CompanyId Data Type: Int</param>
		/// <param name="DepreciationActivityId">Database column: DepreciationActivityId Data Type: Int</param>
        public List<FA_FixedAsset> GetByActivity(int companyId, Nullable<Int32> depreciationActivityId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  DepreciationActivityId = " + SculptureHelpers.GetWhereValue(depreciationActivityId.ToString()), attachedProperties);
        }

		/// <summary>
		/// Gets a record from the FA_FixedAsset table   
		/// using the supplied HR_Branch Entity
		/// </summary>
		/// <param name="CompanyId">Database column: CompanyId Data Type: Int</param>
		/// <param name="DepreciationBranchId">Database column: DepreciationBranchId Data Type: Int</param>
        public List<FA_FixedAsset> GetByBranch(int companyId, Nullable<Int32> depreciationBranchId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  DepreciationBranchId = " + SculptureHelpers.GetWhereValue(depreciationBranchId.ToString()), attachedProperties);
        }

		/// <summary>
		/// Gets a record from the FA_FixedAsset table   
		/// using the supplied Company Entity
		/// </summary>
		/// <param name="CompanyId">Database column: CompanyId Data Type: Int</param>
        public List<FA_FixedAsset> GetByCompany(int companyId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

		/// <summary>
		/// Gets a record from the FA_FixedAsset table   
		/// using the supplied FA_CostCenter Entity
		/// </summary>
		/// <param name="CompanyId">Database column: CompanyId Data Type: Int</param>
		/// <param name="DepreciationCostCenterId">Database column: DepreciationCostCenterId Data Type: Int</param>
        public List<FA_FixedAsset> GetByCostCenter(int companyId, Nullable<Int32> depreciationCostCenterId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  DepreciationCostCenterId = " + SculptureHelpers.GetWhereValue(depreciationCostCenterId.ToString()), attachedProperties);
        }

		/// <summary>
		/// Gets a record from the FA_FixedAsset table   
		/// using the supplied FA_FixedAsset Entity
		/// </summary>
		/// <param name="CompanyId">Database column: CompanyId Data Type: Int</param>
		/// <param name="ParentFixedAssetId">Database column: ParentFixedAssetId Data Type: NVarChar</param>
        public List<FA_FixedAsset> GetByParentFA_FixedAsset(int companyId, string parentFixedAssetId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  ParentFixedAssetId = " + SculptureHelpers.GetWhereValue(parentFixedAssetId.ToString()), attachedProperties);
        }

		/// <summary>
		/// Gets a record from the FA_FixedAsset table   
		/// using the supplied FA_FristAnalysis Entity
		/// </summary>
		/// <param name="CompanyId">Database column: CompanyId Data Type: Int</param>
		/// <param name="DepreciationFirstAnalysisId">Database column: DepreciationFirstAnalysisId Data Type: Int</param>
        public List<FA_FixedAsset> GetByFirstAnalysis(int companyId, Nullable<Int32> depreciationFirstAnalysisId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  DepreciationFirstAnalysisId = " + SculptureHelpers.GetWhereValue(depreciationFirstAnalysisId.ToString()), attachedProperties);
        }

		/// <summary>
		/// Gets a record from the FA_FixedAsset table   
		/// using the supplied HR_Projects Entity
		/// </summary>
		/// <param name="CompanyId">Database column: CompanyId Data Type: Int</param>
		/// <param name="DepreciationProjectId">Database column: DepreciationProjectId Data Type: Int</param>
        public List<FA_FixedAsset> GetByProject(int companyId, Nullable<Int32> depreciationProjectId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  DepreciationProjectId = " + SculptureHelpers.GetWhereValue(depreciationProjectId.ToString()), attachedProperties);
        }

		/// <summary>
		/// Gets a record from the FA_FixedAsset table   
		/// using the supplied FA_SecondAnalysis Entity
		/// </summary>
		/// <param name="CompanyId">Database column: CompanyId Data Type: Int</param>
		/// <param name="DepreciationSecondAnalysisId">Database column: DepreciationSecondAnalysisId Data Type: Int</param>
        public List<FA_FixedAsset> GetBySecondAnalysis(int companyId, Nullable<Int32> depreciationSecondAnalysisId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  DepreciationSecondAnalysisId = " + SculptureHelpers.GetWhereValue(depreciationSecondAnalysisId.ToString()), attachedProperties);
        }
		#endregion

		#region Find methods
		/// <summary>
		/// Gets a List of FA_FixedAsset using a SQL WHERE clause
		/// </summary>
		/// <param name="conditionString">SQL WHERE condition, without the WHERE keyword.</param>
        public virtual List<FA_FixedAsset> Find(string conditionString, params string[] attachedProperties)
        {
            if (conditionString == null)
                conditionString = string.Empty;
            return new List<FA_FixedAsset>(FindIQ(conditionString, attachedProperties));
        }

		/// <summary>
		/// Searches FA_FixedAsset using the supplied SQL WHERE clause
		/// and a count of the found rows.
		/// .
		/// </summary>
		/// <param name="conditionString">SQL WHERE condition, without the WHERE keyword.</param>
        public virtual int FindCount(string conditionString)
        {
            if (conditionString == null)
                conditionString = string.Empty;

            return FindCountIQ(conditionString);
        }
		#endregion

		#region Insert with overrides
		/// <summary>
		/// Inserts an entity into the FA_FixedAsset table
		/// </summary>
        public virtual void Insert(FA_FixedAsset fA_FixedAsset, params string[] attachedProperties)
        {
            fA_FixedAsset.EntityState = EntityState.New;

            SaveIQ(fA_FixedAsset, TransactionManager.Transaction, attachedProperties);
        }
        
        /// <summary>
        /// Inserts a collection of type FA_FixedAsset
        /// </summary>
        public virtual void Insert(List<FA_FixedAsset> fA_FixedAssetList, params string[] attachedProperties)
        {
            foreach (FA_FixedAsset fA_FixedAsset in fA_FixedAssetList)
            {
                fA_FixedAsset.EntityState = EntityState.New;
            }
            SaveIQ(new Collection<FA_FixedAsset>(fA_FixedAssetList), TransactionManager.Transaction, attachedProperties);
        }
		#endregion

		#region Update with overrides
		/// <summary>
		/// Updates an entity into the FA_FixedAsset table
		/// </summary>
        public virtual void Update(FA_FixedAsset fA_FixedAsset, params string[] attachedProperties)
        {
            fA_FixedAsset.EntityState = EntityState.Changed;

            SaveIQ(fA_FixedAsset, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Updates a collection of type FA_FixedAsset
        /// </summary>
        public virtual void Update(List<FA_FixedAsset> fA_FixedAssetList, params string[] attachedProperties)
        {
            foreach (FA_FixedAsset fA_FixedAsset in fA_FixedAssetList)
            {
                fA_FixedAsset.EntityState = EntityState.Changed;
            }
            SaveIQ(new Collection<FA_FixedAsset>(fA_FixedAssetList), TransactionManager.Transaction, attachedProperties);
        }
		#endregion

		#region Delete methods
		/// <summary>
		/// Deletes the FA_FixedAsset record associated with the passed entity object
		/// </summary>
        public virtual void Delete(FA_FixedAsset fA_FixedAsset)
        {
            DeleteIQ(fA_FixedAsset, TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes a collection of type FA_FixedAsset
        /// </summary>
        public virtual void Delete(List<FA_FixedAsset> fA_FixedAssetCollection)
        {
            DeleteIQ(new Collection<FA_FixedAsset>(fA_FixedAssetCollection), TransactionManager.Transaction);
        }

 		/// <summary>
		/// Deletes the FA_FixedAsset records matching the passed condition
		/// </summary>
		/// <param name="conditionString">SQL WHERE condition, without the WHERE keyword.</param>
        public virtual void Delete(string conditionString) 
        {
            //delete by using a where clause.
            DeleteIQ(conditionString, TransactionManager.Transaction);
        }
		#endregion
        
        #region CommitChange
        /// <summary>
        /// Commits the current transaction if it hasn't been comitted yet.
        /// </summary>
        public virtual void CommitChanges()
        {
            try
            {
                TransactionManager.Transaction.Commit();
            }
            catch (InvalidOperationException)
            {
                //transaction has been already committed - ignore.
            }
        }
        #endregion
	}
}
