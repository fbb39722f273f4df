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
	/// Repository for item transfer lines. Every write joins TransactionManager.Transaction, so
	/// nothing is durable until that transaction is committed.
	/// </summary>
	public abstract class ST_ItemTransferDetailRepositoryBase : Repository<ST_ItemTransferDetail>, IST_ItemTransferDetailRepository
	{
		#region Constructors
		/// <summary>
		/// Takes the database and connection from TransactionManager, so the repository shares them
		/// with the shared transaction.
		/// </summary>
		public ST_ItemTransferDetailRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection,"Quamelor.DataAccess") {}
		
		public ST_ItemTransferDetailRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection,"Quamelor.DataAccess") {}
		#endregion
		
		#region Select Methods
		
		public virtual List<ST_ItemTransferDetail> GetAll(params string[] attachedProperties)
		{
		    return new List<ST_ItemTransferDetail>(GetAllIQ(attachedProperties));
		}
		
		/// <summary>
		///     Get object from database using the basic properties of ST_ItemTransferDetail
		/// </summary>
		/// <returns>
		///     Return ST_ItemTransferDetail object
		/// </returns>
		public virtual ST_ItemTransferDetail GetById(int transferDetailId, params string[] attachedProperties)
		{
			// The id is formatted by GetWhereValue into the condition text. Zero matches and more
			// than one match both give null, so a duplicate key reads as "not found".
			List<ST_ItemTransferDetail> list = Find("TransferDetailId = " + SculptureHelpers.GetWhereValue(transferDetailId.ToString()), attachedProperties);
			return (list.Count == 1 ? list[0] : null);
		}
		
		/// <summary>
		///     Get object from database using (CompanyId, ItemId) indexes
		/// </summary>
		///	<param name="companyId">A parameter of type int</param>
		///	<param name="itemId">A parameter of type int</param>
		/// <returns>
		///		Return list of ST_ItemTransferDetail objects
		/// </returns>
		public List<ST_ItemTransferDetail> GetByST_Item(int companyId, int itemId, params string[] attachedProperties)
		{
			// Both values are joined with And, so a line must match the company and the item
			// together.
			return Find(
				" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString())
				+ " And " + " ItemId = " + SculptureHelpers.GetWhereValue(itemId.ToString()), 
				attachedProperties);
		}
		
		/// <summary>
		///     Get object from database using (TransferId) index
		/// </summary>
		///	<param name="transferId">A parameter of type int</param>
		/// <returns>
		///		Return list of ST_ItemTransferDetail objects
		/// </returns>
		public List<ST_ItemTransferDetail> GetByST_ItemTransfer(int transferId, params string[] attachedProperties)
		{
			return Find(
				" TransferId = " + SculptureHelpers.GetWhereValue(transferId.ToString()), 
				attachedProperties);
		}
		
		/// <summary>
		///     Get object from database using (UnitId) index
		/// </summary>
		///	<param name="unitId">A parameter of type int</param>
		/// <returns>
		///		Return list of ST_ItemTransferDetail objects
		/// </returns>
		public List<ST_ItemTransferDetail> GetByST_ItemUnit(int unitId, params string[] attachedProperties)
		{
			return Find(
				" UnitId = " + SculptureHelpers.GetWhereValue(unitId.ToString()), 
				attachedProperties);
		}
		
		/// <summary>
		///     Get objects from database using where statement
		/// </summary>
		///	<param name="conditionString">the where statement. for example: name like 'test' and id = 5</param>
		/// <returns>
		///		Return list of objects
		/// </returns>
		public virtual List<ST_ItemTransferDetail> Find(string conditionString, params string[] attachedProperties)
		{
		    // A null condition becomes an empty string before it reaches FindIQ. How an empty
		    // condition is handled depends on FindIQ.
		    if (conditionString == null)
		        conditionString = string.Empty;
			// Copies the result of FindIQ into a new List, so callers can change the list without
			// touching what FindIQ returned.
			return new List<ST_ItemTransferDetail>(FindIQ(conditionString, attachedProperties));
		}
		
		/// <summary>
		/// Counts the objects matching the where statement.
		/// </summary>
		/// <param name="conditionString">The where statement.</param>
		/// <returns>The number of matching objects</returns>
		public virtual int FindCount(string conditionString)
		{
		    // Null is mapped to an empty string, in the same way as in Find.
		    if (conditionString == null)
		        conditionString = string.Empty;
			return FindCountIQ(conditionString);
		}
		#endregion
		
		#region Update/Insert/Delete Methods
		
		/// <summary>
		///     Saves the object into database
		/// </summary>
		///	<param name="sT_ItemTransferDetail">A parameter of type ST_ItemTransferDetail</param>
		public virtual void Insert(ST_ItemTransferDetail sT_ItemTransferDetail, params string[] attachedProperties)
		{
			// The state must be Added before SaveIQ, because SaveIQ receives no other sign that
			// this is an insert.
			sT_ItemTransferDetail.EntityState = EntityState.Added;
			
			SaveIQ(sT_ItemTransferDetail, TransactionManager.Transaction, attachedProperties);
		}
		
		
		/// <summary>
		///     Saves the collection of object into the database
		/// </summary>
		///	<param name="sT_ItemTransferDetailList">A parameter of type List of ST_ItemTransferDetail</param>
		public virtual void Insert(List<ST_ItemTransferDetail> 
			sT_ItemTransferDetailList, params string[] attachedProperties)
		{
			// Every element is marked Added before the single SaveIQ call. An empty list still
			// reaches SaveIQ, with nothing to save.
			foreach (ST_ItemTransferDetail sT_ItemTransferDetail in sT_ItemTransferDetailList)
			{
				sT_ItemTransferDetail.EntityState = EntityState.Added;
			}
			
			// The Collection wraps the caller's list, and it runs in the shared transaction.
			SaveIQ(new Collection<ST_ItemTransferDetail>(sT_ItemTransferDetailList), TransactionManager.Transaction, attachedProperties);
		}
		
		
		/// <summary>
		///     Updates the object into database
		/// </summary>
		///	<param name="sT_ItemTransferDetail">A parameter of type ST_ItemTransferDetail</param>
		public virtual void Update(ST_ItemTransferDetail sT_ItemTransferDetail, params string[] attachedProperties)
		{
			// Marking the entity Changed is what turns the SaveIQ call into an update.
			sT_ItemTransferDetail.EntityState = EntityState.Changed;
			
			SaveIQ(sT_ItemTransferDetail, TransactionManager.Transaction, attachedProperties);
		}
		
		
		/// <summary>
		///     Updates the collection of objects in the database
		/// </summary>
		///	<param name="sT_ItemTransferDetailList">A parameter of type List of ST_ItemTransferDetail</param>
		public virtual void Update(List<ST_ItemTransferDetail> 
			sT_ItemTransferDetailList, params string[] attachedProperties)
		{
			foreach (ST_ItemTransferDetail sT_ItemTransferDetail in sT_ItemTransferDetailList)
			{
				sT_ItemTransferDetail.EntityState = EntityState.Changed;
			}
			
			SaveIQ(new Collection<ST_ItemTransferDetail>(sT_ItemTransferDetailList), TransactionManager.Transaction, attachedProperties);
		}
		
		/// <summary>
		///     Deletes the object from database
		/// </summary>
		///	<param name="sT_ItemTransferDetail">A parameter of type ST_ItemTransferDetail</param>
		public virtual void Delete(ST_ItemTransferDetail sT_ItemTransferDetail)
		{
			// Runs in the shared transaction, so the delete stays pending until a commit.
			DeleteIQ(sT_ItemTransferDetail, TransactionManager.Transaction);
		}
		
		/// <summary>
		///     Delete all collection from database
		/// </summary>
		///	<param name="sT_ItemTransferDetailCollection">A parameter of type List of ST_ItemTransferDetail</param>
		public virtual void Delete(List<ST_ItemTransferDetail> 
			sT_ItemTransferDetailCollection)
		{
			DeleteIQ(new Collection<ST_ItemTransferDetail>(sT_ItemTransferDetailCollection), TransactionManager.Transaction);
		}
		
		
		/// <summary>
		///     Delete from ST_ItemTransferDetail database using where statement
		/// </summary>
		///	<param name="conditionString">the where statement. for example: name like 'test' and id = 5</param>
		public virtual void Delete(string conditionString)
		{
			// The condition text goes to DeleteIQ unchanged. Unlike Find, there is no null check
			// here.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		#endregion
		
		/// <summary>
		/// Commits the shared transaction, which also holds the pending writes of the other
		/// repositories that use TransactionManager. Any exception from Commit is passed on to
		/// the caller.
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
