namespace Quamelor.DataAccess
{
	#region using

	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Data;
	using System.Xml.Serialization;
	using Quamelor.Entities;
	using Quamelor.DataAccess;

	using Dawliasoft.Sculpture.DAAB.Entities;
	using Dawliasoft.Sculpture.DAAB.Repository;

	#endregion

	#region ST_StoreTransferDetailRepositoryBase Class

	/// <summary>
	/// Represents the base class for a Repository stub.
	/// </summary>
	public abstract class ST_StoreTransferDetailRepositoryBase: Repository<ST_StoreTransferDetail>, IST_StoreTransferDetailRepository
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the ST_StoreTransferDetailRepositoryBase class.
		/// </summary>
		public ST_StoreTransferDetailRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") {}
		
		/// <summary>
		/// Initializes a new instance of the ST_StoreTransferDetailRepositoryBase class.
		/// </summary>
		/// <param name="dataBase"></param>
		/// <param name="connection"></param>
		public ST_StoreTransferDetailRepositoryBase(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") {}

		#endregion

		#region Methods

		#region GetAll
		
		/// <summary>
		/// Gets a List of ST_StoreTransferDetail objects.
		/// </summary>
		/// <param name="attachedProperties"></param>
		/// <returns>ST_StoreTransferDetail List</returns>
		public virtual List<ST_StoreTransferDetail> GetAll(params string[] attachedProperties)
		{
			// This loads every store transfer detail line, across all companies and all transfers.
			IEnumerable<ST_StoreTransferDetail> sT_StoreTransferDetailList = GetAllIQ(attachedProperties);
			// The result is copied into a new List that the caller owns.
			return new List<ST_StoreTransferDetail>(sT_StoreTransferDetailList);
		}
		
		#endregion
		
		#region GetById
		
		/// <summary>
		/// Returns a ST_StoreTransferDetail object based on its ID
		/// </summary>
		/// <param name="transferDetailId">Primary Key</param>
		/// <param name="attachedProperties"></param>
		/// <returns>ST_StoreTransferDetail object</returns>		
		public virtual ST_StoreTransferDetail GetById(int transferDetailId, params string[] attachedProperties)
		{
			// The key used here is TransferDetailId on its own, with no CompanyId part, unlike the
			// filtered searches below.
			List<ST_StoreTransferDetail>  transferDetailCollection = this.Find("TransferDetailId = " + SculptureHelpers.GetWhereValue(transferDetailId.ToString()), attachedProperties);
			
			// The result is null unless exactly one line matches the key.
			if (transferDetailCollection.Count == 1)
			{
				return transferDetailCollection[0];
			}
			
			return null;
		}
		
		#endregion

				#region GetByAccount
		
		/// <summary>
		/// Gets a list of ST_StoreTransferDetail objects matching the search criteria.
		/// </summary>
		/// <param name="accountId"></param>
		/// <param name="companyId"></param>
		/// <param name="attachedProperties"></param>
		/// <returns> A list of ST_StoreTransferDetail objects</returns>		
		public List<ST_StoreTransferDetail> GetByAccount(string accountId, int companyId, params string[] attachedProperties)
		{
			// accountId is a string and must not be null, because ToString is called on it. The
			// condition that is built looks like " AccountId = <value> And  CompanyId = <value>".
			return Find(" AccountId = " + SculptureHelpers.GetWhereValue(accountId.ToString()) +  " And " +  " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}		
		#endregion
		#region GetByActivity
		
		/// <summary>
		/// Gets a list of ST_StoreTransferDetail objects matching the search criteria.
		/// </summary>
		/// <param name="activityId"></param>
		/// <param name="companyId"></param>
		/// <param name="attachedProperties"></param>
		/// <returns> A list of ST_StoreTransferDetail objects</returns>		
		public List<ST_StoreTransferDetail> GetByActivity(int activityId, int companyId, params string[] attachedProperties)
		{
			// Lines are matched on both activity and company. The same activity id under another
			// company is not returned.
			return Find(" ActivityId = " + SculptureHelpers.GetWhereValue(activityId.ToString()) +  " And " +  " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}		
		#endregion
		#region GetByBranch
		
		/// <summary>
		/// Gets a list of ST_StoreTransferDetail objects matching the search criteria.
		/// </summary>
		/// <param name="branchId"></param>
		/// <param name="companyId"></param>
		/// <param name="attachedProperties"></param>
		/// <returns> A list of ST_StoreTransferDetail objects</returns>		
		public List<ST_StoreTransferDetail> GetByBranch(int branchId, int companyId, params string[] attachedProperties)
		{
			// The results are limited to one branch inside one company.
			return Find(" BranchId = " + SculptureHelpers.GetWhereValue(branchId.ToString()) +  " And " +  " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}		
		#endregion
		#region GetByCompany
		
		/// <summary>
		/// Gets a list of ST_StoreTransferDetail objects matching the search criteria.
		/// </summary>
		/// <param name="companyId"></param>
		/// <param name="attachedProperties"></param>
		/// <returns> A list of ST_StoreTransferDetail objects</returns>		
		public List<ST_StoreTransferDetail> GetByCompany(int companyId, params string[] attachedProperties)
		{
			// This filters on CompanyId alone, so it returns every line for that company.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}		
		#endregion
		#region GetByCostCenter
		
		/// <summary>
		/// Gets a list of ST_StoreTransferDetail objects matching the search criteria.
		/// </summary>
		/// <param name="costCenterId"></param>
		/// <param name="companyId"></param>
		/// <param name="attachedProperties"></param>
		/// <returns> A list of ST_StoreTransferDetail objects</returns>		
		public List<ST_StoreTransferDetail> GetByCostCenter(int costCenterId, int companyId, params string[] attachedProperties)
		{
			// The results are limited to one cost centre inside one company.
			return Find(" CostCenterId = " + SculptureHelpers.GetWhereValue(costCenterId.ToString()) +  " And " +  " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}		
		#endregion
		#region GetByFirstAnalysis
		
		/// <summary>
		/// Gets a list of ST_StoreTransferDetail objects matching the search criteria.
		/// </summary>
		/// <param name="firstAnalysisId"></param>
		/// <param name="companyId"></param>
		/// <param name="attachedProperties"></param>
		/// <returns> A list of ST_StoreTransferDetail objects</returns>		
		public List<ST_StoreTransferDetail> GetByFirstAnalysis(int firstAnalysisId, int companyId, params string[] attachedProperties)
		{
			// Lines are matched on the first analysis id together with the company id.
			return Find(" FirstAnalysisId = " + SculptureHelpers.GetWhereValue(firstAnalysisId.ToString()) +  " And " +  " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}		
		#endregion
		#region GetByProject
		
		/// <summary>
		/// Gets a list of ST_StoreTransferDetail objects matching the search criteria.
		/// </summary>
		/// <param name="projectId"></param>
		/// <param name="companyId"></param>
		/// <param name="attachedProperties"></param>
		/// <returns> A list of ST_StoreTransferDetail objects</returns>		
		public List<ST_StoreTransferDetail> GetByProject(int projectId, int companyId, params string[] attachedProperties)
		{
			// The results are limited to one project inside one company.
			return Find(" ProjectId = " + SculptureHelpers.GetWhereValue(projectId.ToString()) +  " And " +  " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}		
		#endregion
		#region GetBySecondAnalysis
		
		/// <summary>
		/// Gets a list of ST_StoreTransferDetail objects matching the search criteria.
		/// </summary>
		/// <param name="secondAnalysisId"></param>
		/// <param name="companyId"></param>
		/// <param name="attachedProperties"></param>
		/// <returns> A list of ST_StoreTransferDetail objects</returns>		
		public List<ST_StoreTransferDetail> GetBySecondAnalysis(int secondAnalysisId, int companyId, params string[] attachedProperties)
		{
			// Lines are matched on the second analysis id together with the company id.
			return Find(" SecondAnalysisId = " + SculptureHelpers.GetWhereValue(secondAnalysisId.ToString()) +  " And " +  " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}		
		#endregion
		#region GetByST_Item
		
		/// <summary>
		/// Gets a list of ST_StoreTransferDetail objects matching the search criteria.
		/// </summary>
		/// <param name="itemId"></param>
		/// <param name="companyId"></param>
		/// <param name="attachedProperties"></param>
		/// <returns> A list of ST_StoreTransferDetail objects</returns>		
		public List<ST_StoreTransferDetail> GetByST_Item(int companyId, int itemId, params string[] attachedProperties)
		{
			// The parameter order here is companyId first and then itemId, which is the reverse of
			// the other GetBy methods. Both parameters are int, so calls with the arguments
			// swapped still compile but search for the wrong values.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) +  " And " +  " ItemId = " + SculptureHelpers.GetWhereValue(itemId.ToString()), attachedProperties);
		}		
		#endregion
		#region GetByST_ItemUnit
		
		/// <summary>
		/// Gets a list of ST_StoreTransferDetail objects matching the search criteria.
		/// </summary>
		/// <param name="unitId"></param>
		/// <param name="attachedProperties"></param>
		/// <returns> A list of ST_StoreTransferDetail objects</returns>		
		public List<ST_StoreTransferDetail> GetByST_ItemUnit(int unitId, params string[] attachedProperties)
		{
			// This filters on UnitId only. Lines from every company that use this unit are
			// returned.
			return Find(" UnitId = " + SculptureHelpers.GetWhereValue(unitId.ToString()), attachedProperties);
		}		
		#endregion
		#region GetByST_StoreTransfer
		
		/// <summary>
		/// Gets a list of ST_StoreTransferDetail objects matching the search criteria.
		/// </summary>
		/// <param name="transferId"></param>
		/// <param name="attachedProperties"></param>
		/// <returns> A list of ST_StoreTransferDetail objects</returns>		
		public List<ST_StoreTransferDetail> GetByST_StoreTransfer(int transferId, params string[] attachedProperties)
		{
			// This filters on TransferId only, with no company part, and returns every detail line
			// of that transfer.
			return Find(" TransferId = " + SculptureHelpers.GetWhereValue(transferId.ToString()), attachedProperties);
		}		
		#endregion
				
		#region Find
		
		/// <summary>
		/// Returns a List filled with all of the ST_StoreTransferDetail objects in the database.
		/// </summary>
		/// <param name="conditionString"></param>
		/// <param name="attachedProperties"></param>
		/// <returns></returns>
		public virtual List<ST_StoreTransferDetail> Find(string conditionString, params string[] attachedProperties)
		{
			
			// A null condition becomes an empty string, which means no filter. Every GetBy method
			// above passes a condition that is not empty.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			// The condition text is passed on exactly as given and must already be valid for the
			// data source.
			IEnumerable<ST_StoreTransferDetail> sT_StoreTransferDetailList = FindIQ(conditionString, attachedProperties);
			return new List<ST_StoreTransferDetail>(sT_StoreTransferDetailList);
		}
		
		/// <summary>
		/// Returns the number of sT_StoreTransferDetail in the source that qualify for the condition string.
		/// </summary>
		/// <param name="conditionString"></param>
		/// <returns>ST_StoreTransferDetail Count</returns>
		public virtual int FindCount(string conditionString)
		{
			
			// Null is handled the same way as in Find, so the count matches the number of rows
			// Find would return.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			return FindCountIQ(conditionString);
		}
		
		#endregion
		
		#region Insert
		
		/// <summary>
		/// Insert the ST_StoreTransferDetail Object into the Datasource.
		/// </summary>
		/// <param name="sT_StoreTransferDetail">ST_StoreTransferDetail Object</param>
		/// <param name="attachedProperties"></param>
		public virtual void Insert(ST_StoreTransferDetail sT_StoreTransferDetail, params string[] attachedProperties)
		{
			// Added must be set before SaveIQ is called so that the line is inserted.
			sT_StoreTransferDetail.EntityState = EntityState.Added;
			SaveIQ(sT_StoreTransferDetail, TransactionManager.Transaction, attachedProperties);
		}	
		
		/// <summary>
		/// Insert the ST_StoreTransferDetail Objects into the Datasource.
		/// </summary>
		/// <param name="sT_StoreTransferDetailList">ST_StoreTransferDetail List</param>
		/// <param name="attachedProperties"></param>
		public virtual void Insert(List<ST_StoreTransferDetail> sT_StoreTransferDetailList, params string[] attachedProperties)
		{
			// Every line is marked Added, even if it was loaded earlier from the database.
			foreach(ST_StoreTransferDetail sT_StoreTransferDetail in sT_StoreTransferDetailList)
			{
				sT_StoreTransferDetail.EntityState = EntityState.Added;
			}
			
			// The lines are saved as one Collection on the shared transaction. A null list fails
			// before anything is written.
			SaveIQ(new Collection<ST_StoreTransferDetail>(sT_StoreTransferDetailList), TransactionManager.Transaction, attachedProperties);

		}		
		
		#endregion
		
		#region Update
        
 		/// <summary>
		/// Updates the ST_StoreTransferDetail into the Datasource.
		/// </summary>
		/// <param name="sT_StoreTransferDetail">ST_StoreTransferDetail Object</param>
		/// <param name="attachedProperties"></param>
		public virtual void Update(ST_StoreTransferDetail sT_StoreTransferDetail, params string[] attachedProperties)
		{		
			// Modified makes SaveIQ update the existing row that matches this line's key.
			sT_StoreTransferDetail.EntityState = EntityState.Modified;
			SaveIQ(sT_StoreTransferDetail, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Updates the ST_StoreTransferDetail into the Datasource.
		/// </summary>
		/// <param name="sT_StoreTransferDetailList">ST_StoreTransferDetail List</param>
		/// <param name="attachedProperties"></param>
		public virtual void Update(List<ST_StoreTransferDetail> sT_StoreTransferDetailList, params string[] attachedProperties)
		{
			// Every line is forced to Modified before the batch save, whatever state it had
			// before.
			foreach(ST_StoreTransferDetail sT_StoreTransferDetail in sT_StoreTransferDetailList)
			{
				sT_StoreTransferDetail.EntityState = EntityState.Modified;
			}
			
			SaveIQ(new Collection<ST_StoreTransferDetail>(sT_StoreTransferDetailList), TransactionManager.Transaction, attachedProperties);
		}
		
		#endregion
				
		#region Delete
		
		/// <summary>
		/// Deletes the ST_StoreTransferDetail Object from the Datasource.
		/// </summary>
		/// <param name="sT_StoreTransferDetail">ST_StoreTransferDetail Object</param>
		public virtual void Delete(ST_StoreTransferDetail sT_StoreTransferDetail)
		{
			// The line is removed inside the shared transaction, and the removal lasts only once
			// that transaction is committed.
			DeleteIQ(sT_StoreTransferDetail, TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes the ST_StoreTransferDetail Objects from the Datasource.
		/// </summary>
		/// <param name="sT_StoreTransferDetailCollection">ST_StoreTransferDetail List</param>
		public virtual void Delete(List<ST_StoreTransferDetail> sT_StoreTransferDetailCollection)
		{
			DeleteIQ(new Collection<ST_StoreTransferDetail>(sT_StoreTransferDetailCollection), TransactionManager.Transaction);
		}
		
		/// <summary>
		/// Deletes the ST_StoreTransferDetail Object from the Datasource.
		/// </summary>
		/// <param name="conditionString"></param>
		public virtual void Delete(string conditionString)
		{
			// Every detail line that matches the condition is deleted.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		
		#endregion

		#region CommitChanges

		/// <summary>
		/// Commits the current Transaction.
		/// </summary>
		public virtual void CommitChanges()
		{
			try
			{
				// This commits the transaction shared by all repositories, so pending changes from
				// other repositories are committed as well.
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#endregion
	}
	#endregion
}
