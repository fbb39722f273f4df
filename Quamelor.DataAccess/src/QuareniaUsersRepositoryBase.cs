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
	/// Repository for QuareniaUsers. All writes join TransactionManager.Transaction.
	/// </summary>
	public abstract class QuareniaUsersRepositoryBase : Repository<QuareniaUsers>, IQuareniaUsersRepository
	{
		#region Constructors
		/// <summary>
		/// The database and connection come from TransactionManager, so the work shares its
		/// transaction.
		/// </summary>
		public QuareniaUsersRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection,"Quamelor.DataAccess") {}
		
		public QuareniaUsersRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection,"Quamelor.DataAccess") {}
		#endregion
		
		#region Select Methods
		
		public virtual List<QuareniaUsers> GetAll(params string[] attachedProperties)
		{
		    return new List<QuareniaUsers>(GetAllIQ(attachedProperties));
		}
		
		/// <summary>
		///     Get object from database using the basic properties of QuareniaUsers
		/// </summary>
		/// <returns>
		///     Return QuareniaUsers object
		/// </returns>
		public virtual QuareniaUsers GetById(int userId, params string[] attachedProperties)
		{
			// Gives null unless exactly one row has this UserId.
			List<QuareniaUsers> list = Find("UserId = " + SculptureHelpers.GetWhereValue(userId.ToString()), attachedProperties);
			return (list.Count == 1 ? list[0] : null);
		}
		
		/// <summary>
		///     Get objects from database using where statement
		/// </summary>
		///	<param name="conditionString">the where statement. for example: name like 'test' and id = 5</param>
		/// <returns>
		///		Return list of objects
		/// </returns>
		public virtual List<QuareniaUsers> Find(string conditionString, params string[] attachedProperties)
		{
		    // Null becomes an empty string before FindIQ is called.
		    if (conditionString == null)
		        conditionString = string.Empty;
			return new List<QuareniaUsers>(FindIQ(conditionString, attachedProperties));
		}
		
		/// <summary>
		/// Counts the objects matching the where statement.
		/// </summary>
		/// <param name="conditionString">The where statement.</param>
		/// <returns>The number of matching objects</returns>
		public virtual int FindCount(string conditionString)
		{
		    if (conditionString == null)
		        conditionString = string.Empty;
			return FindCountIQ(conditionString);
		}
		#endregion
		
		#region Update/Insert/Delete Methods
		
		/// <summary>
		///     Saves the object into database
		/// </summary>
		///	<param name="quareniaUsers">A parameter of type QuareniaUsers</param>
		public virtual void Insert(QuareniaUsers quareniaUsers, params string[] attachedProperties)
		{
			// The Added state makes SaveIQ insert the row.
			quareniaUsers.EntityState = EntityState.Added;
			
			SaveIQ(quareniaUsers, TransactionManager.Transaction, attachedProperties);
		}
		
		
		/// <summary>
		///     Saves the collection of object into the database
		/// </summary>
		///	<param name="quareniaUsersList">A parameter of type List of QuareniaUsers</param>
		public virtual void Insert(List<QuareniaUsers> 
			quareniaUsersList, params string[] attachedProperties)
		{
			// Every element is marked Added before one SaveIQ call.
			foreach (QuareniaUsers quareniaUsers in quareniaUsersList)
			{
				quareniaUsers.EntityState = EntityState.Added;
			}
			
			SaveIQ(new Collection<QuareniaUsers>(quareniaUsersList), TransactionManager.Transaction, attachedProperties);
		}
		
		
		/// <summary>
		///     Updates the object into database
		/// </summary>
		///	<param name="quareniaUsers">A parameter of type QuareniaUsers</param>
		public virtual void Update(QuareniaUsers quareniaUsers, params string[] attachedProperties)
		{
			// The Changed state makes SaveIQ update the row.
			quareniaUsers.EntityState = EntityState.Changed;
			
			SaveIQ(quareniaUsers, TransactionManager.Transaction, attachedProperties);
		}
		
		
		/// <summary>
		///     Updates the collection of objects in the database
		/// </summary>
		///	<param name="quareniaUsersList">A parameter of type List of QuareniaUsers</param>
		public virtual void Update(List<QuareniaUsers> 
			quareniaUsersList, params string[] attachedProperties)
		{
			foreach (QuareniaUsers quareniaUsers in quareniaUsersList)
			{
				quareniaUsers.EntityState = EntityState.Changed;
			}
			
			SaveIQ(new Collection<QuareniaUsers>(quareniaUsersList), TransactionManager.Transaction, attachedProperties);
		}
		
		/// <summary>
		///     Deletes the object from database
		/// </summary>
		///	<param name="quareniaUsers">A parameter of type QuareniaUsers</param>
		public virtual void Delete(QuareniaUsers quareniaUsers)
		{
			DeleteIQ(quareniaUsers, TransactionManager.Transaction);
		}
		
		/// <summary>
		///     Delete all collection from database
		/// </summary>
		///	<param name="quareniaUsersCollection">A parameter of type List of QuareniaUsers</param>
		public virtual void Delete(List<QuareniaUsers> 
			quareniaUsersCollection)
		{
			DeleteIQ(new Collection<QuareniaUsers>(quareniaUsersCollection), TransactionManager.Transaction);
		}
		
		
		/// <summary>
		///     Delete from QuareniaUsers database using where statement
		/// </summary>
		///	<param name="conditionString">the where statement. for example: name like 'test' and id = 5</param>
		public virtual void Delete(string conditionString)
		{
			// The condition text is passed to DeleteIQ without a null check.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		#endregion
		
		/// <summary>
		/// Commits the shared transaction. Any exception from Commit is passed on, so
		/// the caller sees the error.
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
