using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{ 
	/// <summary>
	/// return a strongly typed list of <see cref="FA_FixedAssetDetail"/> objects.
	/// </summary>
	public abstract class FA_FixedAssetDetailRepositoryBase : Repository<FA_FixedAssetDetail>, IFA_FixedAssetDetailRepository 
	{ 
	 
		/// <summary>
		/// Default class constructor
		/// </summary>
		public FA_FixedAssetDetailRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{ 
		} 
	 
		/// <summary>
		/// A parameterized constructor
		/// </summary>
		/// <param name="dataBase"></param>
		/// <param name="connection"></param>
		public FA_FixedAssetDetailRepositoryBase(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{ 
		} 
	 
 
		/// <summary>
		/// Returns a Strongly typed collection of the <see cref="FA_FixedAssetDetail"/> class.
		/// </summary>
		/// <param name="attachedProperties"></param>
		/// <returns> A strongly typed <see cref="List{FA_FixedAssetDetail}"/> class.</returns>
		public virtual List<FA_FixedAssetDetail> GetAll(params string[] attachedProperties)
		{		
			// The result is a new List built from what GetAllIQ returns. The caller can add to or
			// remove from it without touching the repository's own state.
			return new List<FA_FixedAssetDetail>(GetAllIQ(attachedProperties));
		}
		
		
 
		/// <summary>
		/// Method returns an instance of <see cref="FA_FixedAssetDetail"/> according to the specified arguments.
		/// </summary>
		/// <param name="companyId"> A <see cref="System.Int32"/> instance that represents the value of the requested entity.</param>
		/// <param name="fixedAssetId"> A <see cref="System.String"/> instance that represents the value of the requested entity.</param>
		/// <param name="attachedProperties"></param>
		/// <returns> A <see cref="FA_FixedAssetDetail"/> instance.</returns>
		public virtual FA_FixedAssetDetail GetById(int companyId, string fixedAssetId, params string[] attachedProperties)
		{
			// Builds the filter from both key columns, so a detail row is found only by the
			// company and asset pair together. fixedAssetId is a string, and calling ToString on
			// it throws NullReferenceException when the caller passes null.
			List<FA_FixedAssetDetail> items = Find("CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And FixedAssetId = " + SculptureHelpers.GetWhereValue(fixedAssetId.ToString()), attachedProperties);
			
			// Anything other than exactly one match gives null. That covers no row, and also two
			// or more rows for the same key pair. Callers cannot tell "missing" apart from
			// "ambiguous".
			if(items.Count == 1)
			{
				return items[0];				
			}
		 
			return null;
		}		
		
		
 
		/// <summary>
		/// Method returns a strongly typed list of entity according to the specified arguments.
		/// </summary>
		/// <param name="companyId"> A <see cref="System.Int32"/> instance that represents the value of the requested entity.</param>
		/// <param name="assetAccountId"> A <see cref="System.String"/> instance that represents the value of the requested entity.</param>
		/// <param name="attachedProperties"></param>
		/// <returns> A strongly typed <see cref="List{FA_FixedAssetDetail}"/> instance.</returns>
		public List<FA_FixedAssetDetail> GetByAccount(int companyId, string assetAccountId, params string[] attachedProperties)
		{
			// assetAccountId is a string, so a null argument throws on ToString before any query
			// runs. Results are always limited to the given company.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  AssetAccountId = " + SculptureHelpers.GetWhereValue(assetAccountId.ToString()), attachedProperties);
		}
		
		
 
		/// <summary>
		/// Method returns a strongly typed list of entity according to the specified arguments.
		/// </summary>
		/// <param name="companyId"> A <see cref="System.Int32"/> instance that represents the value of the requested entity.</param>
		/// <param name="assetActivityId"> A <see cref="System.Nullable{System.Int32}"/> instance that represents the value of the requested entity.</param>
		/// <param name="attachedProperties"></param>
		/// <returns> A strongly typed <see cref="List{FA_FixedAssetDetail}"/> instance.</returns>
		public List<FA_FixedAssetDetail> GetByActivity(int companyId, System.Nullable<int> assetActivityId, params string[] attachedProperties)
		{
			// The activity id is nullable. Its ToString result is passed through GetWhereValue
			// like every other value, so the same helper decides what a missing id turns into.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  AssetActivityId = " + SculptureHelpers.GetWhereValue(assetActivityId.ToString()), attachedProperties);
		}
		
		
 
		/// <summary>
		/// Method returns a strongly typed list of entity according to the specified arguments.
		/// </summary>
		/// <param name="companyId"> A <see cref="System.Int32"/> instance that represents the value of the requested entity.</param>
		/// <param name="assetBranchId"> A <see cref="System.Nullable{System.Int32}"/> instance that represents the value of the requested entity.</param>
		/// <param name="attachedProperties"></param>
		/// <returns> A strongly typed <see cref="List{FA_FixedAssetDetail}"/> instance.</returns>
		public List<FA_FixedAssetDetail> GetByBranch(int companyId, System.Nullable<int> assetBranchId, params string[] attachedProperties)
		{
			// Same shape as the other lookups: the company filter comes first, then the branch
			// column, joined with And.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  AssetBranchId = " + SculptureHelpers.GetWhereValue(assetBranchId.ToString()), attachedProperties);
		}
		
		
 
		/// <summary>
		/// Method returns a strongly typed list of entity according to the specified arguments.
		/// </summary>
		/// <param name="companyId"> A <see cref="System.Int32"/> instance that represents the value of the requested entity.</param>
		/// <param name="attachedProperties"></param>
		/// <returns> A strongly typed <see cref="List{FA_FixedAssetDetail}"/> instance.</returns>
		public List<FA_FixedAssetDetail> GetByCompany(int companyId, params string[] attachedProperties)
		{
			// The only lookup on this table that filters by company alone. It returns every detail
			// row of that company.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}
		
		
 
		/// <summary>
		/// Method returns a strongly typed list of entity according to the specified arguments.
		/// </summary>
		/// <param name="companyId"> A <see cref="System.Int32"/> instance that represents the value of the requested entity.</param>
		/// <param name="assetCostCenterId"> A <see cref="System.Nullable{System.Int32}"/> instance that represents the value of the requested entity.</param>
		/// <param name="attachedProperties"></param>
		/// <returns> A strongly typed <see cref="List{FA_FixedAssetDetail}"/> instance.</returns>
		public List<FA_FixedAssetDetail> GetByCostCenter(int companyId, System.Nullable<int> assetCostCenterId, params string[] attachedProperties)
		{
			// The cost center id is nullable and goes through the same ToString and GetWhereValue
			// path as the other optional ids.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  AssetCostCenterId = " + SculptureHelpers.GetWhereValue(assetCostCenterId.ToString()), attachedProperties);
		}
		
		
 
		/// <summary>
		/// Method returns a strongly typed list of entity according to the specified arguments.
		/// </summary>
		/// <param name="companyId"> A <see cref="System.Int32"/> instance that represents the value of the requested entity.</param>
		/// <param name="fixedAssetId"> A <see cref="System.String"/> instance that represents the value of the requested entity.</param>
		/// <param name="attachedProperties"></param>
		/// <returns> A strongly typed <see cref="List{FA_FixedAssetDetail}"/> instance.</returns>
		public List<FA_FixedAssetDetail> GetByFA_FixedAsset(int companyId, string fixedAssetId, params string[] attachedProperties)
		{
			// This uses the same two columns as GetById but returns the whole list, so it also
			// shows rows that would make GetById return null.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  FixedAssetId = " + SculptureHelpers.GetWhereValue(fixedAssetId.ToString()), attachedProperties);
		}
		
		
 
		/// <summary>
		/// Method returns a strongly typed list of entity according to the specified arguments.
		/// </summary>
		/// <param name="companyId"> A <see cref="System.Int32"/> instance that represents the value of the requested entity.</param>
		/// <param name="assetFirstAnalysisId"> A <see cref="System.Nullable{System.Int32}"/> instance that represents the value of the requested entity.</param>
		/// <param name="attachedProperties"></param>
		/// <returns> A strongly typed <see cref="List{FA_FixedAssetDetail}"/> instance.</returns>
		public List<FA_FixedAssetDetail> GetByFirstAnalysis(int companyId, System.Nullable<int> assetFirstAnalysisId, params string[] attachedProperties)
		{
			// The first analysis id is nullable and is filtered together with the company.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  AssetFirstAnalysisId = " + SculptureHelpers.GetWhereValue(assetFirstAnalysisId.ToString()), attachedProperties);
		}
		
		
 
		/// <summary>
		/// Method returns a strongly typed list of entity according to the specified arguments.
		/// </summary>
		/// <param name="companyId"> A <see cref="System.Int32"/> instance that represents the value of the requested entity.</param>
		/// <param name="assetProjectId"> A <see cref="System.Nullable{System.Int32}"/> instance that represents the value of the requested entity.</param>
		/// <param name="attachedProperties"></param>
		/// <returns> A strongly typed <see cref="List{FA_FixedAssetDetail}"/> instance.</returns>
		public List<FA_FixedAssetDetail> GetByProject(int companyId, System.Nullable<int> assetProjectId, params string[] attachedProperties)
		{
			// The project id is nullable and is filtered together with the company.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  AssetProjectId = " + SculptureHelpers.GetWhereValue(assetProjectId.ToString()), attachedProperties);
		}
		
		
 
		/// <summary>
		/// Method returns a strongly typed list of entity according to the specified arguments.
		/// </summary>
		/// <param name="assetSecondAnalysisId"> A <see cref="System.Nullable{System.Int32}"/> instance that represents the value of the requested entity.</param>
		/// <param name="companyId"> A <see cref="System.Int32"/> instance that represents the value of the requested entity.</param>
		/// <param name="attachedProperties"></param>
		/// <returns> A strongly typed <see cref="List{FA_FixedAssetDetail}"/> instance.</returns>
		public List<FA_FixedAssetDetail> GetBySecondAnalysis(System.Nullable<int> assetSecondAnalysisId, int companyId, params string[] attachedProperties)
		{
			// Unlike the other lookups, this one takes the analysis id first and the company
			// second, in both the parameters and the filter text. Keep that order in mind when
			// calling it positionally.
			return Find(" AssetSecondAnalysisId = " + SculptureHelpers.GetWhereValue(assetSecondAnalysisId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}
		
		
 
		/// <summary>
		/// Method returns a strongly typed collection of <see cref="FA_FixedAssetDetail"/> class according to the specified parameters.
		/// </summary>
		/// <param name="conditionString"> a <see cref="string"/> instance that contains queried data conditions.</param>
		/// <param name="attachedProperties"></param>
		/// <returns> A strongly typed <see cref="List{FA_FixedAssetDetail}"/> class.</returns>
		public virtual List<FA_FixedAssetDetail> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition is turned into an empty string before FindIQ, so FindIQ never
			// receives null from this method.
			if (conditionString == null)
				conditionString = string.Empty;
	
			return new List<FA_FixedAssetDetail>(FindIQ(conditionString, attachedProperties));		
		}
		
 
 
		/// <summary>
		/// Counts the rows matching the condition. A null condition is normalized the same way as
		/// in Find.
		/// </summary>
		public virtual int FindCount(string conditionString)
		{
			if (conditionString == null)
				conditionString = string.Empty;
	
			return FindCountIQ(conditionString);
		}

		
		
 
		/// <summary>
		/// Inserts a record into the <c>FA_FixedAssetDetail</c> table. 
		/// </summary>
		/// <param name="fA_FixedAssetDetail"><see cref="FA_FixedAssetDetail"/> instance to insert into the data store.</param>
		/// <param name="attachedProperties"></param>
		public virtual void Insert(FA_FixedAssetDetail fA_FixedAssetDetail, params string[] attachedProperties)
		{
			// The state is set on the caller's own instance, so that object still carries Added
			// after the call. This marking must happen before SaveIQ, which receives the entity
			// together with its state.
			fA_FixedAssetDetail.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;


            // using common insert method
			SaveIQ(fA_FixedAssetDetail, TransactionManager.Transaction, attachedProperties);
		
		}
		
		
 
		/// <summary>
		/// Inserts a list of records into the <c>FA_FixedAssetDetail</c> table. 
		/// </summary>
		/// <param name="fA_FixedAssetDetailList"><see cref="FA_FixedAssetDetail"/> instance to insert into the data store.</param>
		/// <param name="attachedProperties"></param>
		public virtual void Insert(List<FA_FixedAssetDetail> fA_FixedAssetDetailList, params string[] attachedProperties)
		{
			// Every item is marked before the single SaveIQ call. A null list throws here, before
			// anything is saved.
			foreach (FA_FixedAssetDetail item in fA_FixedAssetDetailList)
			{
				item.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;			
			}
			
            // using common insert method
			SaveIQ(new Collection<FA_FixedAssetDetail>(fA_FixedAssetDetailList), TransactionManager.Transaction, attachedProperties);
		}

		
 
		/// <summary>
		/// Updates a record in the <c>FA_FixedAssetDetail</c> table and <see cref="FA_FixedAssetDetail"/> instance. 
		/// </summary>
		/// <param name="fA_FixedAssetDetail"><see cref="FA_FixedAssetDetail"/> instance to update in the data store.</param>
		/// <param name="attachedProperties"></param>
		public virtual void Update(FA_FixedAssetDetail fA_FixedAssetDetail, params string[] attachedProperties)
		{
			// Marks the caller's instance as Changed before handing it to SaveIQ within the shared
			// transaction.
			fA_FixedAssetDetail.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			
            // using common update method
			SaveIQ(fA_FixedAssetDetail, TransactionManager.Transaction, attachedProperties);		

		}
		
		
 
		/// <summary>
		/// Updates a list of records in the <c>FA_FixedAssetDetail</c> table and in a number of <see cref="FA_FixedAssetDetail"/> instances. 
		/// </summary>
		/// <param name="fA_FixedAssetDetailList"><see cref="FA_FixedAssetDetail"/> instance to update in the data store.</param>
		/// <param name="attachedProperties"></param>
		public virtual void Update(List<FA_FixedAssetDetail> fA_FixedAssetDetailList, params string[] attachedProperties)
		{
			// All items are marked Changed first, then saved in one call.
			foreach (FA_FixedAssetDetail item in fA_FixedAssetDetailList)
			{
				item.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;				
			}			
            	
            // using common update method
			SaveIQ(new Collection<FA_FixedAssetDetail>(fA_FixedAssetDetailList), TransactionManager.Transaction, attachedProperties);
		}


		
        /// <summary>
		/// Persists the original <see cref="FA_FixedAssetDetail"/> instance to data store.
		/// </summary>
        /// <param name="fA_FixedAssetDetail">
        /// <see cref="FA_FixedAssetDetail"/> instance to be persisted (added, updated or deleted) in the data store.
        /// </param>
        public virtual void Delete(FA_FixedAssetDetail fA_FixedAssetDetail)
		{
            // call the delete method that takes transaction object as input
			DeleteIQ(fA_FixedAssetDetail, TransactionManager.Transaction);
		}
		
 
        /// <summary>
		/// Persists a set of records in the <c>FA_FixedAssetDetail</c> table to the data store. 
		/// </summary>
		/// <param name="fA_FixedAssetDetailCollection"> A collection of <see cref="FA_FixedAssetDetail"/> to be persisted.</param>
		public virtual void Delete(List<FA_FixedAssetDetail> fA_FixedAssetDetailCollection)
		{
            // Like the save overloads, the delete runs inside TransactionManager.Transaction and
            // is not final until that transaction is committed.
            DeleteIQ(new Collection<FA_FixedAssetDetail>(fA_FixedAssetDetailCollection), TransactionManager.Transaction);
		}
		

		
		/// <summary>
		/// Unlike Find and FindCount, this method passes the condition to DeleteIQ exactly as
		/// given, with no null normalization.
		/// </summary>
		public virtual void Delete(string conditionString)
		{
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		
		#region commit changes


        /// <summary>
        /// Commit persisted data (transaction) to the underlying database.
        /// </summary>
		public virtual void CommitChanges()
		{
			// Commits the one transaction shared through TransactionManager. That includes work
			// queued by other repositories on the same transaction, not only this table's.
			try
            {
                // Any exception from Commit is passed on to the caller, so a failed commit is
                // never reported as success.
                TransactionManager.Transaction.Commit();
            }
            catch
            {
                throw;
            }
		}
		
		#endregion
		
	} // end class
	
	
	/// <summary>
	/// Represents the typed entity repository for the <see cref="FA_FixedAssetDetail"/> class .
	/// </summary>
	public class FA_FixedAssetDetailRepository : FA_FixedAssetDetailRepositoryBase
	{
	 
		/// <summary>
		/// Uses the base constructor, which takes its database and connection from
		/// TransactionManager.
		/// </summary>
		public FA_FixedAssetDetailRepository()
		{ 
		}
		
		
		/// <summary>
		/// Lets a caller supply its own database and connection. Inserts, updates, deletes and
		/// commits still use TransactionManager.Transaction.
		/// </summary>
		public FA_FixedAssetDetailRepository(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection)
		{ 
		}
	} // end class 
} // end namespace
