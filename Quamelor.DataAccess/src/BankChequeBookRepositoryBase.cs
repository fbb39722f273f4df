/*
 * Reads and writes BankChequeBook rows through the generic Repository base, where a row is keyed
 * by bank, book and company together. Each lookup builds a condition string and hands it to Find,
 * which copies the FindIQ result into a List. GetById and GetByBank both sit on top of Find. Every
 * insert, update and delete runs inside the shared TransactionManager.Transaction, whichever
 * constructor was used, and CommitChanges is the only method here that commits it.
 * BankChequeBookRepository adds only constructors, so it is the concrete type to create.
 */
using System.Collections.Generic;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;

namespace Quamelor.DataAccess
{
#pragma warning disable

	/// <summary>
	/// Provides base methods for the BankChequeBook repository.
	/// </summary>
	public abstract class BankChequeBookRepositoryBase : Repository<BankChequeBook>, IBankChequeBookRepository
	{
		/// <summary>
		/// Initial data access object for BankChequeBook
		/// </summary>
		public BankChequeBookRepositoryBase()
			: base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}

		/// <summary>
		/// Initializes an instance of the BankChequeBookRepository class based on database and connection.
		/// </summary>
		/// <param name="dataBase">The database.</param>
		/// <param name="connection">The Connection.</param>
		public BankChequeBookRepositoryBase(Database dataBase, System.Data.Common.DbConnection connection)
			: base(dataBase, connection, "Quamelor.DataAccess")
		{
		}

		#region Methods

		#region GetAll

		/// <summary>
		/// Copies whatever GetAllIQ yields into a new List, so the caller owns the returned list.
		/// attachedProperties is passed through unchanged.
		/// </summary>
		public virtual List<BankChequeBook> GetAll(params string[] attachedProperties)
		{
			return new List<BankChequeBook>(this.GetAllIQ(attachedProperties));
		}

		#endregion

		#region Get By Methods

		public virtual BankChequeBook GetById(int bankId, int bookId, int companyId, params string[] attachedProperties)
		{
			// Builds a three-part condition. For bankId 3, bookId 7 and companyId 1 it is "BankId
			// = " + GetWhereValue("3") + " And BookId = " + GetWhereValue("7") + " And CompanyId =
			// " + GetWhereValue("1"). The empty "" pieces add nothing.
			List<BankChequeBook> bankChequeBookList = this.Find("BankId = " + SculptureHelpers.GetWhereValue(bankId.ToString()) + "" + " And BookId = " + SculptureHelpers.GetWhereValue(bookId.ToString()) + "" + " And CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + "", attachedProperties);
			// Only an exact single match is returned. Zero rows and more than one row both give
			// null, so a caller cannot tell a missing book from an ambiguous key.
			if (bankChequeBookList.Count == 1)
			{
				return bankChequeBookList[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Unlike its neighbours this method is not virtual, so a subclass can change its result
		/// only by overriding Find. The filter puts CompanyId before BankId.
		/// </summary>
		public List<BankChequeBook> GetByBank(int companyId, int bankId, params string[] attachedProperties)
		{
			return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) +" And  BankId = " + SculptureHelpers.GetWhereValue(bankId.ToString()), attachedProperties);
		}

		#endregion

		#region Find Methods

		public virtual List<BankChequeBook> Find(string conditionString, params string[] attachedProperties)
		{
			// Null becomes an empty string so FindIQ never receives null.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}

			return new List<BankChequeBook>(this.FindIQ(conditionString, attachedProperties));
		}

		public virtual int FindCount(string conditionString)
		{
			// Applies the same null-to-empty step as Find, then returns FindCountIQ's count for
			// the condition.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}

			return this.FindCountIQ(conditionString);
		}

		#endregion

		#region Insert

		public virtual void Insert(BankChequeBook bankChequeBook, params string[] attachedProperties)
		{
			// Setting the state to Added is the only thing that separates Insert from Update,
			// because both make the same SaveIQ call. A null entity throws here before anything is
			// saved.
			bankChequeBook.EntityState = EntityState.Added;
			this.SaveIQ(bankChequeBook, TransactionManager.Transaction, attachedProperties);
		}

         public virtual void Insert(List<BankChequeBook> bankChequeBookList, params string[] attachedProperties)
        {
            // Each item is marked Added before a single SaveIQ call. An empty list still reaches
            // SaveIQ as an empty collection, while a null list throws in the loop.
            foreach (BankChequeBook bankChequeBook in bankChequeBookList)
            {
                bankChequeBook.EntityState = EntityState.Added;
            }

            // Collection<T> wraps the list instead of copying it, so SaveIQ sees the same entities
            // whose state was just set.
            this.SaveIQ(new System.Collections.ObjectModel.Collection<BankChequeBook>(bankChequeBookList), TransactionManager.Transaction, attachedProperties);
        }

		#endregion

		#region Update

		public virtual void Update(BankChequeBook bankChequeBook, params string[] attachedProperties)
		{
			// Changed is the only difference from Insert. The write joins the shared transaction
			// and stays uncommitted until CommitChanges.
			bankChequeBook.EntityState = EntityState.Changed;
			this.SaveIQ(bankChequeBook, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Update(List<BankChequeBook> bankChequeBookList, params string[] attachedProperties)
        {
            foreach (BankChequeBook bankChequeBook in bankChequeBookList)
            {
                bankChequeBook.EntityState = EntityState.Changed;
            }

            this.SaveIQ(new System.Collections.ObjectModel.Collection<BankChequeBook>(bankChequeBookList), TransactionManager.Transaction, attachedProperties);
		}

		#endregion

		#region Delete

		public virtual void Delete(BankChequeBook bankChequeBook)
		{
			// Deletes use the same shared transaction as saves, so one CommitChanges call commits
			// a mix of inserts, updates and deletes together.
			this.DeleteIQ(bankChequeBook, TransactionManager.Transaction);
		}

		public virtual void Delete(List<BankChequeBook> bankChequeBookCollection)
		{
			this.DeleteIQ(new System.Collections.ObjectModel.Collection<BankChequeBook>(bankChequeBookCollection), TransactionManager.Transaction);
		}

		public virtual void Delete(string conditionString)
		{
			// The condition is passed as given, without the null-to-empty step that Find and
			// FindCount apply.
			this.DeleteIQ(conditionString, TransactionManager.Transaction);
		}

		#endregion

		#region Commit Changes

		/// <summary>
		/// Commits TransactionManager.Transaction, the transaction that every write in this class
		/// used. The catch rethrows with the original stack, so a failed commit reaches the caller
		/// unchanged.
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

		#endregion

		#endregion
	}

	#region BankChequeBookRepository

	/// <summary>
	/// Provides a strong-typed repository for BankChequeBook
	/// </summary>
	public class BankChequeBookRepository : BankChequeBookRepositoryBase
	{
		/// <summary>
		/// Initializes an instance of the BankChequeBookRepository class.
		/// </summary>
		public BankChequeBookRepository()
		{
		}

		/// <summary>
		/// Initializes an instance of the BankChequeBookRepository class based on database and connection.
		/// </summary>
		/// <param name="dataBase">The database.</param>
		/// <param name="connection">The Connection.</param>
		public BankChequeBookRepository(Database dataBase, System.Data.Common.DbConnection connection)
			: base(dataBase, connection)
		{
		}
	}

	#endregion
#pragma warning restore
}
