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
    /// Encapsulates access to the FA_ReEvaluarte Repository.
    /// Inherits from the Repository generic class for common methods.
    /// </summary>
    public abstract class FA_ReEvaluarteRepositoryBase : Dawliasoft.Sculpture.DAAB.Repository.Repository<Quamelor.Entities.FA_ReEvaluarte>, IFA_ReEvaluarteRepository
    {
		#region ctor's
		public FA_ReEvaluarteRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") 
        {
        }

        public FA_ReEvaluarteRepositoryBase(Database dataBase, DbConnection connection) : 
            base(dataBase, connection, "Quamelor.DataAccess") 
        { 
        }
		#endregion

		#region Get methods
		/// <summary>
		/// Select all records as a List of FA_ReEvaluarte
		/// </summary>
        public virtual List<FA_ReEvaluarte> GetAll(params string[] attachedProperties)
        {
            return new List<FA_ReEvaluarte>(GetAllIQ(attachedProperties));
        }

		/// <summary>
		/// Gets a record from the FA_ReEvaluarte table   
		/// using the supplied ReevaluateId
		/// </summary>
		/// <param name="ReevaluateId">Database column: ReevaluateId Data Type: Int</param>
        public virtual FA_ReEvaluarte GetById(int reevaluateId, params string[] attachedProperties)
        {
			List<FA_ReEvaluarte> _list = Find("ReevaluateId = " + SculptureHelpers.GetWhereValue(reevaluateId.ToString()), attachedProperties);
			return (_list.Count == 1 ? _list[0] : null);
        }


		/// <summary>
		/// Gets a record from the FA_ReEvaluarte table   
		/// using the supplied FA_Account Entity
		/// </summary>
		/// <param name="CompanyId">Database column: CompanyId Data Type: Int</param>
		/// <param name="ReevaluateAccountId">Database column: ReevaluateAccountId Data Type: NVarChar</param>
        public List<FA_ReEvaluarte> GetByAccount(int companyId, string reevaluateAccountId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  ReevaluateAccountId = " + SculptureHelpers.GetWhereValue(reevaluateAccountId.ToString()), attachedProperties);
        }

		/// <summary>
		/// Gets a record from the FA_ReEvaluarte table   
		/// using the supplied FA_CostCenter Entity
		/// </summary>
		/// <param name="CompanyId">Database column: CompanyId Data Type: Int</param>
		/// <param name="ReevaluateCostCenterId">Database column: ReevaluateCostCenterId Data Type: Int</param>
        public List<FA_ReEvaluarte> GetByCostCenter(int companyId, Nullable<Int32> reevaluateCostCenterId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  ReevaluateCostCenterId = " + SculptureHelpers.GetWhereValue(reevaluateCostCenterId.ToString()), attachedProperties);
        }

		/// <summary>
		/// Gets a record from the FA_ReEvaluarte table   
		/// using the supplied FA_FixedAsset Entity
		/// </summary>
		/// <param name="CompanyId">Database column: CompanyId Data Type: Int</param>
		/// <param name="FixedAssetId">Database column: FixedAssetId Data Type: NVarChar</param>
        public List<FA_ReEvaluarte> GetByFA_FixedAsset(int companyId, string fixedAssetId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  FixedAssetId = " + SculptureHelpers.GetWhereValue(fixedAssetId.ToString()), attachedProperties);
        }

		/// <summary>
		/// Gets a record from the FA_ReEvaluarte table   
		/// using the supplied FA_FristAnalysis Entity
		/// </summary>
		/// <param name="CompanyId">Database column: CompanyId Data Type: Int</param>
		/// <param name="ReevaluateFirstAnalysisId">Database column: ReevaluateFirstAnalysisId Data Type: Int</param>
        public List<FA_ReEvaluarte> GetByFirstAnalysis(int companyId, Nullable<Int32> reevaluateFirstAnalysisId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  ReevaluateFirstAnalysisId = " + SculptureHelpers.GetWhereValue(reevaluateFirstAnalysisId.ToString()), attachedProperties);
        }

		/// <summary>
		/// Gets a record from the FA_ReEvaluarte table   
		/// using the supplied HR_Activities Entity
		/// </summary>
		/// <param name="CompanyId">Database column: CompanyId Data Type: Int</param>
		/// <param name="ReevaluateActivityId">Database column: ReevaluateActivityId Data Type: Int</param>
        public List<FA_ReEvaluarte> GetByActivity(int companyId, Nullable<Int32> reevaluateActivityId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  ReevaluateActivityId = " + SculptureHelpers.GetWhereValue(reevaluateActivityId.ToString()), attachedProperties);
        }

		/// <summary>
		/// Gets a record from the FA_ReEvaluarte table   
		/// using the supplied HR_Branch Entity
		/// </summary>
		/// <param name="CompanyId">Database column: CompanyId Data Type: Int</param>
		/// <param name="ReevaluateBranchId">Database column: ReevaluateBranchId Data Type: Int</param>
        public List<FA_ReEvaluarte> GetByBranch(int companyId, Nullable<Int32> reevaluateBranchId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  ReevaluateBranchId = " + SculptureHelpers.GetWhereValue(reevaluateBranchId.ToString()), attachedProperties);
        }

		/// <summary>
		/// Gets a record from the FA_ReEvaluarte table   
		/// using the supplied HR_Projects Entity
		/// </summary>
		/// <param name="CompanyId">Database column: CompanyId Data Type: Int</param>
		/// <param name="ReevaluateProjectId">Database column: ReevaluateProjectId Data Type: Int</param>
        public List<FA_ReEvaluarte> GetByProject(int companyId, Nullable<Int32> reevaluateProjectId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  ReevaluateProjectId = " + SculptureHelpers.GetWhereValue(reevaluateProjectId.ToString()), attachedProperties);
        }

		/// <summary>
		/// Gets a record from the FA_ReEvaluarte table   
		/// using the supplied FA_SecondAnalysis Entity
		/// </summary>
		/// <param name="CompanyId">Database column: CompanyId Data Type: Int</param>
		/// <param name="ReevaluateSecondAnalysisId">Database column: ReevaluateSecondAnalysisId Data Type: Int</param>
        public List<FA_ReEvaluarte> GetBySecondAnalysis(int companyId, Nullable<Int32> reevaluateSecondAnalysisId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  ReevaluateSecondAnalysisId = " + SculptureHelpers.GetWhereValue(reevaluateSecondAnalysisId.ToString()), attachedProperties);
        }
		#endregion

		#region Find methods
		/// <summary>
		/// Gets a List of FA_ReEvaluarte using a SQL WHERE clause
		/// </summary>
		/// <param name="conditionString">SQL WHERE condition, without the WHERE keyword.</param>
        public virtual List<FA_ReEvaluarte> Find(string conditionString, params string[] attachedProperties)
        {
            if (conditionString == null)
                conditionString = string.Empty;
            return new List<FA_ReEvaluarte>(FindIQ(conditionString, attachedProperties));
        }

		/// <summary>
		/// Searches FA_ReEvaluarte using the supplied SQL WHERE clause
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
		/// Inserts an entity into the FA_ReEvaluarte table
		/// </summary>
        public virtual void Insert(FA_ReEvaluarte fA_ReEvaluarte, params string[] attachedProperties)
        {
            fA_ReEvaluarte.EntityState = EntityState.New;

            SaveIQ(fA_ReEvaluarte, TransactionManager.Transaction, attachedProperties);
        }
        
        /// <summary>
        /// Inserts a collection of type FA_ReEvaluarte
        /// </summary>
        public virtual void Insert(List<FA_ReEvaluarte> fA_ReEvaluarteList, params string[] attachedProperties)
        {
            foreach (FA_ReEvaluarte fA_ReEvaluarte in fA_ReEvaluarteList)
            {
                fA_ReEvaluarte.EntityState = EntityState.New;
            }
            SaveIQ(new Collection<FA_ReEvaluarte>(fA_ReEvaluarteList), TransactionManager.Transaction, attachedProperties);
        }
		#endregion

		#region Update with overrides
		/// <summary>
		/// Updates an entity into the FA_ReEvaluarte table
		/// </summary>
        public virtual void Update(FA_ReEvaluarte fA_ReEvaluarte, params string[] attachedProperties)
        {
            fA_ReEvaluarte.EntityState = EntityState.Changed;

            SaveIQ(fA_ReEvaluarte, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Updates a collection of type FA_ReEvaluarte
        /// </summary>
        public virtual void Update(List<FA_ReEvaluarte> fA_ReEvaluarteList, params string[] attachedProperties)
        {
            foreach (FA_ReEvaluarte fA_ReEvaluarte in fA_ReEvaluarteList)
            {
                fA_ReEvaluarte.EntityState = EntityState.Changed;
            }
            SaveIQ(new Collection<FA_ReEvaluarte>(fA_ReEvaluarteList), TransactionManager.Transaction, attachedProperties);
        }
		#endregion

		#region Delete methods
		/// <summary>
		/// Deletes the FA_ReEvaluarte record associated with the passed entity object
		/// </summary>
        public virtual void Delete(FA_ReEvaluarte fA_ReEvaluarte)
        {
            DeleteIQ(fA_ReEvaluarte, TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes a collection of type FA_ReEvaluarte
        /// </summary>
        public virtual void Delete(List<FA_ReEvaluarte> fA_ReEvaluarteCollection)
        {
            DeleteIQ(new Collection<FA_ReEvaluarte>(fA_ReEvaluarteCollection), TransactionManager.Transaction);
        }

 		/// <summary>
		/// Deletes the FA_ReEvaluarte records matching the passed condition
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
