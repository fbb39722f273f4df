/*
 * Handles SA_CustomerAccounts rows through the generic Repository base. A row is keyed by company
 * and customer together. The lookup methods build text conditions that pair a debit-side column,
 * or the customer, with CompanyId, and all of them run through the virtual Find, which wraps
 * FindIQ. Inserts and updates stamp EntityState on each entity before SaveIQ, and every write
 * passes TransactionManager.Transaction. CommitChanges commits that transaction, so callers make
 * their writes first and then commit.
 */
#region Using system library
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;
#endregion
#region Using Sculpture library
using Dawliasoft.Sculpture.DAAB.Repository;
using Dawliasoft.Sculpture.DAAB.Entities;
#endregion
#region Using Enterprise data library
using Microsoft.Practices.EnterpriseLibrary.Data;
#endregion
#region Using Quamelor group libraries
using EntitiesNameSpace = Quamelor.Entities;
using DataAccessNameSpace = Quamelor.DataAccess ;
#endregion

namespace Quamelor.DataAccess
{
	// <summary>
	// A SA_CustomerAccountsRepositoryBase class is data access layer for SA_CustomerAccounts table
	// that provides all the methods like Get, Find, Insert, Update, Delete.
	// </summary>
	public abstract class SA_CustomerAccountsRepositoryBase : Repository<EntitiesNameSpace.SA_CustomerAccounts>, 
		ISA_CustomerAccountsRepository
	{
		#region Constructors
		/// <summary>
		/// This form takes its database and connection from TransactionManager, which also supplies
		/// the transaction used by every write.
		/// </summary>
		public SA_CustomerAccountsRepositoryBase(): base(TransactionManager.Database, TransactionManager.Connection, 
			"Quamelor.DataAccess")
		{
		}
		
		/// <summary>
		/// The caller's database and connection go to the base, while writes keep using
		/// TransactionManager.Transaction.
		/// </summary>
		public SA_CustomerAccountsRepositoryBase(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, 
			 DbConnection connection): base(dataBase, connection, 
			"Quamelor.DataAccess")
		{
		}
		#endregion
		
		

		#region Get methods

		public virtual List<EntitiesNameSpace.SA_CustomerAccounts> GetAll(
			params string[] attachedProperties)
		{
			// Copies the base result into a new List owned by the caller.
			return new List<EntitiesNameSpace.SA_CustomerAccounts>(GetAllIQ(attachedProperties));
		}

		public virtual EntitiesNameSpace.SA_CustomerAccounts GetById(int companyId, int customerId, params string[] attachedProperties)
		{
			// The key has two parts; for company 1 and customer 5 the condition is "CompanyId = "
			// plus GetWhereValue of "1", then " And CustomerId = " plus GetWhereValue of "5".
			List<EntitiesNameSpace.SA_CustomerAccounts> sa_customeraccountss = Find(
				"CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And CustomerId = " + SculptureHelpers.GetWhereValue(customerId.ToString()), attachedProperties);
			// Only a single match returns an entity; no match, or more than one row for the pair,
			// returns null.
			if (sa_customeraccountss.Count == 1)
			{
				return sa_customeraccountss[0];
			}
			return null;
		}

		public List<EntitiesNameSpace.SA_CustomerAccounts> GetByAccount(string debitAccountId, int companyId, params string[] attachedProperties)
		{
			// debitAccountId is a string and must not be null, since ToString is called on it; the
			// result is every row for that account within the company.
			return Find(" DebitAccountId = " + SculptureHelpers.GetWhereValue(debitAccountId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		public List<EntitiesNameSpace.SA_CustomerAccounts> GetByActivity(int debitActivityId, int companyId, params string[] attachedProperties)
		{
			// Like the other debit lookups, it limits rows to one company, so the same activity id
			// in another company is not returned.
			return Find(" DebitActivityId = " + SculptureHelpers.GetWhereValue(debitActivityId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		public List<EntitiesNameSpace.SA_CustomerAccounts> GetByBranch(int debitBranchId, int companyId, params string[] attachedProperties)
		{
			// Returns all matching rows, and an empty list when none match.
			return Find(" DebitBranchId = " + SculptureHelpers.GetWhereValue(debitBranchId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		public List<EntitiesNameSpace.SA_CustomerAccounts> GetByCostCenter(int debitCostCenterId, int companyId, params string[] attachedProperties)
		{
			// Builds "DebitCostCenterId = ... And CompanyId = ..." and hands it to Find.
			return Find(" DebitCostCenterId = " + SculptureHelpers.GetWhereValue(debitCostCenterId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		public List<EntitiesNameSpace.SA_CustomerAccounts> GetByFirstAnalysis(int debitFirstAnalysisId, int companyId, params string[] attachedProperties)
		{
			// Same pattern: the analysis id and the company id are both required to match.
			return Find(" DebitFirstAnalysisId = " + SculptureHelpers.GetWhereValue(debitFirstAnalysisId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		public List<EntitiesNameSpace.SA_CustomerAccounts> GetByProject(int debitProjectId, int companyId, params string[] attachedProperties)
		{
			// Not virtual itself, but it goes through the virtual Find, so an override of Find
			// changes this lookup as well.
			return Find(" DebitProjectId = " + SculptureHelpers.GetWhereValue(debitProjectId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		public List<EntitiesNameSpace.SA_CustomerAccounts> GetBySA_Customer(int companyId, int customerId, params string[] attachedProperties)
		{
			// Uses the same condition as GetById but returns every match, so an empty list or a
			// list of several rows can come back where GetById would give null.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  CustomerId = " + SculptureHelpers.GetWhereValue(customerId.ToString()), attachedProperties);
		}

		public List<EntitiesNameSpace.SA_CustomerAccounts> GetBySecondAnalysis(int debitSecondAnalysisId, int companyId, params string[] attachedProperties)
		{
			// Same pairing of a debit-side id with CompanyId as the lookups above.
			return Find(" DebitSecondAnalysisId = " + SculptureHelpers.GetWhereValue(debitSecondAnalysisId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		#endregion

		#region Find method

		public virtual List<EntitiesNameSpace.SA_CustomerAccounts> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition is replaced with an empty string before it reaches FindIQ.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			return new List<EntitiesNameSpace.SA_CustomerAccounts>(FindIQ(conditionString, attachedProperties));
		}

		public virtual int FindCount(string conditionString)
		{ 
			// Handles null the same way as Find, so a count matches the list for the same
			// condition.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}	
			return FindCountIQ(conditionString);
		}
		#endregion

		#region Insert method
		
		public virtual void Insert(EntitiesNameSpace.SA_CustomerAccounts sA_CustomerAccounts, params string[] attachedProperties)
		{
			// Sets the state on the caller's object, so a null argument throws here before SaveIQ
			// runs.
			sA_CustomerAccounts.EntityState = EntityState.Added;
			SaveIQ(sA_CustomerAccounts, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Insert(List<EntitiesNameSpace.SA_CustomerAccounts> sA_CustomerAccountsList, params string[] attachedProperties)
		{
			// Marks every item Added before one batched SaveIQ call; a null list throws, and an
			// empty list is still passed on as an empty Collection.
			foreach(EntitiesNameSpace.SA_CustomerAccounts sA_CustomerAccounts in sA_CustomerAccountsList)
			{
				sA_CustomerAccounts.EntityState = EntityState.Added;
			}
			SaveIQ(new Collection<EntitiesNameSpace.SA_CustomerAccounts>(sA_CustomerAccountsList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion
		
		
		#region Update methods

		public virtual void Update(EntitiesNameSpace.SA_CustomerAccounts sA_CustomerAccounts, params string[] attachedProperties)
		{
			// Setting Changed instead of Added is what makes this an update, since Insert calls
			// the same SaveIQ.
			sA_CustomerAccounts.EntityState = EntityState.Changed;
			SaveIQ(sA_CustomerAccounts, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Update(List<EntitiesNameSpace.SA_CustomerAccounts> sA_CustomerAccountsList, params string[] attachedProperties)
		{
			// The whole list is marked Changed before the batch is saved.
			foreach(EntitiesNameSpace.SA_CustomerAccounts  sA_CustomerAccounts in sA_CustomerAccountsList)
			{
				sA_CustomerAccounts.EntityState = EntityState.Changed;
			}
			SaveIQ(new Collection<EntitiesNameSpace.SA_CustomerAccounts>(sA_CustomerAccountsList), TransactionManager.Transaction, attachedProperties);
		}

		#endregion

		#region Delete methods

		public virtual void Delete(EntitiesNameSpace.SA_CustomerAccounts sA_CustomerAccounts)
		{
			DeleteIQ(sA_CustomerAccounts, TransactionManager.Transaction);
		}

		public virtual void Delete(List<EntitiesNameSpace.SA_CustomerAccounts> sA_CustomerAccountsCollection)
		{
			DeleteIQ(new Collection<EntitiesNameSpace.SA_CustomerAccounts>(sA_CustomerAccountsCollection), TransactionManager.Transaction);
		}

		public virtual void Delete(string conditionString)
		{
			// A null condition is passed to DeleteIQ as it is; only Find and FindCount replace
			// null with an empty string.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		
		#endregion		
		
		#region Commiting Changes

		/// <summary>
		/// Call this after the Insert, Update or Delete calls whose work should be kept, because
		/// each of them passes TransactionManager.Transaction.
		/// </summary>
		public virtual void CommitChanges()
		{
			// Any exception from Commit is passed on to the caller, so the caller knows that the
			// commit failed.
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
	} // end Repository
} // end namespace
