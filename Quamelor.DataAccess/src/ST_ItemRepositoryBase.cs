/*
 * Reads and writes ST_Item records, each identified by company and item together. Lookups by
 * company, item class, item group and item unit build condition strings and pass them through the
 * virtual Find to FindIQ; only the company and group lookups restrict the company. Writes set
 * EntityState and hand entities to SaveIQ or DeleteIQ with the shared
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
	public abstract class ST_ItemRepositoryBase : Repository<Entities.ST_Item>, IST_ItemRepository
	{
		#region Constructors
		/// <summary>
		/// Uses the shared TransactionManager database and connection, the same source as the
		/// transaction used by the write methods.
		/// </summary>
		public ST_ItemRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }
		/// <summary>
		/// Only the base's database and connection come from the caller; writes still use
		/// TransactionManager.Transaction.
		/// </summary>
		public ST_ItemRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") { }
		#endregion

		#region Query Methods

		#region GetAll
		public virtual List<Entities.ST_Item> GetAll(params string[] attachedProperties)
		{
			// Copies the sequence from GetAllIQ into a new List that the caller owns.
			return new List<Entities.ST_Item>(this.GetAllIQ(attachedProperties));
		}
		#endregion

		#region GetByCompanyId_ItemId
		public virtual Entities.ST_Item GetById(int companyId, int itemId, params string[] attachedProperties)
		{
			// For companyId 3 and itemId 40 the condition is "CompanyId = " + GetWhereValue("3") +
			// " And ItemId = " + GetWhereValue("40").
			List<Entities.ST_Item> results = this.Find("CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) +
																		" And ItemId = " + SculptureHelpers.GetWhereValue(itemId.ToString()), attachedProperties);
			// Null is returned when no row matches and also when more than one does; only a single
			// match is returned.
			if (results.Count == 1) return results[0];
			return null;
		}

		#endregion

		#region GetByCompanyId
		public List<Entities.ST_Item> GetByCompany(int companyId, params string[] attachedProperties)
		{
			// Not virtual, but it goes through the virtual Find, so an override of Find applies
			// here too.
			return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}
		#endregion

		#region GetByST_ItemClassId
		public List<Entities.ST_Item> GetByST_ItemClass(int itemClassId, params string[] attachedProperties)
		{
			// Only the item class is filtered, so items of every company in that class are
			// returned.
			return this.Find(" ItemClassId = " + SculptureHelpers.GetWhereValue(itemClassId.ToString()), attachedProperties);
		}
		#endregion

		#region GetByST_ItemGroup
		public List<Entities.ST_Item> GetByST_ItemGroup(int itemGroupId, int companyId, params string[] attachedProperties)
		{
			// The group id comes first and the company second, the reverse of GetById; both are
			// int, so swapped arguments still compile and query the wrong values.
			return this.Find(" ItemGroupId = " + SculptureHelpers.GetWhereValue(itemGroupId.ToString()) +
							" And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}
		#endregion

		#region GetByST_ItemUnitId
		public List<Entities.ST_Item> GetByST_ItemUnit(int itemUnitId, params string[] attachedProperties)
		{
			// Only the item unit is filtered, so results are not limited to one company.
			return this.Find(" ItemUnitId = " + SculptureHelpers.GetWhereValue(itemUnitId.ToString()), attachedProperties);
		}
		#endregion

		#region Find
		public virtual List<Entities.ST_Item> Find(string conditionString, params string[] attachedProperties)
		{
			// Null becomes an empty string so FindIQ never receives null.
			if (conditionString == null) conditionString = string.Empty;
			return new List<Entities.ST_Item>(this.FindIQ(conditionString, attachedProperties));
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
		public virtual void Insert(Entities.ST_Item sT_Item, params string[] attachedProperties)
		{
			// Insert and Update make the same SaveIQ call, so the Added state set here is what
			// tells them apart.
			sT_Item.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			this.SaveIQ(sT_Item, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Insert(List<Entities.ST_Item> sT_ItemList, params string[] attachedProperties)
		{
			// Every entity is marked Added before the list goes to SaveIQ in one call; an empty
			// list still reaches SaveIQ.
			foreach(Entities.ST_Item entity in sT_ItemList) entity.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			this.SaveIQ(new Collection<Entities.ST_Item>(sT_ItemList), TransactionManager.Transaction,attachedProperties);
		}
		#endregion

		#region Update
		public virtual void Update(Entities.ST_Item sT_Item, params string[] attachedProperties)
		{
			// Marked Changed before SaveIQ, mirroring Insert with a different state.
			sT_Item.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			this.SaveIQ(sT_Item, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Update(List<Entities.ST_Item> sT_ItemList, params string[] attachedProperties)
		{
			// Each entity is marked Changed before the single SaveIQ call for the list.
			foreach(Entities.ST_Item entity in sT_ItemList) entity.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			this.SaveIQ(new Collection<Entities.ST_Item>(sT_ItemList), TransactionManager.Transaction,attachedProperties);
		}
		#endregion

		#region Delete
		public virtual void Delete(Entities.ST_Item sT_Item)
		{
			this.DeleteIQ(sT_Item, TransactionManager.Transaction);
		}

		public virtual void Delete(List<Entities.ST_Item> sT_ItemCollection)
		{
			this.DeleteIQ(new Collection<Entities.ST_Item>(sT_ItemCollection), TransactionManager.Transaction);
		}

		public virtual void Delete(string conditionString)
		{
			// The condition text is passed on as given, with no null replacement as in Find.
			this.DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		#endregion

		#region CommitChanges
		/// <summary>
		/// A failed commit is passed on to the caller.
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
