using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// Repository for PU_PurchaseReturn rows, keyed by a single PurchaseReturnId. All writes use
	/// the shared TransactionManager.Transaction.
	/// </summary>
	public abstract class PU_PurchaseReturnRepositoryBase : Repository<PU_PurchaseReturn>, IPU_PurchaseReturnRepository
	{
		/// <summary>
		/// Uses the database and connection held by TransactionManager, which other repositories
		/// share.
		/// </summary>
		public PU_PurchaseReturnRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}

		public PU_PurchaseReturnRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{
		}

		#region Methods

		#region SelectAll
				/// <summary>
		/// Gets all Quamelor.Entities.PU_PurchaseReturn objects.
		/// </summary>
		/// <returns>A collection of Quamelor.Entities.PU_PurchaseReturn objects</returns>
		public virtual List<PU_PurchaseReturn> GetAll(params string[] attachedProperties)
		{
			return new List<PU_PurchaseReturn>(GetAllIQ(attachedProperties));
		}


		#endregion
		#region GetByPrimaryKey
		
		/// <summary>
		/// Gets Quamelor.Entities.PU_PurchaseReturn object by primary key collection.
		/// </summary>
		/// <param name="purchaseReturnId">purchaseReturnId</param>

		/// <returns>A Unique Quamelor.Entities.PU_PurchaseReturn object</returns>
		public virtual PU_PurchaseReturn GetById(int purchaseReturnId, params string[] attachedProperties)
		{
			// The key is a single column, so company is not part of this lookup.
			List<PU_PurchaseReturn> results = Find(
				 @"PurchaseReturnId = " + SculptureHelpers.GetWhereValue(purchaseReturnId.ToString()) +$"", attachedProperties);
			
			// Returns null when no row matches and also when several rows match.
			return (results.Count == 1) ? results[0] : null;
		}

		#endregion
		#region GetByCompany

		public List<PU_PurchaseReturn> GetByCompany(int companyId, params string[] attachedProperties)
		{
			// Returns every purchase return of the company, or an empty list when there are none.
			List<PU_PurchaseReturn> results = Find(
							@" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
			return results;
		}
		#endregion
		#region GetByPU_PurchaseInvoice

		public List<PU_PurchaseReturn> GetByPU_PurchaseInvoice(int purchaseInvoiceId, params string[] attachedProperties)
		{
			// Returns all returns recorded against one purchase invoice. The lookup is not limited
			// to a company.
			List<PU_PurchaseReturn> results = Find(
							@" PurchaseInvoiceId = " + SculptureHelpers.GetWhereValue(purchaseInvoiceId.ToString()), attachedProperties);
			return results;
		}
		#endregion
			
		#region Find
		
		/// <summary>
		/// Finds Quamelor.Entities.PU_PurchaseReturn objects based on certain condition.
		/// </summary>
		/// <param name="conditionString">Condition of find operation.</param>
		/// <returns>A collection of Quamelor.Entities.PU_PurchaseReturn objects</returns>
		public virtual List<PU_PurchaseReturn> Find(string conditionString, params string [] attachedProperties)
		{
			// A null condition becomes an empty string before FindIQ is called.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			return new  List<PU_PurchaseReturn>(FindIQ(conditionString, attachedProperties));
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
		/// Inserts a Quamelor.Entities.PU_PurchaseReturn object.
		/// </summary>
		/// <param name="pU_PurchaseReturn">Entity to insert</param>

		public virtual void Insert(PU_PurchaseReturn pU_PurchaseReturn, params string [] attachedProperties)
		{
			// Setting the state to Added is what makes SaveIQ insert this entity.
			pU_PurchaseReturn.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			SaveIQ(pU_PurchaseReturn, Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction, attachedProperties);
		}
		
		/// <summary>
		/// Inserts a list of Quamelor.Entities.PU_PurchaseReturn objects.
		/// </summary>
		/// <param name="pU_PurchaseReturnList">List to insert</param>
		public virtual void Insert(List<PU_PurchaseReturn> pU_PurchaseReturnList, params string [] attachedProperties)
		{
			// Every item is marked before the single SaveIQ call, so a null item fails before
			// anything is saved.
			foreach (PU_PurchaseReturn pU_PurchaseReturn in pU_PurchaseReturnList)
			{
				pU_PurchaseReturn.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			}
			
			SaveIQ(new Collection<PU_PurchaseReturn>(pU_PurchaseReturnList), Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction, attachedProperties);
		}
		#endregion Insert Methods
		#region Update

		/// <summary>
		/// Updates a Quamelor.Entities.PU_PurchaseReturn object.
		/// </summary>
		/// <param name="pU_PurchaseReturn">Entity to update</param>
		public virtual void Update(PU_PurchaseReturn pU_PurchaseReturn, params string [] attachedProperties)
		{
			// Setting the state to Modified is what makes SaveIQ update this entity.
			pU_PurchaseReturn.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
			SaveIQ(pU_PurchaseReturn, Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Updates a list of purchase returns in one SaveIQ call after marking each item as
		/// Modified.
		/// </summary>
		public virtual void Update(List<PU_PurchaseReturn> pU_PurchaseReturnList, params string [] attachedProperties)
		{
			foreach (PU_PurchaseReturn pU_PurchaseReturn in pU_PurchaseReturnList)
			{
				pU_PurchaseReturn.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
			}
			
			SaveIQ(new Collection<PU_PurchaseReturn>(pU_PurchaseReturnList), Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction, attachedProperties);
		}

		#endregion
		#region Delete

		/// <summary>
		/// Deletes the Quamelor.Entities.PU_PurchaseReturn object.
		/// </summary>
		/// <param name="pU_PurchaseReturn">Entity to delete</param>
		public virtual void Delete(PU_PurchaseReturn pU_PurchaseReturn)
		{
			DeleteIQ(pU_PurchaseReturn, Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction);
		}


		/// <summary>
		/// Deletes the Quamelor.Entities.PU_PurchaseReturn collection.
		/// </summary>
		/// <param name="pU_PurchaseReturnCollection">Collection to delete</param>
		public virtual void Delete(List<PU_PurchaseReturn> pU_PurchaseReturnCollection)
		{
			DeleteIQ(new Collection<PU_PurchaseReturn>(pU_PurchaseReturnCollection), Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes the Quamelor.Entities.PU_PurchaseReturn objects matching a condition.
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
