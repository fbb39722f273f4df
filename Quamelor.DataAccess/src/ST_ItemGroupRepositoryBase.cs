using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// Repository for ST_ItemGroup rows, keyed by company and item group. All writes run in the
	/// shared TransactionManager.Transaction.
	/// </summary>
	public abstract class ST_ItemGroupRepositoryBase : Repository<ST_ItemGroup>, IST_ItemGroupRepository
	{
		/// <summary>
		/// Uses the database and connection held by TransactionManager, which other repositories
		/// share.
		/// </summary>
		public ST_ItemGroupRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}

		public ST_ItemGroupRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{
		}

		#region Methods

		#region SelectAll
				/// <summary>
		/// Gets all Quamelor.Entities.ST_ItemGroup objects.
		/// </summary>
		/// <returns>A collection of Quamelor.Entities.ST_ItemGroup objects</returns>
		public virtual List<ST_ItemGroup> GetAll(params string[] attachedProperties)
		{
			return new List<ST_ItemGroup>(GetAllIQ(attachedProperties));
		}


		#endregion
		#region GetByPrimaryKey
		
		/// <summary>
		/// Gets Quamelor.Entities.ST_ItemGroup object by primary key collection.
		/// </summary>
		/// <param name="companyId">companyId</param>
		/// <param name="itemGroupId">itemGroupId</param>

		/// <returns>A Unique Quamelor.Entities.ST_ItemGroup object</returns>
		public virtual ST_ItemGroup GetById(int companyId, int itemGroupId, params string[] attachedProperties)
		{
			// The key is company and item group together, since an item group id on its own is not
			// used as the key here.
			List<ST_ItemGroup> results = Find(
				 @"CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) +
				 @" And ItemGroupId = " + SculptureHelpers.GetWhereValue(itemGroupId.ToString()) +$"", attachedProperties);
			
			// Returns null when no row matches and also when several rows match.
			return (results.Count == 1) ? results[0] : null;
		}

		#endregion
		#region GetByCompany

		public List<ST_ItemGroup> GetByCompany(int companyId, params string[] attachedProperties)
		{
			// Returns all item groups of the company, or an empty list when there are none.
			List<ST_ItemGroup> results = Find(
							@" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
			return results;
		}
		#endregion
			
		#region Find
		
		/// <summary>
		/// Finds Quamelor.Entities.ST_ItemGroup objects based on certain condition.
		/// </summary>
		/// <param name="conditionString">Condition of find operation.</param>
		/// <returns>A collection of Quamelor.Entities.ST_ItemGroup objects</returns>
		public virtual List<ST_ItemGroup> Find(string conditionString, params string [] attachedProperties)
		{
			// A null condition becomes an empty string before FindIQ is called.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			return new  List<ST_ItemGroup>(FindIQ(conditionString, attachedProperties));
		}
		#endregion
		#region FindCount
		public virtual int FindCount(string conditionString)
		{
			// A null condition becomes an empty string before the count is taken.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			return base.FindCountIQ(conditionString);
		}
		#endregion
		#region Insert Methods
		/// <summary>
		/// Inserts a Quamelor.Entities.ST_ItemGroup object.
		/// </summary>
		/// <param name="sT_ItemGroup">Entity to insert</param>

		public virtual void Insert(ST_ItemGroup sT_ItemGroup, params string [] attachedProperties)
		{
			// Setting the state to Added is what makes SaveIQ insert this entity.
			sT_ItemGroup.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			SaveIQ(sT_ItemGroup, Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction, attachedProperties);
		}
		
		/// <summary>
		/// Inserts a list of Quamelor.Entities.ST_ItemGroup objects.
		/// </summary>
		/// <param name="sT_ItemGroupList">List to insert</param>
		public virtual void Insert(List<ST_ItemGroup> sT_ItemGroupList, params string [] attachedProperties)
		{
			// Every item is marked before the single SaveIQ call, so a null item fails before
			// anything is saved.
			foreach (ST_ItemGroup sT_ItemGroup in sT_ItemGroupList)
			{
				sT_ItemGroup.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			}
			
			SaveIQ(new Collection<ST_ItemGroup>(sT_ItemGroupList), Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction, attachedProperties);
		}
		#endregion Insert Methods
		#region Update

		/// <summary>
		/// Updates a Quamelor.Entities.ST_ItemGroup object.
		/// </summary>
		/// <param name="sT_ItemGroup">Entity to update</param>
		public virtual void Update(ST_ItemGroup sT_ItemGroup, params string [] attachedProperties)
		{
			// Setting the state to Modified is what makes SaveIQ update this entity.
			sT_ItemGroup.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
			SaveIQ(sT_ItemGroup, Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Updates a list of item groups in one SaveIQ call after marking each item as Modified.
		/// </summary>
		public virtual void Update(List<ST_ItemGroup> sT_ItemGroupList, params string [] attachedProperties)
		{
			foreach (ST_ItemGroup sT_ItemGroup in sT_ItemGroupList)
			{
				sT_ItemGroup.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
			}
			
			SaveIQ(new Collection<ST_ItemGroup>(sT_ItemGroupList), Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction, attachedProperties);
		}

		#endregion
		#region Delete

		/// <summary>
		/// Deletes the Quamelor.Entities.ST_ItemGroup object.
		/// </summary>
		/// <param name="sT_ItemGroup">Entity to delete</param>
		public virtual void Delete(ST_ItemGroup sT_ItemGroup)
		{
			DeleteIQ(sT_ItemGroup, Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction);
		}


		/// <summary>
		/// Deletes the Quamelor.Entities.ST_ItemGroup collection.
		/// </summary>
		/// <param name="sT_ItemGroupCollection">Collection to delete</param>
		public virtual void Delete(List<ST_ItemGroup> sT_ItemGroupCollection)
		{
			DeleteIQ(new Collection<ST_ItemGroup>(sT_ItemGroupCollection), Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes the Quamelor.Entities.ST_ItemGroup objects matching a condition.
		/// </summary>
		/// <param name="conditionString">Condition of delete</param>
		public virtual void Delete(string conditionString)
		{
			// The condition is passed on unchanged, and a null condition is not replaced with an
			// empty one.
			DeleteIQ(conditionString, Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction);
		}
		#endregion

		/// <summary>
		/// Commits the shared transaction, including work queued by other repositories. Exceptions
		/// raised by Commit are passed on to the caller.
		/// </summary>
		public virtual void CommitChanges()
		{
			try
			{
				Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
		}

		#endregion
	}
}
