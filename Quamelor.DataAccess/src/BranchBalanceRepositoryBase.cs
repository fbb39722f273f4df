/*
 * Reads and writes BranchBalance rows through the generic Repository base, keyed by branch,
 * company, currency and fiscal year. Keyed lookups build condition text of Column = value terms
 * joined with And, and send it through Find to FindIQ. Insert and Update set each entity's
 * EntityState and then call the same SaveIQ, and Delete calls DeleteIQ. All seven write methods
 * pass the shared TransactionManager.Transaction, which CommitChanges commits, so it belongs after
 * the writes that used it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

using Microsoft.Practices.EnterpriseLibrary;
using Microsoft.Practices.EnterpriseLibrary.Data;

using Quamelor.Entities;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// BranchBalanceRepositoryBase.
	/// </summary>
	public abstract class BranchBalanceRepositoryBase : Repository<BranchBalance>, IBranchBalanceRepository
	{
		#region CTOR

		/// <summary>
		/// Takes the database and connection from TransactionManager, the same static source the
		/// write methods use for their transaction.
		/// </summary>
		public BranchBalanceRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{}
		
		/// <summary>
		/// The given database and connection go to the base repository, but Insert, Update and
		/// Delete still pass TransactionManager.Transaction, not a transaction tied to this
		/// connection.
		/// </summary>
		public BranchBalanceRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{}
		#endregion

		#region GetAll...

		public virtual List<BranchBalance> GetAll(params string[] attachedProperties)
		{
			return new List<BranchBalance> (GetAllIQ(attachedProperties));
		}

		#endregion

		#region GetById...
		/// <summary>
		/// A record is returned only when the four-part key matches exactly one row; with no match,
		/// or with two rows sharing the key (Count 2), the result is null rather than an arbitrary
		/// pick.
		/// </summary>
		public virtual BranchBalance GetById (Int32 branchId, Int32 companyId, Int32 currencyId, Int32 fiscalYearId, params string[] attachedProperties)
		{
			List<BranchBalance> branchBalanceList = this.Find("BranchId = " + branchId.ToString().GetWhereValue() + " And CompanyId = " + companyId.ToString().GetWhereValue() + " And CurrencyId = " + currencyId.ToString().GetWhereValue() + " And FiscalYearId = " + fiscalYearId.ToString().GetWhereValue(), attachedProperties);
			if (branchBalanceList.Count == 1)
				return branchBalanceList[0];
			return null;
		}

		#endregion

		#region GetByBranch
		/// <summary>
		/// Parameters come company first, then branch, the reverse of the first two key parts in
		/// GetById; rows for all currencies and fiscal years of that branch are returned.
		/// </summary>
		public List<BranchBalance> GetByBranch(Int32 companyId, Int32 branchId, params string[] attachedProperties)
        {
		    return Find(" CompanyId = " + companyId.ToString().GetWhereValue() + " And  BranchId = " + branchId.ToString().GetWhereValue(), attachedProperties);
        }

		#endregion

		#region GetByCompany
		public List<BranchBalance> GetByCompany(Int32 companyId, params string[] attachedProperties)
        {
		    return Find(" CompanyId = " + companyId.ToString().GetWhereValue(), attachedProperties);
        }

		#endregion

		#region GetByCurrency
		public List<BranchBalance> GetByCurrency(Int32 currencyId, params string[] attachedProperties)
        {
		    return Find(" CurrencyId = " + currencyId.ToString().GetWhereValue(), attachedProperties);
        }

		#endregion

		#region GetByFiscalYear
		public List<BranchBalance> GetByFiscalYear(Int32 fiscalYearId, params string[] attachedProperties)
        {
		    return Find(" FiscalYearId = " + fiscalYearId.ToString().GetWhereValue(), attachedProperties);
        }

		#endregion

		#region Find
		/// <summary>
		/// A null condition becomes an empty string before reaching FindIQ, and the results are
		/// copied into a new List.
		/// </summary>
		public virtual List<BranchBalance> Find(string conditionString, params string[] attachedProperties)
		{
			if (conditionString == null)
				conditionString = string.Empty;
		
			return new List<BranchBalance> (FindIQ(conditionString, attachedProperties));
		}

		/// <summary>
		/// Same null handling as Find, but yields only the count from FindCountIQ.
		/// </summary>
		public virtual Int32 FindCount(string conditionString)
		{
			if (conditionString == null)
				conditionString = string.Empty;
		
			return this.FindCountIQ(conditionString);
		}
		#endregion

		#region Insert...

		/// <summary>
		/// SaveIQ is shared with Update; the EntityState assigned just before it is the only thing
		/// that differs between the two.
		/// </summary>
		public virtual void Insert (BranchBalance branchBalance, params string[] attachedProperties)
		{
			branchBalance.EntityState = EntityState.Added;
			SaveIQ(branchBalance, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Every item is marked Added before the single SaveIQ call, which gets the list wrapped in
		/// a Collection.
		/// </summary>
		public virtual void Insert (List<BranchBalance> branchBalanceList, params string[] attachedProperties)
		{
			foreach (BranchBalance branchBalance in branchBalanceList)
				branchBalance.EntityState = EntityState.Added;
			SaveIQ(new Collection<BranchBalance>(branchBalanceList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion

		#region Update...

		public virtual void Update (BranchBalance branchBalance, params string[] attachedProperties)
		{
			branchBalance.EntityState = EntityState.Modified;
			SaveIQ(branchBalance, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Same pattern as the list Insert, with each item marked Modified instead.
		/// </summary>
		public virtual void Update (List<BranchBalance> branchBalanceList, params string[] attachedProperties)
		{
			foreach (BranchBalance branchBalance in branchBalanceList)
				branchBalance.EntityState = EntityState.Modified;
			SaveIQ(new Collection<BranchBalance>(branchBalanceList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion

		#region Delete (Methods)

		public virtual void Delete(BranchBalance branchBalance)
		{
			DeleteIQ(branchBalance, TransactionManager.Transaction);
		}

		public virtual void Delete(List<BranchBalance> branchBalanceCollection)
		{
			DeleteIQ(new Collection<BranchBalance>(branchBalanceCollection), TransactionManager.Transaction);
		}

        /// <summary>
        /// Takes a condition in the same Column = value form that Find uses and passes it to
        /// DeleteIQ with the shared transaction.
        /// </summary>
        public virtual void Delete(string conditionString)
        {
        	DeleteIQ(conditionString, TransactionManager.Transaction);
        }
		#endregion

        /// <summary>
        /// Any exception from Commit is passed on to the caller, so a failed commit is reported.
        /// </summary>
        public virtual void CommitChanges()
        {
        	// Commits TransactionManager.Transaction, the one every write method here passes.
        	try
            {
                TransactionManager.Transaction.Commit();
            }
            catch { throw; }
        }
	}
}
