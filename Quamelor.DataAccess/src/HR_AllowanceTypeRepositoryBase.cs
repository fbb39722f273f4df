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

	/// <summary>Represents a repository for the entity object <see cref="Quamelor.Entities.HR_AllowanceType"/>.</summary>
	public abstract class HR_AllowanceTypeRepositoryBase : Repository<HR_AllowanceType>, IHR_AllowanceTypeRepository
	{
		/// <summary>Initializes a new instance of the <see cref="HR_AllowanceTypeRepositoryBase"/> class.</summary>
		public HR_AllowanceTypeRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}
		/// <summary>Initializes a new instance of the <see cref="HR_AllowanceTypeRepositoryBase"/> class.</summary>
		/// <param name="dataBase">Instance of <see cref="Microsoft.Practices.EnterpriseLibrary.Data.Database"/>.</param>
		/// <param name="connection">Instance of the current <see cref="System.Data.Common.DbConnection"/>.</param>
		public HR_AllowanceTypeRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{
		}
		/// <summary>Retrieves all entities stored in the database.</summary>
		/// <param name="attachedProperties">The names of the attached properties to be retrieved.</param>
		/// <returns>A list of entities of type <see cref="Quamelor.Entities.HR_AllowanceType"/>.</returns>
		public virtual List<HR_AllowanceType> GetAll(params string[] attachedProperties)
		{
			// The entities come back in a new List, so callers can change it without affecting the
			// collection GetAllIQ returned.
			return new List<HR_AllowanceType>(GetAllIQ(attachedProperties));
		}
		/// <summary>Retrieves the entity by its primary key from the database.</summary>
		/// <param name="allowanceTypeId">Value of the 'AllowanceTypeId' column.</param>
		/// <param name="attachedProperties">The names of the attached properties to be retrieved.</param>
		/// <returns>An entity of type <see cref="Quamelor.Entities.HR_AllowanceType"/>.</returns>
		public virtual HR_AllowanceType GetById(int allowanceTypeId, params string[] attachedProperties)
		{
			// The key lookup goes through Find, so it gets the same null handling and
			// attached-property loading as a filtered query.
			List<HR_AllowanceType> retList = Find("AllowanceTypeId = " + SculptureHelpers.GetWhereValue(allowanceTypeId.ToString()), attachedProperties);
			// A single match is required. Zero rows, or more than one, both give null, so callers
			// must check for null.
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
		/// <returns>A list of entities of type <see cref="Quamelor.Entities.HR_AllowanceType"/>.</returns>
		public virtual List<HR_AllowanceType> Find(string conditionString, params string[] attachedProperties)
		{
			// A null filter becomes an empty string, so FindIQ never receives null.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			return new List<HR_AllowanceType>(FindIQ(conditionString, attachedProperties));
		}
		/// <summary>Retrieves the number of entities of type <see cref="Quamelor.Entities.HR_AllowanceType"/> from the database using a filter.</summary>
		/// <param name="conditionString">The filter to retrieve specific entities.</param>
		/// <returns>The number of entities of type <see cref="Quamelor.Entities.HR_AllowanceType"/>.</returns>
		public virtual int FindCount(string conditionString)
		{
			// A null filter becomes an empty string, so the count matches what Find would do with
			// the same input.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			return FindCountIQ(conditionString);
		}
		/// <summary>Insert a new <see cref="Quamelor.Entities.HR_AllowanceType"/>.</summary>
		/// <param name="hR_AllowanceType">The entity to save.</param>
		/// <param name="attachedProperties">The names of the attached properties to be saved.</param>
		public virtual void Insert(HR_AllowanceType hR_AllowanceType, params string[] attachedProperties)
		{
			// The state is forced to New, so SaveIQ inserts the entity whatever state it had
			// before.
			hR_AllowanceType.EntityState = EntityState.New;
			this.SaveIQ(hR_AllowanceType, TransactionManager.Transaction, attachedProperties);
		}
		/// <summary>Inserts a list of entities atomically (all or nothing).</summary>
		/// <param name="hR_AllowanceTypeList">The list of entities to be inserted.</param>
		/// <param name="attachedProperties">The names of the attached properties to be saved.</param>
		public virtual void Insert(List<HR_AllowanceType> hR_AllowanceTypeList, params string[] attachedProperties)
		{
			// Every item is marked New before the single SaveIQ call, so the whole list is saved
			// in one call on the shared transaction.
			foreach (HR_AllowanceType hR_AllowanceType in hR_AllowanceTypeList)
			{
				hR_AllowanceType.EntityState = EntityState.New;
			}
			this.SaveIQ(new Collection<HR_AllowanceType>(hR_AllowanceTypeList), TransactionManager.Transaction, attachedProperties);
		}
		/// <summary>Updates an existing <see cref="Quamelor.Entities.HR_AllowanceType"/> entity.</summary>
		/// <param name="hR_AllowanceType">The entity to save.</param>
		/// <param name="attachedProperties">The names of the attached properties to be saved.</param>
		public virtual void Update(HR_AllowanceType hR_AllowanceType, params string[] attachedProperties)
		{
			// The state is forced to Changed, so SaveIQ takes the update path.
			hR_AllowanceType.EntityState = EntityState.Changed;
			this.SaveIQ(hR_AllowanceType, TransactionManager.Transaction, attachedProperties);
		}
		/// <summary>Updates a list of entities atomically (all or nothing).</summary>
		/// <param name="hR_AllowanceTypeList">The list of entities to be updated.</param>
		/// <param name="attachedProperties">The names of the attached properties to be saved.</param>
		public virtual void Update(List<HR_AllowanceType> hR_AllowanceTypeList, params string[] attachedProperties)
		{
			// All items are marked Changed first, then saved together in one call on the shared
			// transaction.
			foreach (HR_AllowanceType hR_AllowanceType in hR_AllowanceTypeList)
			{
				hR_AllowanceType.EntityState = EntityState.Changed;
			}
			this.SaveIQ(new Collection<HR_AllowanceType>(hR_AllowanceTypeList), TransactionManager.Transaction, attachedProperties);
		}
		/// <summary>Deletes a <see cref="Quamelor.Entities.HR_AllowanceType"/> entity.</summary>
		/// <param name="hR_AllowanceType">The entity to delete.</param>
		public virtual void Delete(HR_AllowanceType hR_AllowanceType)
		{
			// The delete runs on TransactionManager.Transaction and takes effect only when that
			// transaction is committed.
			this.DeleteIQ(hR_AllowanceType, TransactionManager.Transaction);
		}
		/// <summary>Deletes a list of entities atomically (all or nothing).</summary>
		/// <param name="hR_AllowanceTypeCollection">The list of entities to delete.</param>
		public virtual void Delete(List<HR_AllowanceType> hR_AllowanceTypeCollection)
		{
			this.DeleteIQ(new Collection<HR_AllowanceType>(hR_AllowanceTypeCollection), TransactionManager.Transaction);
		}
		/// <summary>Deletes the entities that match a filter.</summary>
		/// <param name="conditionString">A condition to delete <see cref="Quamelor.Entities.HR_AllowanceType"/> entities stored in the database.</param>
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
	} // End of class HR_AllowanceTypeRepositoryBase.

} // End of namespace Quamelor.DataAccess
