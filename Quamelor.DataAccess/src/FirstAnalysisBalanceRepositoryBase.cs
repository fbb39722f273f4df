namespace Quamelor.DataAccess
{
    using System.Collections.Generic;
    using System.Data;
	using System.Data.SqlClient;


	// Framework classes
	using Microsoft.Practices.EnterpriseLibrary.Data;		// Database	

	// Sculpture classes
    using Dawliasoft.Sculpture.DAAB.Entities;			    // EntityBase
    using Dawliasoft.Sculpture.DAAB.Repository;			    // SculptureHelpers
	
	// Quamelor classes
	using Quamelor.Entities;				// FirstAnalysisBalance
	
    /// <summary>
	/// This class provides all CRUD data access methods for FirstAnalysisBalance domain type.
	/// </summary>
    public abstract class FirstAnalysisBalanceRepositoryBase : Repository<FirstAnalysisBalance>, IFirstAnalysisBalanceRepository
    {
	    // No Parameter Dataaccess Constructor
	    public FirstAnalysisBalanceRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}
		
	    // Dataconnection Constructor
	    public FirstAnalysisBalanceRepositoryBase(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{
		}

        /// <summary>
		/// This method is used to return all FirstAnalysisBalance entities.
		/// </summary>
        public virtual List<FirstAnalysisBalance> GetAll(params string[] attachedProperties)
        {
			// A fresh list is built from what GetAllIQ returns.
			return new List<FirstAnalysisBalance>(GetAllIQ(attachedProperties));
        }
        
        /// <summary>
		/// This method is used to get a entity that matches with query.
		/// </summary>
        public virtual FirstAnalysisBalance GetById(int companyId, int currencyId, int firstAnalysisId, int fiscalYearId, params string[] attachedProperties)
        {
            // The key has four parts: company, currency, analysis item and fiscal year. For
            // example, 1, 2, 40 and 2 filter on CompanyId, CurrencyId, FirstAnalysisId and
            // FiscalYearId, all joined with And.
            List<FirstAnalysisBalance> entities = this.Find("CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()) + " And FirstAnalysisId = " + SculptureHelpers.GetWhereValue(firstAnalysisId.ToString()) + " And FiscalYearId = " + SculptureHelpers.GetWhereValue(fiscalYearId.ToString()), attachedProperties);

            // Only a single match over all four key parts is returned. No match, or a duplicate,
            // gives null.
            if (entities.Count == 1)
            {
                return entities[0];
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
		/// This method is used to get the collection of FirstAnalysisBalance entity from database by Company.
		/// </summary>
        public List<FirstAnalysisBalance> GetByCompany(int companyId, params string[] attachedProperties)
        {
            // All balances of a company are returned, across every currency, analysis item and
            // fiscal year.
            return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }
        
        /// <summary>
		/// This method is used to get the collection of FirstAnalysisBalance entity from database by Currency.
		/// </summary>
        public List<FirstAnalysisBalance> GetByCurrency(int currencyId, params string[] attachedProperties)
        {
            // This filters on currency only, with no company, so the rows can come from any
            // company.
            return this.Find(" CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()), attachedProperties);
        }
        
        /// <summary>
		/// This method is used to get the collection of FirstAnalysisBalance entity from database by FirstAnalysis.
		/// </summary>
        public List<FirstAnalysisBalance> GetByFirstAnalysis(int companyId, int firstAnalysisId, params string[] attachedProperties)
        {
            // The company and the analysis item are combined here. The result still spans every
            // currency and fiscal year, so one item can return several rows.
            return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  FirstAnalysisId = " + SculptureHelpers.GetWhereValue(firstAnalysisId.ToString()), attachedProperties);
        }
        
        /// <summary>
		/// This method is used to get the collection of FirstAnalysisBalance entity from database by FiscalYear.
		/// </summary>
        public List<FirstAnalysisBalance> GetByFiscalYear(int fiscalYearId, params string[] attachedProperties)
        {
            // This filters on fiscal year only and does not limit the rows to one company.
            return this.Find(" FiscalYearId = " + SculptureHelpers.GetWhereValue(fiscalYearId.ToString()), attachedProperties);
        }

        /// <summary>
		/// This method is used to return the FirstAnalysisBalance entities that matches the conditionString passed.
		/// </summary>
        public virtual List<FirstAnalysisBalance> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition becomes an empty string before FindIQ is called.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }
            
			return new List<FirstAnalysisBalance>(FindIQ(conditionString, attachedProperties));
        }

        /// <summary>
		/// This method is used to returns the total number of rows that matches the conditionString passed.
		/// </summary>
        public virtual int FindCount(string conditionString)
        {
            // Null is treated as it is in Find, so counts and finds stay consistent.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }
            
			return FindCountIQ(conditionString);
        }

        /// <summary>
		/// This method is used to insert a FirstAnalysisBalance entity in database.
		/// </summary>
        public virtual void Insert(FirstAnalysisBalance firstAnalysisBalance, params string[] attachedProperties)
        {
            // The balance must be marked as added before SaveIQ, or it is not saved as a new row.
            firstAnalysisBalance.EntityState = EntityState.Added;
            SaveIQ(firstAnalysisBalance, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
		/// This method is used to insert a collection of FirstAnalysisBalance entities in database.
		/// </summary>
        public virtual void Insert(List<FirstAnalysisBalance> firstAnalysisBalanceList, params string[] attachedProperties)
        {
            // All items are marked first, and then the batch is saved in one SaveIQ call.
            foreach (FirstAnalysisBalance entity in firstAnalysisBalanceList)
            {
                entity.EntityState = EntityState.Added;
            }
            
            // The wrapper shares the caller's list and does not copy it.
            SaveIQ(new System.Collections.ObjectModel.Collection<FirstAnalysisBalance>(firstAnalysisBalanceList), TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
		/// This method is used to update a FirstAnalysisBalance entity in database.
		/// </summary>
        public virtual void Update(FirstAnalysisBalance firstAnalysisBalance, params string[] attachedProperties)
        {
            // This marks the balance for an update before saving it.
            firstAnalysisBalance.EntityState = EntityState.Changed;
            SaveIQ(firstAnalysisBalance, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
		/// This method is used to update a collection of FirstAnalysisBalance entities in database.
		/// </summary>
        public virtual void Update(List<FirstAnalysisBalance> firstAnalysisBalanceList, params string[] attachedProperties)
        {
            // Every item is marked as changed before the batch save.
            foreach (FirstAnalysisBalance entity in firstAnalysisBalanceList)
            {
                entity.EntityState = EntityState.Changed;
            }

            SaveIQ(new System.Collections.ObjectModel.Collection<FirstAnalysisBalance>(firstAnalysisBalanceList), TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
		/// Delete a FirstAnalysisBalance entity from database.
		/// </summary>
        public virtual void Delete(FirstAnalysisBalance firstAnalysisBalance)
        {
            // The delete is enlisted in the shared transaction and is permanent only after a
            // commit.
            DeleteIQ(firstAnalysisBalance, TransactionManager.Transaction);
        }
        
        /// <summary>
		/// This method is used to Delete a collection of FirstAnalysisBalance entity from database.
		/// </summary>
        public virtual void Delete(List<FirstAnalysisBalance> firstAnalysisBalanceCollection)
        {
            // The collection wraps the caller's list, so the very objects the caller holds are
            // deleted.
            DeleteIQ(new System.Collections.ObjectModel.Collection<FirstAnalysisBalance>(firstAnalysisBalanceCollection), TransactionManager.Transaction);
        }

		/// <summary>
		/// This method is used to Delete Multiple rows of FirstAnalysisBalance entity from database
		/// </summary>
        public virtual void Delete(string conditionString)
        {
		   // The condition string is passed as it is, with no null-to-empty step.
		   DeleteIQ(conditionString, TransactionManager.Transaction);
        }
		
		// <summary>
		/// This method is used to commit Transaction
		/// </summary>
		public virtual void CommitChanges()
        {
			try
			{
				// This commits the one shared transaction, which includes writes made by the other
				// repositories.
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
        }
    }

    /// <summary>
	/// This class is the concrete implementation of FirstAnalysisBalanceRepositoryBase.
	/// </summary>
	public class FirstAnalysisBalanceRepository : FirstAnalysisBalanceRepositoryBase
	{
	    // No Parameter Dataaccess Constructor
	    public FirstAnalysisBalanceRepository()
		{
		}
		
	    // Dataconnection Constructor
	    public FirstAnalysisBalanceRepository(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection)
		{
		}
	}
}
