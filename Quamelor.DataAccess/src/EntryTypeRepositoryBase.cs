/*
 * Reads and writes EntryType records, each identified by EntryTypeId alone, with no company
 * condition in any lookup. Lookups build condition strings and pass them through the virtual Find
 * to FindIQ. Writes set EntityState and hand entities to SaveIQ or DeleteIQ with the shared
 * TransactionManager.Transaction, which CommitChanges commits afterwards.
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
	public abstract class EntryTypeRepositoryBase : Repository<Entities.EntryType>, IEntryTypeRepository
	{
		#region Constructors
		/// <summary>
		/// Uses the shared TransactionManager database and connection, the same source as the
		/// transaction used by the write methods.
		/// </summary>
		public EntryTypeRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }
		/// <summary>
		/// Only the base's database and connection come from the caller; writes still use
		/// TransactionManager.Transaction.
		/// </summary>
		public EntryTypeRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") { }
		#endregion

		#region Query Methods

		#region GetAll
		public virtual List<Entities.EntryType> GetAll(params string[] attachedProperties)
		{
			// Copies the sequence from GetAllIQ into a new List that the caller owns.
			return new List<Entities.EntryType>(this.GetAllIQ(attachedProperties));
		}
		#endregion

		#region GetByEntryTypeId
		public virtual Entities.EntryType GetById(int entryTypeId, params string[] attachedProperties)
		{
			// For entryTypeId 12 the condition is "EntryTypeId = " + GetWhereValue("12").
			List<Entities.EntryType> results = this.Find("EntryTypeId = " + SculptureHelpers.GetWhereValue(entryTypeId.ToString()), attachedProperties);
			// Null is returned when no row matches and also when more than one does.
			if (results.Count == 1) return results[0];
			return null;
		}

		#endregion

		#region Find
		public virtual List<Entities.EntryType> Find(string conditionString, params string[] attachedProperties)
		{
			// Null becomes an empty string so FindIQ never receives null.
			if (conditionString == null) conditionString = string.Empty;
			return new List<Entities.EntryType>(this.FindIQ(conditionString, attachedProperties));
		}
		#endregion

		#region FindCount
		public virtual int FindCount(string conditionString)
		{
			// Null becomes an empty string before FindCountIQ is called.
			if (conditionString == null) conditionString = string.Empty;
			return this.FindCountIQ(conditionString);
		}
		#endregion

		#endregion

		#region Transactional Methods

		#region Insert
		public virtual void Insert(Entities.EntryType entryType, params string[] attachedProperties)
		{
			// Insert and Update make the same SaveIQ call, so the Added state set here is what
			// tells them apart.
			entryType.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			this.SaveIQ(entryType, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Insert(List<Entities.EntryType> entryTypeList, params string[] attachedProperties)
		{
			// Every entity is marked Added before the list goes to SaveIQ in one call; an empty
			// list still reaches SaveIQ.
			foreach(Entities.EntryType entity in entryTypeList) entity.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			this.SaveIQ(new Collection<Entities.EntryType>(entryTypeList), TransactionManager.Transaction,attachedProperties);
		}
		#endregion

		#region Update
		public virtual void Update(Entities.EntryType entryType, params string[] attachedProperties)
		{
			// Marked Changed before SaveIQ, mirroring Insert with a different state.
			entryType.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			this.SaveIQ(entryType, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Update(List<Entities.EntryType> entryTypeList, params string[] attachedProperties)
		{
			// Each entity is marked Changed before the single SaveIQ call for the list.
			foreach(Entities.EntryType entity in entryTypeList) entity.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			this.SaveIQ(new Collection<Entities.EntryType>(entryTypeList), TransactionManager.Transaction,attachedProperties);
		}
		#endregion

		#region Delete
		public virtual void Delete(Entities.EntryType entryType)
		{
			this.DeleteIQ(entryType, TransactionManager.Transaction);
		}

		public virtual void Delete(List<Entities.EntryType> entryTypeCollection)
		{
			this.DeleteIQ(new Collection<Entities.EntryType>(entryTypeCollection), TransactionManager.Transaction);
		}

		public virtual void Delete(string conditionString)
		{
			// The condition text is passed on as given, with no null replacement as in Find.
			this.DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		#endregion

		#region CommitChanges
		/// <summary>
		/// Any exception raised by Commit is passed on to the caller.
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
