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
	/// Repository for item cost prices. All writes join TransactionManager.Transaction and stay
	/// pending until that transaction is committed.
	/// </summary>
	public abstract class ST_ItemCostPriceRepositoryBase : Repository<ST_ItemCostPrice>, IST_ItemCostPriceRepository
	{
		#region Constructors
		/// <summary>
		/// Uses the database and connection from TransactionManager so that work runs on the shared
		/// transaction.
		/// </summary>
		public ST_ItemCostPriceRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection,"Quamelor.DataAccess") {}
		
		public ST_ItemCostPriceRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection,"Quamelor.DataAccess") {}
		#endregion
		
		#region Select Methods
		
		public virtual List<ST_ItemCostPrice> GetAll(params string[] attachedProperties)
		{
		    return new List<ST_ItemCostPrice>(GetAllIQ(attachedProperties));
		}
		
		/// <summary>
		///     Get object from database using the basic properties of ST_ItemCostPrice
		/// </summary>
		/// <returns>
		///     Return ST_ItemCostPrice object
		/// </returns>
		public virtual ST_ItemCostPrice GetById(int itemCostPriceId, params string[] attachedProperties)
		{
			// Returns null unless exactly one row matches; a duplicate id gives the same result as
			// a missing one.
			List<ST_ItemCostPrice> list = Find("ItemCostPriceId = " + SculptureHelpers.GetWhereValue(itemCostPriceId.ToString()), attachedProperties);
			return (list.Count == 1 ? list[0] : null);
		}
		
		/// <summary>
		///     Get object from database using (CompanyId) index
		/// </summary>
		///	<param name="companyId">A parameter of type int</param>
		/// <returns>
		///		Return list of ST_ItemCostPrice objects
		/// </returns>
		public List<ST_ItemCostPrice> GetByCompany(int companyId, params string[] attachedProperties)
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
		///		Return list of ST_ItemCostPrice objects
		/// </returns>
		public List<ST_ItemCostPrice> GetByFiscalYear(int fiscalYearId, params string[] attachedProperties)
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
		///		Return list of ST_ItemCostPrice objects
		/// </returns>
		public List<ST_ItemCostPrice> GetByST_Item(int companyId, int itemId, params string[] attachedProperties)
		{
			// A row must match both the company and the item.
			return Find(
				" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString())
				+ " And " + " ItemId = " + SculptureHelpers.GetWhereValue(itemId.ToString()), 
				attachedProperties);
		}
		
		/// <summary>
		///     Get object from database using (StoreId, CompanyId) indexes
		/// </summary>
		///	<param name="storeId">A parameter of type int</param>
		///	<param name="companyId">A parameter of type int</param>
		/// <returns>
		///		Return list of ST_ItemCostPrice objects
		/// </returns>
		public List<ST_ItemCostPrice> GetByST_Store(int storeId, int companyId, params string[] attachedProperties)
		{
			// The store is matched within the given company, because both conditions are joined
			// with And.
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
		public virtual List<ST_ItemCostPrice> Find(string conditionString, params string[] attachedProperties)
		{
		    // Null becomes an empty string before FindIQ is called.
		    if (conditionString == null)
		        conditionString = string.Empty;
			// Returns a new List built from the FindIQ result, which the caller owns.
			return new List<ST_ItemCostPrice>(FindIQ(conditionString, attachedProperties));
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
		///	<param name="sT_ItemCostPrice">A parameter of type ST_ItemCostPrice</param>
		public virtual void Insert(ST_ItemCostPrice sT_ItemCostPrice, params string[] attachedProperties)
		{
			// The Added state makes SaveIQ insert the row.
			sT_ItemCostPrice.EntityState = EntityState.Added;
			
			SaveIQ(sT_ItemCostPrice, TransactionManager.Transaction, attachedProperties);
		}
		
		
		/// <summary>
		///     Saves the collection of object into the database
		/// </summary>
		///	<param name="sT_ItemCostPriceList">A parameter of type List of ST_ItemCostPrice</param>
		public virtual void Insert(List<ST_ItemCostPrice> 
			sT_ItemCostPriceList, params string[] attachedProperties)
		{
			// Every element is marked Added before one SaveIQ call in the shared transaction.
			foreach (ST_ItemCostPrice sT_ItemCostPrice in sT_ItemCostPriceList)
			{
				sT_ItemCostPrice.EntityState = EntityState.Added;
			}
			
			SaveIQ(new Collection<ST_ItemCostPrice>(sT_ItemCostPriceList), TransactionManager.Transaction, attachedProperties);
		}
		
		
		/// <summary>
		///     Updates the object into database
		/// </summary>
		///	<param name="sT_ItemCostPrice">A parameter of type ST_ItemCostPrice</param>
		public virtual void Update(ST_ItemCostPrice sT_ItemCostPrice, params string[] attachedProperties)
		{
			// The Changed state makes SaveIQ update the row.
			sT_ItemCostPrice.EntityState = EntityState.Changed;
			
			SaveIQ(sT_ItemCostPrice, TransactionManager.Transaction, attachedProperties);
		}
		
		
		/// <summary>
		///     Updates the collection of objects in the database
		/// </summary>
		///	<param name="sT_ItemCostPriceList">A parameter of type List of ST_ItemCostPrice</param>
		public virtual void Update(List<ST_ItemCostPrice> 
			sT_ItemCostPriceList, params string[] attachedProperties)
		{
			// Each element is marked Changed before the single batch save.
			foreach (ST_ItemCostPrice sT_ItemCostPrice in sT_ItemCostPriceList)
			{
				sT_ItemCostPrice.EntityState = EntityState.Changed;
			}
			
			SaveIQ(new Collection<ST_ItemCostPrice>(sT_ItemCostPriceList), TransactionManager.Transaction, attachedProperties);
		}
		
		/// <summary>
		///     Deletes the object from database
		/// </summary>
		///	<param name="sT_ItemCostPrice">A parameter of type ST_ItemCostPrice</param>
		public virtual void Delete(ST_ItemCostPrice sT_ItemCostPrice)
		{
			DeleteIQ(sT_ItemCostPrice, TransactionManager.Transaction);
		}
		
		/// <summary>
		///     Delete all collection from database
		/// </summary>
		///	<param name="sT_ItemCostPriceCollection">A parameter of type List of ST_ItemCostPrice</param>
		public virtual void Delete(List<ST_ItemCostPrice> 
			sT_ItemCostPriceCollection)
		{
			DeleteIQ(new Collection<ST_ItemCostPrice>(sT_ItemCostPriceCollection), TransactionManager.Transaction);
		}
		
		
		/// <summary>
		///     Delete from ST_ItemCostPrice database using where statement
		/// </summary>
		///	<param name="conditionString">the where statement. for example: name like 'test' and id = 5</param>
		public virtual void Delete(string conditionString)
		{
			// The condition text goes to DeleteIQ as given, with no null check.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		#endregion
		
		/// <summary>
		/// Commits the shared transaction, and with it every repository's pending writes.
		/// Exceptions are rethrown, so a failure reaches the caller.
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
