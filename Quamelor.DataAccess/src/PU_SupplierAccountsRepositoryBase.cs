/*
 * Provides typed access to PU_SupplierAccounts rows over the generic Repository base. The rows are
 * keyed by CompanyId and SupplierId. Most lookups pair one credit column (account, activity,
 * branch, cost center, analysis or project) with CompanyId. Each condition string is built from
 * column names and values passed through SculptureHelpers.GetWhereValue, then run through Find and
 * FindIQ. Writes set EntityState before calling SaveIQ, and deletes call DeleteIQ, each passing
 * whatever TransactionManager.Transaction holds at call time. CommitChanges then commits that same
 * transaction property.
 */
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// Abstract, so it is created through subclasses such as PU_SupplierAccountsRepository.
	/// </summary>
	public abstract class PU_SupplierAccountsRepositoryBase : Repository<PU_SupplierAccounts>, IPU_SupplierAccountsRepository
	{
		/// <summary>
		/// Takes the database and connection from the static TransactionManager, so they are shared
		/// with any other repository built the same way.
		/// </summary>
		public PU_SupplierAccountsRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}

		/// <summary>
		/// Accepts an explicit database and connection but passes the same constant third argument
		/// as the default constructor.
		/// </summary>
		public PU_SupplierAccountsRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{
		}

		#region Methods

		#region SelectAll
				/// <summary>
		/// Gets all Quamelor.Entities.PU_SupplierAccounts objects.
		/// </summary>
		/// <returns>A collection of Quamelor.Entities.PU_SupplierAccounts objects</returns>
		public virtual List<PU_SupplierAccounts> GetAll(params string[] attachedProperties)
		{
			// Copying into a new List gives the caller its own list, independent of the sequence
			// GetAllIQ returned.
			return new List<PU_SupplierAccounts>(GetAllIQ(attachedProperties));
		}


		#endregion
		#region GetByPrimaryKey
		
		/// <summary>
		/// Gets Quamelor.Entities.PU_SupplierAccounts object by primary key collection.
		/// </summary>
		/// <param name="companyId">companyId</param>
		/// <param name="supplierId">supplierId</param>

		/// <returns>A Unique Quamelor.Entities.PU_SupplierAccounts object</returns>
		public virtual PU_SupplierAccounts GetById(int companyId, int supplierId, params string[] attachedProperties)
		{
			// The condition covers both key columns; for example companyId 2 and supplierId 15
			// reach GetWhereValue as the texts "2" and "15".
			List<PU_SupplierAccounts> results = Find(
				 @"CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) +
				 @" And SupplierId = " + SculptureHelpers.GetWhereValue(supplierId.ToString()) +$"", attachedProperties);
			
			// A single match is returned, while no match or several matches give null.
			return (results.Count == 1) ? results[0] : null;
		}

		#endregion
		#region GetByAccount

		/// <summary>
		/// Argument order is account first, then company, which is the reverse of GetById.
		/// creditAccountId is a string and must not be null, because ToString is called on it.
		/// </summary>
		public List<PU_SupplierAccounts> GetByAccount(string creditAccountId, int companyId, params string[] attachedProperties)
		{
			List<PU_SupplierAccounts> results = Find(
							@" CreditAccountId = " + SculptureHelpers.GetWhereValue(creditAccountId.ToString()) +
							@" And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
			return results;
		}
		#endregion
		#region GetByActivity

		/// <summary>
		/// Matches rows whose credit activity equals creditActivityId within one company.
		/// </summary>
		public List<PU_SupplierAccounts> GetByActivity(int creditActivityId, int companyId, params string[] attachedProperties)
		{
			List<PU_SupplierAccounts> results = Find(
							@" CreditActivityId = " + SculptureHelpers.GetWhereValue(creditActivityId.ToString()) +
							@" And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
			return results;
		}
		#endregion
		#region GetByBranch

		/// <summary>
		/// Matches rows whose credit branch equals creditBranchId within one company.
		/// </summary>
		public List<PU_SupplierAccounts> GetByBranch(int creditBranchId, int companyId, params string[] attachedProperties)
		{
			List<PU_SupplierAccounts> results = Find(
							@" CreditBranchId = " + SculptureHelpers.GetWhereValue(creditBranchId.ToString()) +
							@" And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
			return results;
		}
		#endregion
		#region GetByCostCenter

		/// <summary>
		/// Matches rows whose credit cost center equals creditCostCenterId within one company.
		/// </summary>
		public List<PU_SupplierAccounts> GetByCostCenter(int creditCostCenterId, int companyId, params string[] attachedProperties)
		{
			List<PU_SupplierAccounts> results = Find(
							@" CreditCostCenterId = " + SculptureHelpers.GetWhereValue(creditCostCenterId.ToString()) +
							@" And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
			return results;
		}
		#endregion
		#region GetByFirstAnalysis

		/// <summary>
		/// Matches rows whose first credit analysis equals creditFirstAnalysisId within one
		/// company.
		/// </summary>
		public List<PU_SupplierAccounts> GetByFirstAnalysis(int creditFirstAnalysisId, int companyId, params string[] attachedProperties)
		{
			List<PU_SupplierAccounts> results = Find(
							@" CreditFirstAnalysisId = " + SculptureHelpers.GetWhereValue(creditFirstAnalysisId.ToString()) +
							@" And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
			return results;
		}
		#endregion
		#region GetByProject

		/// <summary>
		/// Matches rows whose credit project equals creditProjectId within one company.
		/// </summary>
		public List<PU_SupplierAccounts> GetByProject(int creditProjectId, int companyId, params string[] attachedProperties)
		{
			List<PU_SupplierAccounts> results = Find(
							@" CreditProjectId = " + SculptureHelpers.GetWhereValue(creditProjectId.ToString()) +
							@" And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
			return results;
		}
		#endregion
		#region GetByPU_Supplier

		/// <summary>
		/// Tests the same two columns as GetById but returns the whole list. A caller gets every
		/// match, or an empty list, instead of null.
		/// </summary>
		public List<PU_SupplierAccounts> GetByPU_Supplier(int companyId, int supplierId, params string[] attachedProperties)
		{
			List<PU_SupplierAccounts> results = Find(
							@" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) +
							@" And  SupplierId = " + SculptureHelpers.GetWhereValue(supplierId.ToString()), attachedProperties);
			return results;
		}
		#endregion
		#region GetBySecondAnalysis

		/// <summary>
		/// Matches rows whose second credit analysis equals creditSecondAnalysisId within one
		/// company.
		/// </summary>
		public List<PU_SupplierAccounts> GetBySecondAnalysis(int creditSecondAnalysisId, int companyId, params string[] attachedProperties)
		{
			List<PU_SupplierAccounts> results = Find(
							@" CreditSecondAnalysisId = " + SculptureHelpers.GetWhereValue(creditSecondAnalysisId.ToString()) +
							@" And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
			return results;
		}
		#endregion
			
		#region Find
		
		/// <summary>
		/// Finds Quamelor.Entities.PU_SupplierAccounts objects based on certain condition.
		/// </summary>
		/// <param name="conditionString">Condition of find operation.</param>
		/// <returns>A collection of Quamelor.Entities.PU_SupplierAccounts objects</returns>
		public virtual List<PU_SupplierAccounts> Find(string conditionString, params string [] attachedProperties)
		{
			// A null condition is replaced by an empty string before FindIQ is called. Every GetBy
			// method goes through this virtual method, so overriding it changes all of them.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			// The FindIQ result is copied into a new List for the caller.
			return new  List<PU_SupplierAccounts>(FindIQ(conditionString, attachedProperties));
		}
		#endregion
		#region FindCount
		/// <summary>
		/// Returns FindCountIQ's count for the condition string.
		/// </summary>
		public virtual int FindCount(string conditionString)
		{
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			// The base call is made explicitly, after the same null-to-empty step as Find.
			return base.FindCountIQ(conditionString);
		}
		#endregion
		#region Insert Methods
		/// <summary>
		/// Inserts a Quamelor.Entities.PU_SupplierAccounts object.
		/// </summary>
		/// <param name="pU_SupplierAccounts">Entity to insert</param>

		public virtual void Insert(PU_SupplierAccounts pU_SupplierAccounts, params string [] attachedProperties)
		{
			// The Added state is the only thing that separates this call from the single Update,
			// which passes Modified to the same SaveIQ.
			pU_SupplierAccounts.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			// The transaction is read from TransactionManager at call time, and CommitChanges
			// commits that same property.
			SaveIQ(pU_SupplierAccounts, Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction, attachedProperties);
		}
		
		/// <summary>
		/// Inserts a list of Quamelor.Entities.PU_SupplierAccounts objects.
		/// </summary>
		/// <param name="pU_SupplierAccountsList">List to insert</param>
		public virtual void Insert(List<PU_SupplierAccounts> pU_SupplierAccountsList, params string [] attachedProperties)
		{
			// A null list throws before anything is saved. An empty list still reaches SaveIQ as
			// an empty collection.
			foreach (PU_SupplierAccounts pU_SupplierAccounts in pU_SupplierAccountsList)
			{
				pU_SupplierAccounts.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			}
			
			// The Collection wraps the caller's list without copying it, so SaveIQ receives the
			// same entities that were just marked.
			SaveIQ(new Collection<PU_SupplierAccounts>(pU_SupplierAccountsList), Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction, attachedProperties);
		}
		#endregion Insert Methods
		#region Update

		/// <summary>
		/// Updates a Quamelor.Entities.PU_SupplierAccounts object.
		/// </summary>
		/// <param name="pU_SupplierAccounts">Entity to update</param>
		public virtual void Update(PU_SupplierAccounts pU_SupplierAccounts, params string [] attachedProperties)
		{
			// Modified is set before the call, because SaveIQ gets no other indication of the
			// operation.
			pU_SupplierAccounts.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
			// Uses the same shared transaction as Insert and Delete.
			SaveIQ(pU_SupplierAccounts, Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Update(List<PU_SupplierAccounts> pU_SupplierAccountsList, params string [] attachedProperties)
		{
			// Each element's state is overwritten with Modified, even if it was Added before.
			foreach (PU_SupplierAccounts pU_SupplierAccounts in pU_SupplierAccountsList)
			{
				pU_SupplierAccounts.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
			}
			
			// All elements go to SaveIQ together in one call.
			SaveIQ(new Collection<PU_SupplierAccounts>(pU_SupplierAccountsList), Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction, attachedProperties);
		}

		#endregion
		#region Delete

		/// <summary>
		/// Deletes the Quamelor.Entities.PU_SupplierAccounts object.
		/// </summary>
		/// <param name="pU_SupplierAccounts">Entity to delete</param>
		public virtual void Delete(PU_SupplierAccounts pU_SupplierAccounts)
		{
			// EntityState is not changed here; DeleteIQ receives the entity and the shared
			// transaction directly.
			DeleteIQ(pU_SupplierAccounts, Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction);
		}


		/// <summary>
		/// Deletes the Quamelor.Entities.PU_SupplierAccounts collection.
		/// </summary>
		/// <param name="pU_SupplierAccountsCollection">Collection to delete</param>
		public virtual void Delete(List<PU_SupplierAccounts> pU_SupplierAccountsCollection)
		{
			// The list is wrapped without copying, for the DeleteIQ overload that takes many
			// entities.
			DeleteIQ(new Collection<PU_SupplierAccounts>(pU_SupplierAccountsCollection), Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes the Quamelor.Entities.PU_SupplierAccounts objects matching a condition.
		/// </summary>
		/// <param name="conditionString">Condition of delete</param>
		public virtual void Delete(string conditionString)
		{
			// The condition is passed on as given, without the null-to-empty step that Find and
			// FindCount apply.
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
				// A bare throw keeps the original exception's stack trace.
				throw;
			}
		}

		#endregion
	}
}
