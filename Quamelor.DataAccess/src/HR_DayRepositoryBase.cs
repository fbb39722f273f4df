using System.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Entities;
using System.Data.SqlClient;
using Quamelor.Entities;
using Quamelor.DataAccess;
using Dawliasoft.Sculpture.DAAB.Repository;
using System.Linq;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// A base class providing access to the HR_Day table in the database.
	/// <seealso cref="HR_DayRepository"/>
	/// <seealso cref="Quamelor.Entities.HR_Day"/>
	/// </summary>
	public abstract class HR_DayRepositoryBase : Repository<Quamelor.Entities.HR_Day>, IHR_DayRepository
	{
		#region Constructors
		/// <summary>
		/// Creates a new instance of the HR_DayRepositoryBase class.
		/// </summary>
		public HR_DayRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") {}
		/// <summary>
		/// Creates a new instance of the <see cref="HR_DayRepositoryBase"/> class with a prespecified database.
		/// </summary>
		/// <param name="dataBase">The database.</param>
		/// <param name="connection">The connection.</param>
		public HR_DayRepositoryBase(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") {}
		#endregion

		#region Code
		/// <summary>
		/// Returns all HR_Day objects.
		/// </summary>
		/// <param name="attachedProperties">Any properties which should be attached automatically.</param>
		/// <returns>List of all HR_Day objects.</returns>
		public virtual List<Quamelor.Entities.HR_Day> GetAll(params string[] attachedProperties)
		{
			// Copies the query result into a new list that the caller owns.
			return new List<Quamelor.Entities.HR_Day>(GetAllIQ(attachedProperties));
		}

		/// <summary>
		///  Returns an HR_Day object that matches given id.
		/// </summary>
		public virtual Quamelor.Entities.HR_Day GetById(int dayId,  params string[] attachedProperties)
		{
			// Builds the condition "DayId = " followed by the value from GetWhereValue.
			List<Quamelor.Entities.HR_Day> objectList = Find("DayId = " + SculptureHelpers.GetWhereValue(dayId.ToString()), attachedProperties);
			// Returns null unless exactly one row matches, so both a missing row and a duplicate
			// id give null.
			return (objectList.Count == 1) ? objectList[0] : null;
		}

		/// <summary>
		///  Returns all HR_Day objects that matches given string of conditions.
		/// </summary>
		public virtual List<Quamelor.Entities.HR_Day> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition becomes an empty string before FindIQ is called.
			conditionString = conditionString ?? string.Empty;
			return new List<Quamelor.Entities.HR_Day>(FindIQ(conditionString, attachedProperties));
		}

		/// <summary>
		/// Returns the number of records that match the search condition specified in the Where clause.
		/// </summary>
		/// <param name="conditionString">The search condition.</param>
		/// <returns>HR_Day count.</returns>
		public virtual int FindCount(string conditionString)
		{
			// Same null handling as Find, so counts and lists agree for a null condition.
			conditionString = conditionString ?? string.Empty;
			return FindCountIQ(conditionString);
		}

		/// <summary>
		/// Saves a given hR_Day as a new record in the database.
		/// </summary>
		/// <param name="hR_Day">The hR_Day to be inserted.</param>
		/// <param name="attachedProperties">Any properties which should be updated automatically.</param>
		public virtual void Insert(Quamelor.Entities.HR_Day hR_Day, params string[] attachedProperties)
		{	   
			// The New state is what makes SaveIQ insert this entity.
			hR_Day.EntityState = EntityState.New;
			SaveIQ(hR_Day, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Insert the given collection of HR_Day objects as new records in the database.
		/// </summary>
		/// <param name="hR_DayList">The list of objects to be inserted.</param>
		/// <param name="attachedProperties">Any properties which should be updated automatically.</param>
		public virtual void Insert(List<Quamelor.Entities.HR_Day> hR_DayList, params string[] attachedProperties)
		{		
			// Marks the whole batch New first, so the one save call below inserts every item, even
			// ones loaded earlier.
			foreach (Quamelor.Entities.HR_Day item in hR_DayList)
			{
				item.EntityState = EntityState.New;
			}
			// The Collection wraps the caller's list, so the objects saved are the caller's own
			// instances.
			SaveIQ(new Collection<Quamelor.Entities.HR_Day>(hR_DayList), TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Updates the HR_Day record associated with the specified hR_Day object.
		/// </summary>
		/// <param name="hR_Day">The HR_Day to be updated.</param>
		/// <param name="attachedProperties">Any properties which should be updated automatically.</param>
		public virtual void Update(Quamelor.Entities.HR_Day hR_Day, params string[] attachedProperties)
		{
			// Changed tells SaveIQ to update the existing record.
			hR_Day.EntityState = EntityState.Changed;
			SaveIQ(hR_Day, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Update the given collection of HR_Day objects to the database.
		/// </summary>
		/// <param name="hR_DayList">The HR_Day objects to update in the database.</param>
		/// <param name="attachedProperties">Any properties which should be updated automatically.</param>
		public virtual void Update(List<Quamelor.Entities.HR_Day> hR_DayList, params string[] attachedProperties)
		{
			// Marks every item Changed, so the single save call writes them all as updates.
			foreach (Quamelor.Entities.HR_Day item in hR_DayList)
			{
				item.EntityState = EntityState.Changed;
			}
			SaveIQ(new Collection<Quamelor.Entities.HR_Day>(hR_DayList), TransactionManager.Transaction, attachedProperties);
		 }

		/// <summary>
		/// Deletes a given hR_Day object.
		/// </summary>
		/// <param name="hR_Day">The hR_Day to be deleted.</param>
		public virtual void Delete(Quamelor.Entities.HR_Day hR_Day)
		{
			// The delete runs on the shared transaction and waits for its commit.
			DeleteIQ(hR_Day, TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes a given list of HR_Day objects.
		/// </summary>
		/// <param name="hR_DayCollection">The list of HR_Day objects to be deleted.</param>
		public virtual void Delete(List<Quamelor.Entities.HR_Day> hR_DayCollection)
		{
			DeleteIQ(new Collection<Quamelor.Entities.HR_Day>(hR_DayCollection), TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes the records from the database that match the given condition.
		/// </summary>
		/// <param name="conditionString">The conditionString.</param>
		public virtual void Delete(string conditionString)
		{
			// The condition is not null-checked here, unlike in Find and FindCount.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}

		/// <summary>
		/// Commits the transaction shared through TransactionManager, which also covers work done
		/// by other repositories.
		/// </summary>
		public virtual void CommitChanges()
		{
			try
			{
				// Exceptions from Commit are passed on to the caller, so a failed commit is
				// reported.
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
		}
		#endregion
	}
}
