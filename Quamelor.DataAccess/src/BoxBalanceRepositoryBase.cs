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
	/// A Data Access Base class for handling 'BoxBalance' entities in the database.
	/// </summary>
	/// <exception cref="KeyNotFoundException">Thrown when misusing the Resource classes.</exception>
	/// <exception cref="ArgumentNullException">Following the .Net Coding Guidlines standards for a constructor.</exception>
	public abstract class BoxBalanceRepositoryBase : Repository<BoxBalance>, IBoxBalanceRepository
	{
		/// <summary>
		/// Binds to the shared TransactionManager database and connection, so every repository
		/// built this way works on the same connection whose transaction CommitChanges commits.
		/// </summary>
		public BoxBalanceRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}

		/// <summary>
		/// Uses the given database and connection for reads, while Insert, Update and Delete still
		/// pass TransactionManager.Transaction.
		/// </summary>
		public BoxBalanceRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{
		}


		/// <summary>
		/// Gets all BoxBalances
		/// </summary>
		/// <returns>List of BoxBalance</returns>
		public virtual List<BoxBalance> GetAll(params string[] attachedProperties)
		{
			// Results are copied into a new List, so changing the returned list never touches
			// anything GetAllIQ holds.
			var boxBalances = new List<BoxBalance>();
			boxBalances.AddRange(GetAllIQ(attachedProperties));

			return boxBalances;
		}


		/// <summary>
		/// Gets a BoxBalance
		/// </summary>
		/// <returns>BoxBalance</returns>
		public virtual BoxBalance GetById(int boxId, int companyId, int currencyId, int fiscalYearId, params string[] attachedProperties)
		{
			// A balance is keyed by box, company, currency and fiscal year together, so all four
			// must match. Each value is formatted through GetWhereValue before it is joined into
			// the condition.
			List<BoxBalance> boxBalances = Find("BoxId = " + SculptureHelpers.GetWhereValue(boxId.ToString()) + " And CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()) + " And FiscalYearId = " + SculptureHelpers.GetWhereValue(fiscalYearId.ToString()), attachedProperties);
			// Only exactly one match is returned. Zero matches, or several rows sharing the key,
			// both give null.
			if (boxBalances.Count == 1)
				return boxBalances[0];
			return null;
		}

		/// <summary>
		/// Gets the BoxBalances of a box
		/// </summary>
		/// <returns>List of BoxBalance</returns>
		public List<BoxBalance> GetByBox(int companyId, int boxId, params string[] attachedProperties)
		{
			// A box is identified within a company, so both ids are required here.
			return Find( " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  BoxId = " + SculptureHelpers.GetWhereValue(boxId.ToString()), attachedProperties);
		}

		/// <summary>
		/// Gets the BoxBalances of a currency
		/// </summary>
		/// <returns>List of BoxBalance</returns>
		public List<BoxBalance> GetByCurrency(int currencyId, params string[] attachedProperties)
		{
			return Find( " CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()), attachedProperties);
		}

		/// <summary>
		/// Gets the BoxBalances of a fiscal year
		/// </summary>
		/// <returns>List of BoxBalance</returns>
		public List<BoxBalance> GetByFiscalYear(int fiscalYearId, params string[] attachedProperties)
		{
			return Find( " FiscalYearId = " + SculptureHelpers.GetWhereValue(fiscalYearId.ToString()), attachedProperties);
		}

		/// <summary>
		/// Finds one or more BoxBalances by the specified condition.
		/// </summary>
		/// <returns>List of BoxBalance</returns>
		/// <exception cref="SqlException">Thrown when error occurs while interacting with sql objects.</exception>
		/// <exception cref="ArgumentException">Thrown when the sql statement is empty.</exception>
		/// <exception cref="KeyNotFoundException">Thrown when dealing with unknown operators or property names.</exception>
		/// <exception cref="ArgumentNullException">Thrown when falling to fill up mandatory properties.</exception>
		public virtual List<BoxBalance> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition is passed on as an empty string, never as null.
			if (conditionString == null)
				conditionString = string.Empty;
			var boxBalances = new List<BoxBalance>();
			boxBalances.AddRange(FindIQ(conditionString, attachedProperties));

			return boxBalances;
		}

		/// <summary>
		/// Finds the count of the BoxBalances
		/// </summary>
		/// <returns>count of BoxBalance</returns>
		public virtual int FindCount(string conditionString)
		{
			if (conditionString == null)
				conditionString = string.Empty;
			return FindCountIQ(conditionString);
		}

		/// <summary>
		/// Inserts a new BoxBalance
		/// </summary>
		/// <param name="boxBalance">BoxBalance</param>
		public virtual void Insert(BoxBalance boxBalance, params string[] attachedProperties)
		{
			// The state is overwritten to New whatever it was before, so this call always saves as
			// an insert.
			boxBalance.EntityState = EntityState.New;
			SaveIQ( boxBalance, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Inserts a new BoxBalance List.
		/// </summary>
		/// <param name="boxBalanceList">boxBalance list to be inserted</param>
		public virtual void Insert(List<BoxBalance> boxBalanceList, params string[] attachedProperties)
		{
			// Every item is marked before the single SaveIQ call, so the whole list is saved in
			// one pass under the shared transaction.
			foreach (BoxBalance item in boxBalanceList)
			{
				item.EntityState = EntityState.New;
			}
			// SaveIQ takes a Collection, so the list is wrapped rather than passed directly.
			SaveIQ(new  System.Collections.ObjectModel.Collection<BoxBalance>(boxBalanceList), TransactionManager.Transaction, attachedProperties);

		}

		/// <summary>
		/// Updates an existing BoxBalance
		/// </summary>
		/// <param name="boxBalance">BoxBalance</param>
		public virtual void Update(BoxBalance boxBalance, params string[] attachedProperties)
		{
			// The state is forced to Modified, so the entity is saved as an update even if it was
			// loaded or created as new.
			boxBalance.EntityState = EntityState.Modified;
			SaveIQ(boxBalance, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Updates a BoxBalance List
		/// </summary>
		/// <param name="boxBalanceList">boxBalance list to be updated</param>
		public virtual void Update(List<BoxBalance> boxBalanceList, params string[] attachedProperties)
		{
			foreach (BoxBalance item in boxBalanceList)
			{
				item.EntityState = EntityState.Modified;
			}
			SaveIQ(new System.Collections.ObjectModel.Collection<BoxBalance>(boxBalanceList), TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Deletes a BoxBalance
		/// </summary>
		/// <param name="boxBalance">BoxBalance</param>
		public virtual void Delete(BoxBalance boxBalance)
		{
			// The delete runs inside the shared transaction and only becomes permanent after
			// CommitChanges.
			DeleteIQ(boxBalance,TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes BoxBalance List
		/// </summary>
		/// <param name="boxBalanceCollection">Strongly Typed Collection of BoxBalanceList </param>
		public virtual void Delete(List<BoxBalance> boxBalanceCollection)
		{
			DeleteIQ(new System.Collections.ObjectModel.Collection<BoxBalance>(boxBalanceCollection), TransactionManager.Transaction);
		}

		/// <summary>
		/// Deletes one or more BoxBalances by a specified criteria
		/// </summary>
		/// <param name="conditionString">a sql where clause with only the search criteria- without 'Where'</param>
		public virtual void Delete(string conditionString)
		{
			// The condition is a bare criteria string without the word WHERE.
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}

		/// <summary>
		/// Commits the shared TransactionManager transaction, which ends the pending changes of
		/// every repository using it, not only this one.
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
