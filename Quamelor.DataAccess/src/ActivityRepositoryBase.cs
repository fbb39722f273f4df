/*
 * Reads and writes Activity records through the generic Repository base by turning key values into
 * condition strings and handing them to FindIQ, FindCountIQ, SaveIQ and DeleteIQ. Every lookup
 * helper goes through the virtual Find, so a subclass that overrides Find changes them all. Writes
 * first set the entity's EntityState, then pass the entity or list with the shared
 * TransactionManager.Transaction. CommitChanges commits that same transaction, so writes are
 * expected to come before it. The constructor chosen decides whether the base gets
 * TransactionManager's database and connection or the caller's.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Repository;
using Entities = Quamelor.Entities;

namespace Quamelor.DataAccess
{
	public abstract class ActivityRepositoryBase : Repository<Entities.Activity>, IActivityRepository
	{
		#region Constructors
		/// <summary>
		/// Takes database and connection from the shared TransactionManager, the same source as the
		/// transaction the write methods use.
		/// </summary>
		public ActivityRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }
		/// <summary>
		/// Only the base's database and connection come from the caller; the write methods still
		/// use TransactionManager.Transaction whichever constructor ran.
		/// </summary>
		public ActivityRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") { }
		#endregion

		#region Query Methods

		#region GetAll
		public virtual List<Entities.Activity> GetAll(params string[] attachedProperties)
		{
			// Copies the sequence from GetAllIQ into a new List that the caller owns.
			return new List<Entities.Activity>(this.GetAllIQ(attachedProperties));
		}
		#endregion

		#region GetById_ActivityId_CompanyId
		public virtual Entities.Activity GetById(int activityId, int companyId, params string[] attachedProperties)
		{
			// For activityId 5 and companyId 2 the condition is "ActivityId = " +
			// GetWhereValue("5") + " And CompanyId = " + GetWhereValue("2").
			List<Entities.Activity> results = this.Find("ActivityId = " + SculptureHelpers.GetWhereValue(activityId.ToString()) +
																		" And CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
			// Null is returned when no row matches and also when more than one does; only a single
			// match is returned.
			if (results.Count == 1) return results[0];
			return null;
		}

		#endregion

		#region GetByParentActivityId
		/// <summary>
		/// A null parentActivityId is tested with IS NULL, so top-level activities are returned.
		/// </summary>
		public List<Entities.Activity> GetByParentActivity(int companyId, int? parentActivityId, params string[] attachedProperties)
		{
			// With parentActivityId 7 the company condition gets " And  ParentActivityId = " plus
			// GetWhereValue("7"), so children are limited to the given company.
			return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) +
							(parentActivityId == null ? " And  ParentActivityId IS NULL" : " And  ParentActivityId = " + SculptureHelpers.GetWhereValue(parentActivityId.ToString())), attachedProperties);
		}
		#endregion

		#region GetByCompanyId
		public List<Entities.Activity> GetByCompany(int companyId, params string[] attachedProperties)
		{
			return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}
		#endregion

		#region Find
		public virtual List<Entities.Activity> Find(string conditionString, params string[] attachedProperties)
		{
			// Null becomes an empty string so FindIQ never receives null.
			if (conditionString == null) conditionString = string.Empty;
			return new List<Entities.Activity>(this.FindIQ(conditionString, attachedProperties));
		}
		#endregion

		#region FindCount
		public virtual int FindCount(string conditionString)
		{
			if (conditionString == null) conditionString = string.Empty;
			return this.FindCountIQ(conditionString);
		}
		#endregion

		#endregion

		#region Transactional Methods

		#region Insert
		public virtual void Insert(Entities.Activity activity, params string[] attachedProperties)
		{
			// Insert and Update call SaveIQ with the same arguments, so the EntityState set here
			// is what tells them apart and must be set before SaveIQ runs.
			activity.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			this.SaveIQ(activity, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Insert(List<Entities.Activity> activityList, params string[] attachedProperties)
		{
			// Every entity is marked Added before the whole list goes to SaveIQ in one call; an
			// empty list still reaches SaveIQ.
			foreach(Entities.Activity entity in activityList) entity.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			this.SaveIQ(new Collection<Entities.Activity>(activityList), TransactionManager.Transaction,attachedProperties);
		}
		#endregion

		#region Update
		public virtual void Update(Entities.Activity activity, params string[] attachedProperties)
		{
			activity.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			this.SaveIQ(activity, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Update(List<Entities.Activity> activityList, params string[] attachedProperties)
		{
			// Each entity is marked Changed first, for the same reason as in the single-entity
			// Update.
			foreach(Entities.Activity entity in activityList) entity.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			this.SaveIQ(new Collection<Entities.Activity>(activityList), TransactionManager.Transaction,attachedProperties);
		}
		#endregion

		#region Delete
		public virtual void Delete(Entities.Activity activity)
		{
			this.DeleteIQ(activity, TransactionManager.Transaction);
		}

		public virtual void Delete(List<Entities.Activity> activityCollection)
		{
			this.DeleteIQ(new Collection<Entities.Activity>(activityCollection), TransactionManager.Transaction);
		}

		public virtual void Delete(string conditionString)
		{
			// The condition text is passed on as given, with no null replacement as in Find.
			this.DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		#endregion

		#region CommitChanges
		/// <summary>
		/// Exceptions from Commit are passed on to the caller.
		/// </summary>
		public virtual void CommitChanges()
		{
			try
			{
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				// A bare throw rethrows the original exception with its stack trace intact.
				throw;
			}
		}
		#endregion

		#endregion

	}
}
