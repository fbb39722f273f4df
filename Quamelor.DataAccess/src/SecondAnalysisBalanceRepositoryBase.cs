/*
 * Wraps the generic base repository for SecondAnalysisBalance rows, which GetById identifies by
 * four key columns. Every lookup builds a condition string and goes through Find to FindIQ.
 * Inserts and updates set EntityState, then SaveIQ runs on TransactionManager's shared
 * transaction, and deletes go to DeleteIQ on the same transaction. Changes stay pending until
 * CommitChanges commits it, along with whatever other repositories wrote on that transaction.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Repository;
using Dawliasoft.Sculpture.DAAB.Entities;

using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public abstract class SecondAnalysisBalanceRepositoryBase : Repository<SecondAnalysisBalance>, ISecondAnalysisBalanceRepository
    {
        /// <summary>
        /// Takes the database and connection from TransactionManager, the same shared source the
        /// write methods use for their transaction.
        /// </summary>
        public SecondAnalysisBalanceRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        { }

	public SecondAnalysisBalanceRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
        { }

        public virtual List<SecondAnalysisBalance> GetAll(params string[] attachedProperties)
        {
            // A new List is built from GetAllIQ's result on every call.
            return new List<SecondAnalysisBalance>(GetAllIQ(attachedProperties));
        }

    	/// <summary>
    	/// All four key parts must match. Company 1, currency 2, fiscal year 3 and second analysis
    	/// 4 give "CompanyId = " with GetWhereValue("1"), then "And CurrencyId = " with
    	/// GetWhereValue("2"), "And FiscalYearId = " with GetWhereValue("3") and "And
    	/// SecondAnalysisId = " with GetWhereValue("4"). Exactly one row gives the entity; zero or
    	/// several give null.
    	/// </summary>
    	public virtual SecondAnalysisBalance GetById(int companyId, int currencyId, int fiscalYearId, int secondAnalysisId, params string[] attachedProperties)
		{
			List<SecondAnalysisBalance> secondAnalysisBalanceList = Find("CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()) + " And FiscalYearId = " + SculptureHelpers.GetWhereValue(fiscalYearId.ToString()) + " And SecondAnalysisId = " + SculptureHelpers.GetWhereValue(secondAnalysisId.ToString()), attachedProperties);
			
			if (secondAnalysisBalanceList.Count == 1)
                return secondAnalysisBalanceList[0];
			else
				return null;
		}

        /// <summary>
        /// Returns every balance for the company across all currencies, fiscal years and second
        /// analyses, possibly none.
        /// </summary>
        public List<SecondAnalysisBalance> GetByCompany(int companyId, params string[] attachedProperties)
        {
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }
        /// <summary>
        /// Filters on currency alone, so balances from every company are included.
        /// </summary>
        public List<SecondAnalysisBalance> GetByCurrency(int currencyId, params string[] attachedProperties)
        {
			return Find(" CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()), attachedProperties);
        }
        /// <summary>
        /// Filters on fiscal year alone and returns all matching rows.
        /// </summary>
        public List<SecondAnalysisBalance> GetByFiscalYear(int fiscalYearId, params string[] attachedProperties)
        {
			return Find(" FiscalYearId = " + SculptureHelpers.GetWhereValue(fiscalYearId.ToString()), attachedProperties);
        }
        /// <summary>
        /// Pairs the second analysis with its company: company 1 and second analysis 4 give
        /// "CompanyId = " plus GetWhereValue("1") and "And SecondAnalysisId = " plus
        /// GetWhereValue("4"), returning that analysis's balances for every currency and fiscal
        /// year.
        /// </summary>
        public List<SecondAnalysisBalance> GetBySecondAnalysis(int companyId, int secondAnalysisId, params string[] attachedProperties)
        {
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  SecondAnalysisId = " + SculptureHelpers.GetWhereValue(secondAnalysisId.ToString()), attachedProperties);
        }

        public virtual List<SecondAnalysisBalance> Find(string conditionString, params string[] attachedProperties)
        {
            // FindIQ never receives null, because a missing condition becomes an empty string
            // here.
            if (conditionString == null)
                conditionString = string.Empty;

            return new List<SecondAnalysisBalance>(FindIQ(conditionString, attachedProperties));
        }

        public virtual int FindCount(string conditionString)
        {
            if (conditionString == null)
                conditionString = string.Empty;
            
            // Counts through FindCountIQ, with the same null rule as Find.
            return FindCountIQ(conditionString);
        }

        public virtual void Insert(SecondAnalysisBalance secondAnalysisBalance, params string[] attachedProperties)
        {
            // Added replaces any earlier state, and the row is saved on the shared transaction,
            // pending until CommitChanges.
            secondAnalysisBalance.EntityState = EntityState.Added;
            SaveIQ(secondAnalysisBalance, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Insert(List<SecondAnalysisBalance> secondAnalysisBalanceList, params string[] attachedProperties)
        {
            // Each balance is marked before the single SaveIQ call; an empty list is still passed
            // to SaveIQ.
            foreach (SecondAnalysisBalance secondAnalysisBalance in secondAnalysisBalanceList)
                secondAnalysisBalance.EntityState = EntityState.Added;
            SaveIQ(new Collection<SecondAnalysisBalance>(secondAnalysisBalanceList), TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(SecondAnalysisBalance secondAnalysisBalance, params string[] attachedProperties)
        {
			// Modified replaces any earlier state before the save.
			secondAnalysisBalance.EntityState = EntityState.Modified;
            SaveIQ(secondAnalysisBalance, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(List<SecondAnalysisBalance> secondAnalysisBalanceList, params string[] attachedProperties)
        {
            foreach (SecondAnalysisBalance secondAnalysisBalance in secondAnalysisBalanceList)
				secondAnalysisBalance.EntityState = EntityState.Modified;
            SaveIQ(new Collection<SecondAnalysisBalance>(secondAnalysisBalanceList), TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Delete(SecondAnalysisBalance secondAnalysisBalance)
        {
            // The entity's state is left untouched; only DeleteIQ is called.
            DeleteIQ(secondAnalysisBalance, TransactionManager.Transaction);
        }

        public virtual void Delete(List<SecondAnalysisBalance> secondAnalysisBalanceCollection)
        {
            DeleteIQ(new Collection<SecondAnalysisBalance>(secondAnalysisBalanceCollection), TransactionManager.Transaction);
        }
        
        public virtual void Delete(string conditionString)
        {
            // No null check is made here, unlike Find; the condition reaches DeleteIQ as given.
            DeleteIQ(conditionString, TransactionManager.Transaction);
        }
        
		/// <summary>
		/// Commits the shared transaction for all repositories using it. An exception from Commit
		/// is passed on to the caller.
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
