namespace Quamelor.DataAccess
{
	using System;
	using Microsoft.Practices.EnterpriseLibrary.Data;
	using System.Data.Common;
	using System.Collections.ObjectModel;
	using System.Collections.Generic;
	using Quamelor.Entities;
	using Dawliasoft.Sculpture.DAAB.Entities;
	using Dawliasoft.Sculpture.DAAB.Repository;

	/// <summary>Represents a repository for the entity object <see cref="Quamelor.Entities.HR_EmploymentStatus"/>.</summary>
	public abstract class HR_EmploymentStatusRepositoryBase : Repository<HR_EmploymentStatus>, IHR_EmploymentStatusRepository
	{
		/// <summary>Initializes a new instance of the <see cref="HR_EmploymentStatusRepositoryBase"/> class.</summary>
		public HR_EmploymentStatusRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}
		/// <summary>Initializes a new instance of the <see cref="HR_EmploymentStatusRepositoryBase"/> class.</summary>
		/// <param name="dataBase">Instance of <see cref="Microsoft.Practices.EnterpriseLibrary.Data.Database"/>.</param>
		/// <param name="connection">Instance of the current <see cref="System.Data.Common.DbConnection"/>.</param>
		public HR_EmploymentStatusRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{
		}
		/// <summary>Retrieves all entities stored in the database.</summary>
		/// <param name="attachedProperties">The names of the attached properties to be retrieved.</param>
		/// <returns>A list of entities of type <see cref="Quamelor.Entities.HR_EmploymentStatus"/>.</returns>
		public virtual List<HR_EmploymentStatus> GetAll(params string[] attachedProperties)
		{
			// The entities come back in a new List, so callers can add to or remove from it
			// without touching whatever collection GetAllIQ returned.
			return new List<HR_EmploymentStatus>(GetAllIQ(attachedProperties));
		}
		/// <summary>Retrieves the entity by its primary key from the database.</summary>
		/// <param name="employmentStatusId">Value of the 'EmploymentStatusId' column.</param>
		/// <param name="attachedProperties">The names of the attached properties to be retrieved.</param>
		/// <returns>An entity of type <see cref="Quamelor.Entities.HR_EmploymentStatus"/>.</returns>
		public virtual HR_EmploymentStatus GetById(int employmentStatusId, params string[] attachedProperties)
		{
			// The key lookup goes through Find, so it gets the same null handling and
			// attached-property loading as any filtered query.
			List<HR_EmploymentStatus> retList = Find("EmploymentStatusId = " + SculptureHelpers.GetWhereValue(employmentStatusId.ToString()), attachedProperties);
			// A single match is required. Zero rows, or more than one, both give null, so callers
			// must check for null rather than expect an exception.
			if(retList.Count == 1)
			{
				return retList[0];
			}
			else
			{
				return null;
			}
		}
		/// <summary>Retrieves all entities from the database using a filter.</summary>
		/// <param name="conditionString">The filter to retrieve specific entities.</param>
		/// <param name="attachedProperties">The names of the attached properties to be retrieved.</param>
		/// <returns>A list of entities of type <see cref="Quamelor.Entities.HR_EmploymentStatus"/>.</returns>
		public virtual List<HR_EmploymentStatus> Find(string conditionString, params string[] attachedProperties)
		{
			// A null filter becomes an empty string, so FindIQ never receives null.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			return new List<HR_EmploymentStatus>(FindIQ(conditionString, attachedProperties));
		}
		/// <summary>Retrieves the number of entities of type <see cref="Quamelor.Entities.HR_EmploymentStatus"/> from the database using a filter.</summary>
		/// <param name="conditionString">The filter to retrieve specific entities.</param>
		/// <returns>The number of entities of type <see cref="Quamelor.Entities.HR_EmploymentStatus"/>.</returns>
		public virtual int FindCount(string conditionString)
		{
			// A null filter becomes an empty string here too, so the count and the list treat a
			// missing filter the same way.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			return FindCountIQ(conditionString);
		}
		/// <summary>Insert a new <see cref="Quamelor.Entities.HR_EmploymentStatus"/>.</summary>
		/// <param name="hR_EmploymentStatus">The entity to save.</param>
		/// <param name="attachedProperties">The names of the attached properties to be saved.</param>
		public virtual void Insert(HR_EmploymentStatus hR_EmploymentStatus, params string[] attachedProperties)
		{
			// The state is forced to New before saving, so SaveIQ takes the insert path even for
			// an entity that was loaded from the database.
			hR_EmploymentStatus.EntityState = EntityState.New;
			this.SaveIQ(hR_EmploymentStatus, TransactionManager.Transaction, attachedProperties);
		}
		/// <summary>Inserts a list of entities atomically (all or nothing).</summary>
		/// <param name="hR_EmploymentStatusList">The list of entities to be inserted.</param>
		/// <param name="attachedProperties">The names of the attached properties to be saved.</param>
		public virtual void Insert(List<HR_EmploymentStatus> hR_EmploymentStatusList, params string[] attachedProperties)
		{
			// Every item is marked New before the single SaveIQ call, so the whole list goes
			// through one save on the shared transaction.
			foreach (HR_EmploymentStatus hR_EmploymentStatus in hR_EmploymentStatusList)
			{
				hR_EmploymentStatus.EntityState = EntityState.New;
			}
			this.SaveIQ(new Collection<HR_EmploymentStatus>(hR_EmploymentStatusList), TransactionManager.Transaction, attachedProperties);
		}
		/// <summary>Updates an existing <see cref="Quamelor.Entities.HR_EmploymentStatus"/> entity.</summary>
		/// <param name="hR_EmploymentStatus">The entity to save.</param>
		/// <param name="attachedProperties">The names of the attached properties to be saved.</param>
		public virtual void Update(HR_EmploymentStatus hR_EmploymentStatus, params string[] attachedProperties)
		{
			// The state is forced to Changed, so SaveIQ takes the update path whatever state the
			// entity had before.
			hR_EmploymentStatus.EntityState = EntityState.Changed;
			this.SaveIQ(hR_EmploymentStatus, TransactionManager.Transaction, attachedProperties);
		}
		/// <summary>Updates a list of entities atomically (all or nothing).</summary>
		/// <param name="hR_EmploymentStatusList">The list of entities to be updated.</param>
		/// <param name="attachedProperties">The names of the attached properties to be saved.</param>
		public virtual void Update(List<HR_EmploymentStatus> hR_EmploymentStatusList, params string[] attachedProperties)
		{
			// All items are marked Changed first, then saved together in one call on the shared
			// transaction.
			foreach (HR_EmploymentStatus hR_EmploymentStatus in hR_EmploymentStatusList)
			{
				hR_EmploymentStatus.EntityState = EntityState.Changed;
			}
			this.SaveIQ(new Collection<HR_EmploymentStatus>(hR_EmploymentStatusList), TransactionManager.Transaction, attachedProperties);
		}
		/// <summary>Deletes a <see cref="Quamelor.Entities.HR_EmploymentStatus"/> entity.</summary>
		/// <param name="hR_EmploymentStatus">The entity to delete.</param>
		public virtual void Delete(HR_EmploymentStatus hR_EmploymentStatus)
		{
			// The delete runs on TransactionManager.Transaction, so it only becomes permanent when
			// that transaction is committed.
			this.DeleteIQ(hR_EmploymentStatus, TransactionManager.Transaction);
		}
		/// <summary>Deletes a list of entities atomically (all or nothing).</summary>
		/// <param name="hR_EmploymentStatusCollection">The list of entities to delete.</param>
		public virtual void Delete(List<HR_EmploymentStatus> hR_EmploymentStatusCollection)
		{
			this.DeleteIQ(new Collection<HR_EmploymentStatus>(hR_EmploymentStatusCollection), TransactionManager.Transaction);
		}
		/// <summary>Deletes the entities that match a filter.</summary>
		/// <param name="conditionString">A condition to delete <see cref="Quamelor.Entities.HR_EmploymentStatus"/> entities stored in the database.</param>
		public virtual void Delete(string conditionString)
		{
			// The filter goes straight to DeleteIQ without the null check that Find and FindCount
			// apply.
			this.DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		/// <summary>Commits explicit transaction changes.</summary>
		/// <remarks>This method is only relevant in scenarios where transaction management is done through <see cref="Dawliasoft.Sculpture.DAAB.Repository.TransactionManager"/> class.</remarks>
		public virtual void CommitChanges()
		{
			// A failed Commit is rethrown to the caller.
			try
			{
				TransactionManager.Transaction.Commit();
			}
			catch (Exception)
			{
				// Supporting automatic transaction management
				throw;
			}
		}
	} // End of class HR_EmploymentStatusRepositoryBase.

} // End of namespace Quamelor.DataAccess
