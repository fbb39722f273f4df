/*
 * Reads and writes HR_JobName rows through the generic Repository base, where each row is keyed by
 * a string JobNameId alone. GetById builds a condition string and goes through Find, which copies
 * the FindIQ result into a List after turning a null condition into an empty string. Writes mark
 * each entity's EntityState and pass it with the shared TransactionManager.Transaction to SaveIQ
 * or DeleteIQ. CommitChanges commits that shared transaction. HR_JobNameRepository adds only
 * constructors.
 */
using System.Collections.Generic;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;

namespace Quamelor.DataAccess
{
#pragma warning disable

	/// <summary>
	/// Provides base methods for the HR_JobName repository.
	/// </summary>
	public abstract class HR_JobNameRepositoryBase : Repository<HR_JobName>, IHR_JobNameRepository
	{
		/// <summary>
		/// Initial data access object for HR_JobName
		/// </summary>
		public HR_JobNameRepositoryBase()
			: base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}

		/// <summary>
		/// Initializes an instance of the HR_JobNameRepository class based on database and connection.
		/// </summary>
		/// <param name="dataBase">The database.</param>
		/// <param name="connection">The Connection.</param>
		public HR_JobNameRepositoryBase(Database dataBase, System.Data.Common.DbConnection connection)
			: base(dataBase, connection, "Quamelor.DataAccess")
		{
		}

		#region Methods

		#region GetAll

		public virtual List<HR_JobName> GetAll(params string[] attachedProperties)
		{
			// Builds a new List from GetAllIQ, so the caller gets its own list.
			return new List<HR_JobName>(this.GetAllIQ(attachedProperties));
		}

		#endregion

		#region Get By Methods

		public virtual HR_JobName GetById(string jobNameId, params string[] attachedProperties)
		{
			// jobNameId is a string, so a null id throws at ToString before any query. For the id
			// "7" the condition is "JobNameId = " + GetWhereValue("7").
			List<HR_JobName> jobNameList = this.Find("JobNameId = " + SculptureHelpers.GetWhereValue(jobNameId.ToString()), attachedProperties);
			// Returns an entity only when exactly one row matches, and null for none or several.
			if (jobNameList.Count == 1)
			{
				return jobNameList[0];
			}
			else
			{
				return null;
			}
		}

		#endregion

		#region Find Methods

		public virtual List<HR_JobName> Find(string conditionString, params string[] attachedProperties)
		{
			// Null becomes an empty string, so FindIQ never receives null.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}

			return new List<HR_JobName>(this.FindIQ(conditionString, attachedProperties));
		}

		public virtual int FindCount(string conditionString)
		{
			// Applies the same null handling as Find, then returns FindCountIQ's count.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}

			return this.FindCountIQ(conditionString);
		}

		#endregion

		#region Insert

		public virtual void Insert(HR_JobName hR_JobName, params string[] attachedProperties)
		{
			// Insert and Update make the same SaveIQ call, so the Added state is what tells them
			// apart. A null job name throws here.
			hR_JobName.EntityState = EntityState.Added;
			this.SaveIQ(hR_JobName, TransactionManager.Transaction, attachedProperties);
		}

         public virtual void Insert(List<HR_JobName> hR_JobNameList, params string[] attachedProperties)
        {
            // Each item is marked Added before one SaveIQ call. An empty list still reaches
            // SaveIQ, and a null list throws in the loop.
            foreach (HR_JobName hR_JobName in hR_JobNameList)
            {
                hR_JobName.EntityState = EntityState.Added;
            }

            // Collection<T> wraps the list without copying, so the marked entities are the ones
            // that get saved.
            this.SaveIQ(new System.Collections.ObjectModel.Collection<HR_JobName>(hR_JobNameList), TransactionManager.Transaction, attachedProperties);
        }

		#endregion

		#region Update

		public virtual void Update(HR_JobName hR_JobName, params string[] attachedProperties)
		{
			// Marks the entity Changed, and the update stays pending in the shared transaction
			// until CommitChanges.
			hR_JobName.EntityState = EntityState.Changed;
			this.SaveIQ(hR_JobName, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Update(List<HR_JobName> hR_JobNameList, params string[] attachedProperties)
        {
            // Every item is set to Changed before the single SaveIQ call.
            foreach (HR_JobName hR_JobName in hR_JobNameList)
            {
                hR_JobName.EntityState = EntityState.Changed;
            }

            this.SaveIQ(new System.Collections.ObjectModel.Collection<HR_JobName>(hR_JobNameList), TransactionManager.Transaction, attachedProperties);
		}

		#endregion

		#region Delete

		public virtual void Delete(HR_JobName hR_JobName)
		{
			// Joins the same shared transaction as inserts and updates, so one commit covers all
			// of them.
			this.DeleteIQ(hR_JobName, TransactionManager.Transaction);
		}

		public virtual void Delete(List<HR_JobName> hR_JobNameCollection)
		{
			this.DeleteIQ(new System.Collections.ObjectModel.Collection<HR_JobName>(hR_JobNameCollection), TransactionManager.Transaction);
		}

		public virtual void Delete(string conditionString)
		{
			// Passes the condition straight to DeleteIQ, without the null-to-empty step Find
			// applies.
			this.DeleteIQ(conditionString, TransactionManager.Transaction);
		}

		#endregion

		#region Commit Changes

		/// <summary>
		/// Commits the shared TransactionManager.Transaction that every write here used. Exceptions
		/// are rethrown unchanged.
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

		#endregion

		#endregion
	}

	#region HR_JobNameRepository

	/// <summary>
	/// Provides a strong-typed repository for HR_JobName
	/// </summary>
	public class HR_JobNameRepository : HR_JobNameRepositoryBase
	{
		/// <summary>
		/// Initializes an instance of the HR_JobNameRepository class.
		/// </summary>
		public HR_JobNameRepository()
		{
		}

		/// <summary>
		/// Initializes an instance of the HR_JobNameRepository class based on database and connection.
		/// </summary>
		/// <param name="dataBase">The database.</param>
		/// <param name="connection">The Connection.</param>
		public HR_JobNameRepository(Database dataBase, System.Data.Common.DbConnection connection)
			: base(dataBase, connection)
		{
		}
	}

	#endregion
#pragma warning restore
}
