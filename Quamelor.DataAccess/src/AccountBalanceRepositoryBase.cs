/*
 * Provides typed access to AccountBalance rows on top of the generic Repository base. Every read
 * builds a condition string from column names, with each value turned into text by ToString and
 * passed through SculptureHelpers.GetWhereValue. Every read then goes through Find into FindIQ.
 * Insert and Update first set each entity's EntityState to Added or Modified and then call SaveIQ,
 * while the Delete overloads call DeleteIQ. Each of these writes passes whatever the static
 * TransactionManager.Transaction holds at call time, and CommitChanges commits that same property.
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
	/// Being abstract, it is created through subclasses such as AccountBalanceRepository, which
	/// supply the public constructors.
	/// </summary>
	public abstract class AccountBalanceRepositoryBase : Repository<AccountBalance>, IAccountBalanceRepository
	{
		/// <summary>
		/// Takes Database and Connection from the static TransactionManager, so every repository
		/// built this way shares them.
		/// </summary>
		public AccountBalanceRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}

		/// <summary>
		/// For callers that supply their own database and connection; the third base argument is
		/// the same constant string the default constructor passes.
		/// </summary>
		public AccountBalanceRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{
		}

		#region Methods

		#region SelectAll
				/// <summary>
		/// Gets all Quamelor.Entities.AccountBalance objects.
		/// </summary>
		/// <returns>A collection of Quamelor.Entities.AccountBalance objects</returns>
		public virtual List<AccountBalance> GetAll(params string[] attachedProperties)
		{
			// Copying the GetAllIQ sequence into a new List gives the caller a list of its own
			// that it can modify.
			return new List<AccountBalance>(GetAllIQ(attachedProperties));
		}


		#endregion
		#region GetByPrimaryKey
		
		/// <summary>
		/// Gets Quamelor.Entities.AccountBalance object by primary key collection.
		/// </summary>
		/// <param name="accountId">accountId</param>
		/// <param name="companyId">companyId</param>
		/// <param name="currencyId">currencyId</param>
		/// <param name="fiscalYearId">fiscalYearId</param>

		/// <returns>A Unique Quamelor.Entities.AccountBalance object</returns>
		public virtual AccountBalance GetById(string accountId, int companyId, int currencyId, int fiscalYearId, params string[] attachedProperties)
		{
			// Joins the four key columns with And; for example companyId 3 reaches GetWhereValue
			// as the text "3". accountId must not be null, because ToString is called on it, and
			// the trailing empty interpolated string adds nothing.
			List<AccountBalance> results = Find(
				 @"AccountId = " + SculptureHelpers.GetWhereValue(accountId.ToString()) +
				 @" And CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) +
				 @" And CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()) +
				 @" And FiscalYearId = " + SculptureHelpers.GetWhereValue(fiscalYearId.ToString()) +$"", attachedProperties);
			
			// A row is returned only when exactly one matched. Zero matches and more than one
			// match both give null, so a caller cannot tell the two cases apart.
			return (results.Count == 1) ? results[0] : null;
		}

		#endregion
		#region GetByAccount

		/// <summary>
		/// Matches one account within one company across all currencies and fiscal years. When
		/// nothing matches, the result is the list Find builds, which is empty rather than null.
		/// </summary>
		public List<AccountBalance> GetByAccount(int companyId, string accountId, params string[] attachedProperties)
		{
			List<AccountBalance> results = Find(
							@" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) +
							@" And  AccountId = " + SculptureHelpers.GetWhereValue(accountId.ToString()), attachedProperties);
			return results;
		}
		#endregion
		#region GetByCompany

		/// <summary>
		/// Like the other GetBy methods this one is not virtual but calls the virtual Find, so an
		/// override of Find also changes its results.
		/// </summary>
		public List<AccountBalance> GetByCompany(int companyId, params string[] attachedProperties)
		{
			List<AccountBalance> results = Find(
							@" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
			return results;
		}
		#endregion
		#region GetByCurrency

		/// <summary>
		/// Filters on CurrencyId alone, across every company.
		/// </summary>
		public List<AccountBalance> GetByCurrency(int currencyId, params string[] attachedProperties)
		{
			List<AccountBalance> results = Find(
							@" CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()), attachedProperties);
			return results;
		}
		#endregion
		#region GetByFiscalYear

		/// <summary>
		/// Filters on FiscalYearId alone, across every company and currency.
		/// </summary>
		public List<AccountBalance> GetByFiscalYear(int fiscalYearId, params string[] attachedProperties)
		{
			List<AccountBalance> results = Find(
							@" FiscalYearId = " + SculptureHelpers.GetWhereValue(fiscalYearId.ToString()), attachedProperties);
			return results;
		}
		#endregion
			
		#region Find
		
		/// <summary>
		/// Finds Quamelor.Entities.AccountBalance objects based on certain condition.
		/// </summary>
		/// <param name="conditionString">Condition of find operation.</param>
		/// <returns>A collection of Quamelor.Entities.AccountBalance objects</returns>
		public virtual List<AccountBalance> Find(string conditionString, params string [] attachedProperties)
		{
			// A null condition becomes an empty string before it reaches FindIQ. What an empty
			// condition selects is up to the base class.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			return new  List<AccountBalance>(FindIQ(conditionString, attachedProperties));
		}
		#endregion
		#region FindCount
		/// <summary>
		/// Returns FindCountIQ's count for the condition and applies the same null-to-empty rule as
		/// Find.
		/// </summary>
		public virtual int FindCount(string conditionString)
		{
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			return base.FindCountIQ(conditionString);
		}
		#endregion
		#region Insert Methods
		/// <summary>
		/// Inserts a Quamelor.Entities.AccountBalance object.
		/// </summary>
		/// <param name="accountBalance">Entity to insert</param>

		public virtual void Insert(AccountBalance accountBalance, params string [] attachedProperties)
		{
			// SaveIQ gets no other hint of the operation: the single Update makes the identical
			// call with Modified, so this state is the only difference between the two.
			accountBalance.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			// Uses the shared transaction of the moment, which CommitChanges later commits.
			SaveIQ(accountBalance, Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction, attachedProperties);
		}
		
		/// <summary>
		/// Inserts a list of Quamelor.Entities.AccountBalance objects.
		/// </summary>
		/// <param name="accountBalanceList">List to insert</param>
		public virtual void Insert(List<AccountBalance> accountBalanceList, params string [] attachedProperties)
		{
			// A null list throws here before anything is saved. An empty list reaches SaveIQ as an
			// empty collection.
			foreach (AccountBalance accountBalance in accountBalanceList)
			{
				accountBalance.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
			}
			
			// Collection<T> wraps the list instead of copying it, so SaveIQ sees the same objects
			// whose states were just set.
			SaveIQ(new Collection<AccountBalance>(accountBalanceList), Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction, attachedProperties);
		}
		#endregion Insert Methods
		#region Update

		/// <summary>
		/// Updates a Quamelor.Entities.AccountBalance object.
		/// </summary>
		/// <param name="accountBalance">Entity to update</param>
		public virtual void Update(AccountBalance accountBalance, params string [] attachedProperties)
		{
			// This is the same SaveIQ call as the single Insert; only the Modified state differs.
			accountBalance.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
			SaveIQ(accountBalance, Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Update(List<AccountBalance> accountBalanceList, params string [] attachedProperties)
		{
			// Each element is marked Modified, overwriting any earlier Added state, before the
			// whole list goes to a single SaveIQ call.
			foreach (AccountBalance accountBalance in accountBalanceList)
			{
				accountBalance.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Modified;
			}
			
			// The list is wrapped, not copied, so SaveIQ works on the caller's own entity objects.
			SaveIQ(new Collection<AccountBalance>(accountBalanceList), Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction, attachedProperties);
		}

		#endregion
		#region Delete

		/// <summary>
		/// Deletes the Quamelor.Entities.AccountBalance object.
		/// </summary>
		/// <param name="accountBalance">Entity to delete</param>
		public virtual void Delete(AccountBalance accountBalance)
		{
			// EntityState is left as it is here; the entity and the shared transaction go straight
			// to DeleteIQ.
			DeleteIQ(accountBalance, Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction);
		}


		/// <summary>
		/// Deletes the Quamelor.Entities.AccountBalance collection.
		/// </summary>
		/// <param name="accountBalanceCollection">Collection to delete</param>
		public virtual void Delete(List<AccountBalance> accountBalanceCollection)
		{
			// The list is wrapped rather than copied, for the DeleteIQ overload that takes many
			// entities.
			DeleteIQ(new Collection<AccountBalance>(accountBalanceCollection), Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes the Quamelor.Entities.AccountBalance objects matching a condition.
		/// </summary>
		/// <param name="conditionString">Condition of delete</param>
		public virtual void Delete(string conditionString)
		{
			// The condition goes to DeleteIQ exactly as given, without the null-to-empty step that
			// Find applies.
			DeleteIQ(conditionString, Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction);
		}
		#endregion

		/// <summary>
		/// Commits TransactionManager.Transaction, the same static property that every Insert,
		/// Update and Delete here passes to the base.
		/// </summary>
		public virtual void CommitChanges()
		{
			try
			{
				// Any exception raised by Commit is passed on to the caller, so a failed commit is
				// reported.
				Dawliasoft.Sculpture.DAAB.Repository.TransactionManager.Transaction.Commit();
			}
			catch
			{
				// A bare throw rethrows the original exception with its stack trace unchanged.
				throw;
			}
		}

		#endregion
	}
}
