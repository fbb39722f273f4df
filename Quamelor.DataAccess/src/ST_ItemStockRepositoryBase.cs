using System.Data;
using Quamelor.Entities;
using Dawliasoft.Sculpture.DAAB.Entities;
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Collections.ObjectModel;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// Repository for item stock balances. Every write joins TransactionManager.Transaction and
	/// takes effect only when that transaction is committed.
	/// </summary>
	public abstract class ST_ItemStockRepositoryBase : Repository<ST_ItemStock>, IST_ItemStockRepository
	{
		#region Constructors
		/// <summary>
		/// The database and connection come from TransactionManager, so they are the same ones the
		/// shared transaction uses.
		/// </summary>
		public ST_ItemStockRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection,"Quamelor.DataAccess") {}
		
		public ST_ItemStockRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection,"Quamelor.DataAccess") {}
		#endregion
		
		#region Select Methods
		
		public virtual List<ST_ItemStock> GetAll(params string[] attachedProperties)
		{
		    return new List<ST_ItemStock>(GetAllIQ(attachedProperties));
		}
		
		/// <summary>
		///     Get object from database using the basic properties of ST_ItemStock
		/// </summary>
		/// <returns>
		///     Return ST_ItemStock object
		/// </returns>
		public virtual ST_ItemStock GetById(int itemStockId, params string[] attachedProperties)
		{
			// Gives null unless exactly one row matches, so zero rows and duplicate rows both read
			// as not found.
			List<ST_ItemStock> list = Find("ItemStockId = " + SculptureHelpers.GetWhereValue(itemStockId.ToString()), attachedProperties);
			return (list.Count == 1 ? list[0] : null);
		}
		
		/// <summary>
		///     Get object from database using (CompanyId) index
		/// </summary>
		///	<param name="companyId">A parameter of type int</param>
		/// <returns>
		///		Return list of ST_ItemStock objects
		/// </returns>
		public List<ST_ItemStock> GetByCompany(int companyId, params string[] attachedProperties)
		{
			return Find(
				" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), 
				attachedProperties);
		}
		
		/// <summary>
		///     Get object from database using (FiscalYearId) index
		/// </summary>
		///	<param name="fiscalYearId">A parameter of type int</param>
		/// <returns>
		///		Return list of ST_ItemStock objects
		/// </returns>
		public List<ST_ItemStock> GetByFiscalYear(int fiscalYearId, params string[] attachedProperties)
		{
			return Find(
				" FiscalYearId = " + SculptureHelpers.GetWhereValue(fiscalYearId.ToString()), 
				attachedProperties);
		}
		
		/// <summary>
		///     Get object from database using (CompanyId, ItemId) indexes
		/// </summary>
		///	<param name="companyId">A parameter of type int</param>
		///	<param name="itemId">A parameter of type int</param>
		/// <returns>
		///		Return list of ST_ItemStock objects
		/// </returns>
		public List<ST_ItemStock> GetByST_Item(int companyId, int itemId, params string[] attachedProperties)
		{
			// Both the company and the item must match.
			return Find(
				" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString())
				+ " And " + " ItemId = " + SculptureHelpers.GetWhereValue(itemId.ToString()), 
				attachedProperties);
		}
		
		/// <summary>
		///     Get object from database using (UnitId) index
		/// </summary>
		///	<param name="unitId">A parameter of type int</param>
		/// <returns>
		///		Return list of ST_ItemStock objects
		/// </returns>
		public List<ST_ItemStock> GetByST_ItemUnit(int unitId, params string[] attachedProperties)
		{
			return Find(
				" UnitId = " + SculptureHelpers.GetWhereValue(unitId.ToString()), 
				attachedProperties);
		}
		
		/// <summary>
		///     Get object from database using (StoreId, CompanyId) indexes
		/// </summary>
		///	<param name="storeId">A parameter of type int</param>
		///	<param name="companyId">A parameter of type int</param>
		/// <returns>
		///		Return list of ST_ItemStock objects
		/// </returns>
		public List<ST_ItemStock> GetByST_Store(int storeId, int companyId, params string[] attachedProperties)
		{
			// StoreId and CompanyId are joined with And, so a store id is only matched within the
			// given company.
			return Find(
				" StoreId = " + SculptureHelpers.GetWhereValue(storeId.ToString())
				+ " And " + " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), 
				attachedProperties);
		}
		
		/// <summary>
		///     Get objects from database using where statement
		/// </summary>
		///	<param name="conditionString">the where statement. for example: name like 'test' and id = 5</param>
		/// <returns>
		///		Return list of objects
		/// </returns>
		public virtual List<ST_ItemStock> Find(string conditionString, params string[] attachedProperties)
		{
		    // Null becomes an empty string before FindIQ is called.
		    if (conditionString == null)
		        conditionString = string.Empty;
			// A new List is built from the FindIQ result, so callers own the returned list.
			return new List<ST_ItemStock>(FindIQ(conditionString, attachedProperties));
		}
		
		/// <summary>
		/// Counts the objects matching the where statement.
		/// </summary>
		/// <param name="conditionString">The where statement.</param>
		/// <returns>The number of matching objects</returns>
		public virtual int FindCount(string conditionString)
		{
		    // Null is turned into an empty string, the same as in Find.
		    if (conditionString == null)
		        conditionString = string.Empty;
			return FindCountIQ(conditionString);
		}
		#endregion
		
		#region Update/Insert/Delete Methods
		
		/// <summary>
		///     Saves the object into database
		/// </summary>
		///	<param name="sT_ItemStock">A parameter of type ST_ItemStock</param>
		public virtual void Insert(ST_ItemStock sT_ItemStock, params string[] attachedProperties)
		{
			// SaveIQ takes the insert path because the state is set to Added.
			sT_ItemStock.EntityState = EntityState.Added;
			
			SaveIQ(sT_ItemStock, TransactionManager.Transaction, attachedProperties);
		}
		
		
		/// <summary>
		///     Saves the collection of object into the database
		/// </summary>
		///	<param name="sT_ItemStockList">A parameter of type List of ST_ItemStock</param>
		public virtual void Insert(List<ST_ItemStock> 
			sT_ItemStockList, params string[] attachedProperties)
		{
			// Each balance is marked Added, and then one SaveIQ call saves the whole list in the
			// shared transaction.
			foreach (ST_ItemStock sT_ItemStock in sT_ItemStockList)
			{
				sT_ItemStock.EntityState = EntityState.Added;
			}
			
			SaveIQ(new Collection<ST_ItemStock>(sT_ItemStockList), TransactionManager.Transaction, attachedProperties);
		}
		
		
		/// <summary>
		///     Updates the object into database
		/// </summary>
		///	<param name="sT_ItemStock">A parameter of type ST_ItemStock</param>
		public virtual void Update(ST_ItemStock sT_ItemStock, params string[] attachedProperties)
		{
			// The Changed state tells SaveIQ to run an update.
			sT_ItemStock.EntityState = EntityState.Changed;
			
			SaveIQ(sT_ItemStock, TransactionManager.Transaction, attachedProperties);
		}
		
		
		/// <summary>
		///     Updates the collection of objects in the database
		/// </summary>
		///	<param name="sT_ItemStockList">A parameter of type List of ST_ItemStock</param>
		public virtual void Update(List<ST_ItemStock> 
			sT_ItemStockList, params string[] attachedProperties)
		{
			// Each element is marked Changed before the single batch save.
			foreach (ST_ItemStock sT_ItemStock in sT_ItemStockList)
			{
				sT_ItemStock.EntityState = EntityState.Changed;
			}
			
			SaveIQ(new Collection<ST_ItemStock>(sT_ItemStockList), TransactionManager.Transaction, attachedProperties);
		}
		
		/// <summary>
		///     Deletes the object from database
		/// </summary>
		///	<param name="sT_ItemStock">A parameter of type ST_ItemStock</param>
		public virtual void Delete(ST_ItemStock sT_ItemStock)
		{
			DeleteIQ(sT_ItemStock, TransactionManager.Transaction);
		}
		
		/// <summary>
		///     Delete all collection from database
		/// </summary>
		///	<param name="sT_ItemStockCollection">A parameter of type List of ST_ItemStock</param>
		public virtual void Delete(List<ST_ItemStock> 
			sT_ItemStockCollection)
		{
			DeleteIQ(new Collection<ST_ItemStock>(sT_ItemStockCollection), TransactionManager.Transaction);
		}
		
		
		/// <summary>
		///     Delete from ST_ItemStock database using where statement
		/// </summary>
		///	<param name="conditionString">the where statement. for example: name like 'test' and id = 5</param>
		public virtual void Delete(string conditionString)
		{
			// The condition text is passed to DeleteIQ without a null check.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		#endregion
		
		/// <summary>
		/// Commits the shared transaction, including writes from the other repositories that use
		/// it. Exceptions from Commit are passed on, so a failed commit is reported to the
		/// caller.
		/// </summary>
		public virtual void CommitChanges()
		{
		    try
		    {
		        TransactionManager.Transaction.Commit();
		    }
		    catch
		    {
		        throw;
		    }
		}
	}
}
