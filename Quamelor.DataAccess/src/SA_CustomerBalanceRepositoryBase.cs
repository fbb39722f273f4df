using Quamelor.Entities;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// A Data Access Base class for handling 'SA_CustomerBalance' entities in the database.
	/// </summary>
	/// <exception cref="KeyNotFoundException">Thrown when misusing the Resource classes.</exception>
	/// <exception cref="ArgumentNullException">Following the .Net Coding Guidlines standards for a constructor.</exception>
	public abstract class SA_CustomerBalanceRepositoryBase : Repository<SA_CustomerBalance>, ISA_CustomerBalanceRepository
	{
		/// <summary>
		/// Binds to the shared TransactionManager database and connection, so inserts, updates and
		/// deletes join the transaction committed by CommitChanges.
		/// </summary>
		public SA_CustomerBalanceRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}

		/// <summary>
		/// Reads use the given database and connection, while writes still use
		/// TransactionManager.Transaction.
		/// </summary>
		public SA_CustomerBalanceRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{
		}


		/// <summary>
		/// Gets all SA_CustomerBalances
		/// </summary>
		/// <returns>List of SA_CustomerBalance</returns>
		public virtual List<SA_CustomerBalance> GetAll(params string[] attachedProperties)
		{
			// Copies the results into a new List for the caller.
			var sA_CustomerBalances = new List<SA_CustomerBalance>();
			sA_CustomerBalances.AddRange(GetAllIQ(attachedProperties));

			return sA_CustomerBalances;
		}


		/// <summary>
		/// Gets a SA_CustomerBalance
		/// </summary>
		/// <returns>SA_CustomerBalance</returns>
		public virtual SA_CustomerBalance GetById(int companyId, int currencyId, int customerId, int fiscalYearId, params string[] attachedProperties)
		{
			// A customer balance is keyed by company, currency, customer and fiscal year together,
			// and all four must match. Each value goes through GetWhereValue before being joined
			// into the condition.
			List<SA_CustomerBalance> sA_CustomerBalances = Find("CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()) + " And CustomerId = " + SculptureHelpers.GetWhereValue(customerId.ToString()) + " And FiscalYearId = " + SculptureHelpers.GetWhereValue(fiscalYearId.ToString()), attachedProperties);
			// Exactly one row is required. No match, or several rows sharing the key, both return
			// null.
			if (sA_CustomerBalances.Count == 1)
				return sA_CustomerBalances[0];
			return null;
		}

		/// <summary>
		/// Gets the SA_CustomerBalances of a currency
		/// </summary>
		/// <returns>List of SA_CustomerBalance</returns>
		public List<SA_CustomerBalance> GetByCurrency(int currencyId, params string[] attachedProperties)
		{
			return Find(" CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()), attachedProperties);
		}

		/// <summary>
		/// Gets the SA_CustomerBalances of a fiscal year
		/// </summary>
		/// <returns>List of SA_CustomerBalance</returns>
		public List<SA_CustomerBalance> GetByFiscalYear(int fiscalYearId, params string[] attachedProperties)
		{
			return Find(" FiscalYearId = " + SculptureHelpers.GetWhereValue(fiscalYearId.ToString()), attachedProperties);
		}

		/// <summary>
		/// Gets the SA_CustomerBalances of a customer
		/// </summary>
		/// <returns>List of SA_CustomerBalance</returns>
		public List<SA_CustomerBalance> GetBySA_Customer(int companyId, int customerId, params string[] attachedProperties)
		{
			// A customer is identified within a company, so both ids are filtered together.
			return Find( " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  CustomerId = " + SculptureHelpers.GetWhereValue(customerId.ToString()), attachedProperties);
		}

		/// <summary>
		/// Finds one or more SA_CustomerBalances by the specified condition.
		/// </summary>
		/// <returns>List of SA_CustomerBalance</returns>
		/// <exception cref="SqlException">Thrown when error occurs while interacting with sql objects.</exception>
		/// <exception cref="ArgumentException">Thrown when the sql statement is empty.</exception>
		/// <exception cref="KeyNotFoundException">Thrown when dealing with unknown operators or property names.</exception>
		/// <exception cref="ArgumentNullException">Thrown when falling to fill up mandatory properties.</exception>
		public virtual List<SA_CustomerBalance> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition is passed on as an empty string.
			if (conditionString == null)
				conditionString = string.Empty;
			var sA_CustomerBalances = new List<SA_CustomerBalance>();
			sA_CustomerBalances.AddRange(FindIQ(conditionString, attachedProperties));

			return sA_CustomerBalances;
		}

		/// <summary>
		/// Finds the count of the SA_CustomerBalances
		/// </summary>
		/// <returns>count of SA_CustomerBalance</returns>
		public virtual int FindCount(string conditionString)
		{
			if (conditionString == null)
				conditionString = string.Empty;
			return FindCountIQ(conditionString);
		}

		/// <summary>
		/// Inserts a new SA_CustomerBalance
		/// </summary>
		/// <param name="sA_CustomerBalance">SA_CustomerBalance</param>
		public virtual void Insert(SA_CustomerBalance sA_CustomerBalance, params string[] attachedProperties)
		{
			// The state is forced to New regardless of its previous value, so the save is an
			// insert.
			sA_CustomerBalance.EntityState = EntityState.New;
			SaveIQ( sA_CustomerBalance, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Inserts a new SA_CustomerBalance List.
		/// </summary>
		/// <param name="sA_CustomerBalanceList">sA_CustomerBalance list to be inserted</param>
		public virtual void Insert(List<SA_CustomerBalance> sA_CustomerBalanceList, params string[] attachedProperties)
		{
			// All items are marked New first, then saved in one SaveIQ call on a Collection
			// wrapping the list.
			foreach (SA_CustomerBalance item in sA_CustomerBalanceList)
			{
				item.EntityState = EntityState.New;
			}
			SaveIQ(new  System.Collections.ObjectModel.Collection<SA_CustomerBalance>(sA_CustomerBalanceList), TransactionManager.Transaction, attachedProperties);

		}

		/// <summary>
		/// Updates an existing SA_CustomerBalance
		/// </summary>
		/// <param name="sA_CustomerBalance">SA_CustomerBalance</param>
		public virtual void Update(SA_CustomerBalance sA_CustomerBalance, params string[] attachedProperties)
		{
			// The state is forced to Modified, so the save is an update.
			sA_CustomerBalance.EntityState = EntityState.Modified;
			SaveIQ(sA_CustomerBalance, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Updates a SA_CustomerBalance List
		/// </summary>
		/// <param name="sA_CustomerBalanceList">sA_CustomerBalance list to be updated</param>
		public virtual void Update(List<SA_CustomerBalance> sA_CustomerBalanceList, params string[] attachedProperties)
		{
			foreach (SA_CustomerBalance item in sA_CustomerBalanceList)
			{
				item.EntityState = EntityState.Modified;
			}
			SaveIQ(new System.Collections.ObjectModel.Collection<SA_CustomerBalance>(sA_CustomerBalanceList), TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Deletes a SA_CustomerBalance
		/// </summary>
		/// <param name="sA_CustomerBalance">SA_CustomerBalance</param>
		public virtual void Delete(SA_CustomerBalance sA_CustomerBalance)
		{
			// The delete stays pending in the shared transaction until CommitChanges.
			DeleteIQ(sA_CustomerBalance,TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes SA_CustomerBalance List
		/// </summary>
		/// <param name="sA_CustomerBalanceCollection">Strongly Typed Collection of SA_CustomerBalanceList </param>
		public virtual void Delete(List<SA_CustomerBalance> sA_CustomerBalanceCollection)
		{
			DeleteIQ(new System.Collections.ObjectModel.Collection<SA_CustomerBalance>(sA_CustomerBalanceCollection), TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes one or more SA_CustomerBalances by a specified criteria
		/// </summary>
		/// <param name="conditionString">a sql where clause with only the search criteria- without 'Where'</param>
		public virtual void Delete(string conditionString)
		{
			// The criteria string must not include the WHERE keyword.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}

		/// <summary>
		/// Commits the shared transaction, affecting every repository bound to TransactionManager,
		/// not only customer balances.
		/// </summary>
		public virtual void CommitChanges()
		{
			try
			{
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
		}
	}
}
