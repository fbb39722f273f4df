/*
 * Reads and writes FA_Transaction rows through the generic Repository base. A row is keyed by
 * TransactionId alone and can be filtered by many linked columns. Each GetBy method builds a
 * condition string and calls Find, which replaces a null condition with an empty string and copies
 * the FindIQ result into a List. Nearly every filter pairs CompanyId with one other column, while
 * GetByCurrency filters on CurrencyId alone. Insert, Update and Delete set EntityState and pass
 * the entity with TransactionManager.Transaction to SaveIQ or DeleteIQ, and nothing is committed
 * until CommitChanges commits that shared transaction.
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
	/// Provides base methods for the FA_Transaction repository.
	/// </summary>
	public abstract class FA_TransactionRepositoryBase : Repository<FA_Transaction>, IFA_TransactionRepository
	{
		/// <summary>
		/// Initial data access object for FA_Transaction
		/// </summary>
		public FA_TransactionRepositoryBase()
			: base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}

		/// <summary>
		/// Initializes an instance of the FA_TransactionRepository class based on database and connection.
		/// </summary>
		/// <param name="dataBase">The database.</param>
		/// <param name="connection">The Connection.</param>
		public FA_TransactionRepositoryBase(Database dataBase, System.Data.Common.DbConnection connection)
			: base(dataBase, connection, "Quamelor.DataAccess")
		{
		}

		#region Methods

		#region GetAll

		public virtual List<FA_Transaction> GetAll(params string[] attachedProperties)
		{
			// Copies the GetAllIQ result into a new List owned by the caller.
			return new List<FA_Transaction>(this.GetAllIQ(attachedProperties));
		}

		#endregion

		#region Get By Methods

		public virtual FA_Transaction GetById(int transactionId, params string[] attachedProperties)
		{
			// Keyed by TransactionId alone with no company part. For transactionId 15 the
			// condition is "TransactionId = " + GetWhereValue("15").
			List<FA_Transaction> fA_TransactionList = this.Find("TransactionId = " + SculptureHelpers.GetWhereValue(transactionId.ToString()), attachedProperties);
			// An exact single match is returned, and zero or several matches give null.
			if (fA_TransactionList.Count == 1)
			{
				return fA_TransactionList[0];
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// transactionAccountId is a string, so calling ToString on a null account id throws before
		/// Find is reached.
		/// </summary>
		public List<FA_Transaction> GetByAccount(int companyId, string transactionAccountId, params string[] attachedProperties)
		{
			return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) +" And  TransactionAccountId = " + SculptureHelpers.GetWhereValue(transactionAccountId.ToString()), attachedProperties);
		}

		/// <summary>
		/// For a null transactionActivityId, the int? ToString call yields an empty string, and
		/// that empty string is what GetWhereValue receives. The same applies to the other nullable
		/// filters below.
		/// </summary>
		public List<FA_Transaction> GetByActivity(int companyId, int? transactionActivityId, params string[] attachedProperties)
		{
			return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) +" And  TransactionActivityId = " + SculptureHelpers.GetWhereValue(transactionActivityId.ToString()), attachedProperties);
		}

		/// <summary>
		/// Filters on CompanyId and TransactionBranchId, and like the other GetBy methods it is not
		/// virtual, so overriding Find is the only way to change it.
		/// </summary>
		public List<FA_Transaction> GetByBranch(int companyId, int? transactionBranchId, params string[] attachedProperties)
		{
			return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) +" And  TransactionBranchId = " + SculptureHelpers.GetWhereValue(transactionBranchId.ToString()), attachedProperties);
		}

		/// <summary>
		/// Filters on CompanyId alone and returns every transaction that Find yields for that
		/// company.
		/// </summary>
		public List<FA_Transaction> GetByCompany(int companyId, params string[] attachedProperties)
		{
			return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}

		/// <summary>
		/// Matches CompanyId and TransactionCostCenterId. A null cost center follows the same
		/// empty-string path described for GetByActivity.
		/// </summary>
		public List<FA_Transaction> GetByCostCenter(int companyId, int? transactionCostCenterId, params string[] attachedProperties)
		{
			return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) +" And  TransactionCostCenterId = " + SculptureHelpers.GetWhereValue(transactionCostCenterId.ToString()), attachedProperties);
		}

		/// <summary>
		/// The only lookup here without a CompanyId term, so it matches the currency across every
		/// company.
		/// </summary>
		public List<FA_Transaction> GetByCurrency(int currencyId, params string[] attachedProperties)
		{
			return this.Find(" CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()), attachedProperties);
		}

		/// <summary>
		/// fixedAssetId is a string, so passing null throws at ToString. Otherwise the condition
		/// pairs CompanyId with FixedAssetId.
		/// </summary>
		public List<FA_Transaction> GetByFA_FixedAsset(int companyId, string fixedAssetId, params string[] attachedProperties)
		{
			return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) +" And  FixedAssetId = " + SculptureHelpers.GetWhereValue(fixedAssetId.ToString()), attachedProperties);
		}

		/// <summary>
		/// Pairs CompanyId with TransactionFirstAnalysisId. GetBySecondAnalysis does the same with
		/// the second analysis column.
		/// </summary>
		public List<FA_Transaction> GetByFirstAnalysis(int companyId, int? transactionFirstAnalysisId, params string[] attachedProperties)
		{
			return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) +" And  TransactionFirstAnalysisId = " + SculptureHelpers.GetWhereValue(transactionFirstAnalysisId.ToString()), attachedProperties);
		}

		/// <summary>
		/// Pairs CompanyId with TransactionProjectId, using the same nullable handling as the other
		/// int? filters.
		/// </summary>
		public List<FA_Transaction> GetByProject(int companyId, int? transactionProjectId, params string[] attachedProperties)
		{
			return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) +" And  TransactionProjectId = " + SculptureHelpers.GetWhereValue(transactionProjectId.ToString()), attachedProperties);
		}

		public List<FA_Transaction> GetBySecondAnalysis(int companyId, int? transactionSecondAnalysisId, params string[] attachedProperties)
		{
			return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) +" And  TransactionSecondAnalysisId = " + SculptureHelpers.GetWhereValue(transactionSecondAnalysisId.ToString()), attachedProperties);
		}

		#endregion

		#region Find Methods

		public virtual List<FA_Transaction> Find(string conditionString, params string[] attachedProperties)
		{
			// Guarantees that FindIQ gets a string, never null.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}

			return new List<FA_Transaction>(this.FindIQ(conditionString, attachedProperties));
		}

		public virtual int FindCount(string conditionString)
		{
			// Applies the same null-to-empty rule, then returns FindCountIQ's count.
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}

			return this.FindCountIQ(conditionString);
		}

		#endregion

		#region Insert

		public virtual void Insert(FA_Transaction fA_Transaction, params string[] attachedProperties)
		{
			// The Added state is the only thing that makes this call differ from Update's SaveIQ
			// call. A null transaction throws here.
			fA_Transaction.EntityState = EntityState.Added;
			this.SaveIQ(fA_Transaction, TransactionManager.Transaction, attachedProperties);
		}

         public virtual void Insert(List<FA_Transaction> fA_TransactionList, params string[] attachedProperties)
        {
            // Sets Added on every item and then makes one SaveIQ call for all of them. An empty
            // list still calls SaveIQ, and a null list throws in the loop.
            foreach (FA_Transaction fA_Transaction in fA_TransactionList)
            {
                fA_Transaction.EntityState = EntityState.Added;
            }

            // Collection<T> wraps the list without copying, so SaveIQ sees the entities marked
            // above.
            this.SaveIQ(new System.Collections.ObjectModel.Collection<FA_Transaction>(fA_TransactionList), TransactionManager.Transaction, attachedProperties);
        }

		#endregion

		#region Update

		public virtual void Update(FA_Transaction fA_Transaction, params string[] attachedProperties)
		{
			// Marks the transaction Changed, and the write then waits in the shared transaction
			// until CommitChanges.
			fA_Transaction.EntityState = EntityState.Changed;
			this.SaveIQ(fA_Transaction, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Update(List<FA_Transaction> fA_TransactionList, params string[] attachedProperties)
        {
            // Every item is set to Changed before the single SaveIQ call on the wrapped list.
            foreach (FA_Transaction fA_Transaction in fA_TransactionList)
            {
                fA_Transaction.EntityState = EntityState.Changed;
            }

            this.SaveIQ(new System.Collections.ObjectModel.Collection<FA_Transaction>(fA_TransactionList), TransactionManager.Transaction, attachedProperties);
		}

		#endregion

		#region Delete

		public virtual void Delete(FA_Transaction fA_Transaction)
		{
			// Runs in the same TransactionManager.Transaction as saves, so one commit covers both
			// kinds of write.
			this.DeleteIQ(fA_Transaction, TransactionManager.Transaction);
		}

		public virtual void Delete(List<FA_Transaction> fA_TransactionCollection)
		{
			this.DeleteIQ(new System.Collections.ObjectModel.Collection<FA_Transaction>(fA_TransactionCollection), TransactionManager.Transaction);
		}

		public virtual void Delete(string conditionString)
		{
			// The condition string goes straight to DeleteIQ, without the null-to-empty step used
			// by Find.
			this.DeleteIQ(conditionString, TransactionManager.Transaction);
		}

		#endregion

		#region Commit Changes

		/// <summary>
		/// Commits the shared transaction holding all pending writes. A failure is rethrown
		/// unchanged to the caller.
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

	#region FA_TransactionRepository

	/// <summary>
	/// Provides a strong-typed repository for FA_Transaction
	/// </summary>
	public class FA_TransactionRepository : FA_TransactionRepositoryBase
	{
		/// <summary>
		/// Initializes an instance of the FA_TransactionRepository class.
		/// </summary>
		public FA_TransactionRepository()
		{
		}

		/// <summary>
		/// Initializes an instance of the FA_TransactionRepository class based on database and connection.
		/// </summary>
		/// <param name="dataBase">The database.</param>
		/// <param name="connection">The Connection.</param>
		public FA_TransactionRepository(Database dataBase, System.Data.Common.DbConnection connection)
			: base(dataBase, connection)
		{
		}
	}

	#endregion
#pragma warning restore
}
