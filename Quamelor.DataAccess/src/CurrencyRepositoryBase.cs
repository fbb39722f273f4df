/*
 * Gives typed, list-based access to Currency rows on top of the generic Repository base by
 * forwarding each call to GetAllIQ, FindIQ, FindCountIQ, SaveIQ or DeleteIQ. Lookups build a text
 * condition such as "CurrencyId = ..." and send it through Find, which copies the base result into
 * a List. Writes first set each entity's EntityState to Added or Changed and then pass it to
 * SaveIQ together with TransactionManager.Transaction; deletes pass that same transaction.
 * CommitChanges commits that transaction, so it belongs after the write calls whose work should be
 * kept.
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
	// A CurrencyRepositoryBase class is data access layer for Currency table
	// that provides all the methods like Get, Find, Insert, Update, Delete.
	// </summary>
	public abstract class CurrencyRepositoryBase : Repository<EntitiesNameSpace.Currency>, 
		ICurrencyRepository
	{
		#region Constructors
		/// <summary>
		/// Takes both the database and the connection from TransactionManager, the same source that
		/// the write methods use for their transaction.
		/// </summary>
		public CurrencyRepositoryBase(): base(TransactionManager.Database, TransactionManager.Connection, 
			"Quamelor.DataAccess")
		{
		}
		
		/// <summary>
		/// Uses the caller's database and connection, but writes and CommitChanges still go through
		/// TransactionManager.Transaction.
		/// </summary>
		public CurrencyRepositoryBase(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, 
			 DbConnection connection): base(dataBase, connection, 
			"Quamelor.DataAccess")
		{
		}
		#endregion
		
		

		#region Get methods

		public virtual List<EntitiesNameSpace.Currency> GetAll(
			params string[] attachedProperties)
		{
			// Copies the base result into a new List that belongs to the caller.
			return new List<EntitiesNameSpace.Currency>(GetAllIQ(attachedProperties));
		}

		public virtual EntitiesNameSpace.Currency GetById(int currencyId, params string[] attachedProperties)
		{
			// Goes through Find, so a lookup by id follows the same path as any other condition;
			// for example, id 7 gives "CurrencyId = " followed by whatever GetWhereValue returns
			// for "7".
			List<EntitiesNameSpace.Currency> currencys = Find("CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()), attachedProperties);
			// Exactly one match is required; no match, or two rows with the same id, both give
			// null.
			if (currencys.Count == 1)
			{
				return currencys[0];
			}
			return null;
		}

		#endregion

		#region Find method

		public virtual List<EntitiesNameSpace.Currency> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition becomes an empty string, so FindIQ never receives null.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			return new List<EntitiesNameSpace.Currency>(FindIQ(conditionString, attachedProperties));
		}

		public virtual int FindCount(string conditionString)
		{ 
			// The same null-to-empty rule as Find, so a count and a list built from the same
			// condition agree.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}	
			return FindCountIQ(conditionString);
		}
		#endregion

		#region Insert method
		
		public virtual void Insert(EntitiesNameSpace.Currency currency, params string[] attachedProperties)
		{
			// The state is set on the caller's own object before saving, so a null currency throws
			// here before SaveIQ runs.
			currency.EntityState = EntityState.Added;
			SaveIQ(currency, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Insert(List<EntitiesNameSpace.Currency> currencyList, params string[] attachedProperties)
		{
			// Every item is marked Added before the single SaveIQ call; an empty list still
			// reaches SaveIQ as an empty collection, and a null list throws in the foreach.
			foreach(EntitiesNameSpace.Currency currency in currencyList)
			{
				currency.EntityState = EntityState.Added;
			}
			SaveIQ(new Collection<EntitiesNameSpace.Currency>(currencyList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion
		
		
		#region Update methods

		public virtual void Update(EntitiesNameSpace.Currency currency, params string[] attachedProperties)
		{
			// Marking the entity Changed, rather than Added, is what tells SaveIQ to treat it as
			// an update.
			currency.EntityState = EntityState.Changed;
			SaveIQ(currency, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Update(List<EntitiesNameSpace.Currency> currencyList, params string[] attachedProperties)
		{
			foreach(EntitiesNameSpace.Currency  currency in currencyList)
			{
				currency.EntityState = EntityState.Changed;
			}
			SaveIQ(new Collection<EntitiesNameSpace.Currency>(currencyList), TransactionManager.Transaction, attachedProperties);
		}

		#endregion

		#region Delete methods

		public virtual void Delete(EntitiesNameSpace.Currency currency)
		{
			DeleteIQ(currency, TransactionManager.Transaction);
		}

		public virtual void Delete(List<EntitiesNameSpace.Currency> currencyCollection)
		{
			DeleteIQ(new Collection<EntitiesNameSpace.Currency>(currencyCollection), TransactionManager.Transaction);
		}

		public virtual void Delete(string conditionString)
		{
			// Unlike Find, a null condition is not replaced here; it goes to DeleteIQ as given.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		
		#endregion		
		
		#region Commiting Changes

		/// <summary>
		/// Commits the shared transaction; any exception is passed on to the caller.
		/// </summary>
		public virtual void CommitChanges()
		{
			try
			{
				// Commits the same transaction object that the Insert, Update and Delete methods
				// passed down.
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
