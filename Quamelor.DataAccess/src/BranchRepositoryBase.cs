/*
 * Reads and writes Branch rows through the generic Repository base, where a row is identified by a
 * branch id within a company. Lookups become condition strings passed to Find, which normalises a
 * null condition and copies the FindIQ result into a List. Writes set each entity's EntityState
 * and then hand it to SaveIQ or DeleteIQ along with the shared TransactionManager.Transaction.
 * Nothing is committed until CommitChanges runs. BranchRepository adds only constructors.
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
	/// Provides base methods for the Branch repository.
	/// </summary>
	public abstract class BranchRepositoryBase : Repository<Branch>, IBranchRepository
	{
		/// <summary>
		/// Initial data access object for Branch
		/// </summary>
		public BranchRepositoryBase()
			: base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}

		/// <summary>
		/// Initializes an instance of the BranchRepository class based on database and connection.
		/// </summary>
		/// <param name="dataBase">The database.</param>
		/// <param name="connection">The Connection.</param>
		public BranchRepositoryBase(Database dataBase, System.Data.Common.DbConnection connection)
			: base(dataBase, connection, "Quamelor.DataAccess")
		{
		}

		#region Methods

		#region GetAll

		public virtual List<Branch> GetAll(params string[] attachedProperties)
		{
			// Returns a fresh List built from GetAllIQ, so changing the list does not affect the
			// repository.
			return new List<Branch>(this.GetAllIQ(attachedProperties));
		}

		#endregion

		#region Get By Methods

		public virtual Branch GetById(int branchId, int companyId, params string[] attachedProperties)
		{
			// For branchId 4 and companyId 2 the condition is "BranchId = " + GetWhereValue("4") +
			// " And CompanyId = " + GetWhereValue("2"). A branch id is matched only within its
			// company.
			List<Branch> branchList = this.Find("BranchId = " + SculptureHelpers.GetWhereValue(branchId.ToString()) + "" + " And CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + "", attachedProperties);
			// Returns an entity only when exactly one row matches. Both no match and several
			// matches give null.
			if (branchList.Count == 1)
			{
				return branchList[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// This method is not virtual, and it filters on CompanyId alone, so it returns every
		/// branch that Find yields for that company.
		/// </summary>
		public List<Branch> GetByCompany(int companyId, params string[] attachedProperties)
		{
			return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		#endregion

		#region Find Methods

		public virtual List<Branch> Find(string conditionString, params string[] attachedProperties)
		{
			// Turns null into an empty string before FindIQ sees it.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}

			return new List<Branch>(this.FindIQ(conditionString, attachedProperties));
		}

		public virtual int FindCount(string conditionString)
		{
			// Uses the same null handling as Find, then returns FindCountIQ's count.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}

			return this.FindCountIQ(conditionString);
		}

		#endregion

		#region Insert

		public virtual void Insert(Branch branch, params string[] attachedProperties)
		{
			// Marking the branch Added before SaveIQ is what makes this an insert and not an
			// update, because the SaveIQ call is otherwise identical. A null branch throws on this
			// line.
			branch.EntityState = EntityState.Added;
			this.SaveIQ(branch, TransactionManager.Transaction, attachedProperties);
		}

         public virtual void Insert(List<Branch> branchList, params string[] attachedProperties)
        {
            // Marks every branch Added, then saves them all in one SaveIQ call. An empty list
            // still makes that call, and a null list throws here.
            foreach (Branch branch in branchList)
            {
                branch.EntityState = EntityState.Added;
            }

            // The Collection<T> wraps branchList without copying, so the states set above are the
            // ones SaveIQ reads.
            this.SaveIQ(new System.Collections.ObjectModel.Collection<Branch>(branchList), TransactionManager.Transaction, attachedProperties);
        }

		#endregion

		#region Update

		public virtual void Update(Branch branch, params string[] attachedProperties)
		{
			// The state is set to Changed, and the write then waits in the shared transaction for
			// CommitChanges.
			branch.EntityState = EntityState.Changed;
			this.SaveIQ(branch, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Update(List<Branch> branchList, params string[] attachedProperties)
        {
            foreach (Branch branch in branchList)
            {
                branch.EntityState = EntityState.Changed;
            }

            this.SaveIQ(new System.Collections.ObjectModel.Collection<Branch>(branchList), TransactionManager.Transaction, attachedProperties);
		}

		#endregion

		#region Delete

		public virtual void Delete(Branch branch)
		{
			this.DeleteIQ(branch, TransactionManager.Transaction);
		}

		public virtual void Delete(List<Branch> branchCollection)
		{
			// The list is wrapped as a Collection<T> for the collection overload of DeleteIQ,
			// inside the same transaction as every other write.
			this.DeleteIQ(new System.Collections.ObjectModel.Collection<Branch>(branchCollection), TransactionManager.Transaction);
		}

		public virtual void Delete(string conditionString)
		{
			// Unlike Find, this passes the condition on without turning null into an empty string.
			this.DeleteIQ(conditionString, TransactionManager.Transaction);
		}

		#endregion

		#region Commit Changes

		/// <summary>
		/// Commits the shared transaction that holds every pending write from this class. Any
		/// exception is rethrown as is.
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

	#region BranchRepository

	/// <summary>
	/// Provides a strong-typed repository for Branch
	/// </summary>
	public class BranchRepository : BranchRepositoryBase
	{
		/// <summary>
		/// Initializes an instance of the BranchRepository class.
		/// </summary>
		public BranchRepository()
		{
		}

		/// <summary>
		/// Initializes an instance of the BranchRepository class based on database and connection.
		/// </summary>
		/// <param name="dataBase">The database.</param>
		/// <param name="connection">The Connection.</param>
		public BranchRepository(Database dataBase, System.Data.Common.DbConnection connection)
			: base(dataBase, connection)
		{
		}
	}

	#endregion
#pragma warning restore
}
