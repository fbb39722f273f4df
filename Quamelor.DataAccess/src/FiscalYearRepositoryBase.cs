/*
 * Wraps the generic base repository for FiscalYear rows. Lookups, including the per-company one,
 * build a condition string and run it through Find, which calls FindIQ. Inserts and updates first
 * set EntityState and then call SaveIQ on TransactionManager's shared transaction, while deletes
 * go straight to DeleteIQ on it. Nothing becomes final until CommitChanges commits that
 * transaction, which may also hold other repositories' work.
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
    public abstract class FiscalYearRepositoryBase : Repository<FiscalYear>, IFiscalYearRepository
    {
        /// <summary>
        /// Database and connection come from TransactionManager, the same source the write methods
        /// use for the transaction.
        /// </summary>
        public FiscalYearRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        { }

	public FiscalYearRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
        { }

        /// <summary>
        /// Builds a new List from GetAllIQ's result on each call.
        /// </summary>
        public virtual List<FiscalYear> GetAll(params string[] attachedProperties)
        {
            return new List<FiscalYear>(GetAllIQ(attachedProperties));
        }

    	/// <summary>
    	/// Only a single match counts: for id 12 the condition is "FiscalYearId = " plus
    	/// GetWhereValue("12"), and zero or several rows give null.
    	/// </summary>
    	public virtual FiscalYear GetById(int fiscalYearId, params string[] attachedProperties)
		{
			List<FiscalYear> fiscalYearList = Find("FiscalYearId = " + SculptureHelpers.GetWhereValue(fiscalYearId.ToString()), attachedProperties);
			
			if (fiscalYearList.Count == 1)
                return fiscalYearList[0];
			else
				return null;
		}

        /// <summary>
        /// Returns every row for the company, possibly none, and never narrows to one item or null
        /// the way GetById does; it is not virtual, so subclasses cannot override it.
        /// </summary>
        public List<FiscalYear> GetByCompany(int companyId, params string[] attachedProperties)
        {
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        public virtual List<FiscalYear> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition becomes empty so FindIQ never sees null.
            if (conditionString == null)
                conditionString = string.Empty;

            return new List<FiscalYear>(FindIQ(conditionString, attachedProperties));
        }

        public virtual int FindCount(string conditionString)
        {
            if (conditionString == null)
                conditionString = string.Empty;
            
            return FindCountIQ(conditionString);
        }

        public virtual void Insert(FiscalYear fiscalYear, params string[] attachedProperties)
        {
            // Added replaces any earlier state before SaveIQ runs on the shared transaction.
            fiscalYear.EntityState = EntityState.Added;
            SaveIQ(fiscalYear, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Insert(List<FiscalYear> fiscalYearList, params string[] attachedProperties)
        {
            // All elements are marked first, then the whole list goes to SaveIQ in one call.
            foreach (FiscalYear fiscalYear in fiscalYearList)
                fiscalYear.EntityState = EntityState.Added;
            SaveIQ(new Collection<FiscalYear>(fiscalYearList), TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(FiscalYear fiscalYear, params string[] attachedProperties)
        {
			// Modified replaces any earlier state before the save.
			fiscalYear.EntityState = EntityState.Modified;
            SaveIQ(fiscalYear, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(List<FiscalYear> fiscalYearList, params string[] attachedProperties)
        {
            foreach (FiscalYear fiscalYear in fiscalYearList)
				fiscalYear.EntityState = EntityState.Modified;
            SaveIQ(new Collection<FiscalYear>(fiscalYearList), TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Delete(FiscalYear fiscalYear)
        {
            // The entity's state is left as it is; only DeleteIQ is called.
            DeleteIQ(fiscalYear, TransactionManager.Transaction);
        }

        public virtual void Delete(List<FiscalYear> fiscalYearCollection)
        {
            DeleteIQ(new Collection<FiscalYear>(fiscalYearCollection), TransactionManager.Transaction);
        }
        
        /// <summary>
        /// The condition goes to DeleteIQ as given, with no null check like the one in Find.
        /// </summary>
        public virtual void Delete(string conditionString)
        {
            DeleteIQ(conditionString, TransactionManager.Transaction);
        }
        
		/// <summary>
		/// Commits the shared transaction, which also covers writes made by other repositories on
		/// it. Any exception from Commit is passed on to the caller.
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
