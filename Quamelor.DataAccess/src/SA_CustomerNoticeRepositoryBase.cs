/*
 * Wraps the generic base repository for SA_CustomerNotice rows. Every lookup builds a condition
 * string from column names and GetWhereValue results and sends it through Find to FindIQ. Inserts
 * and updates set EntityState and then call SaveIQ, and deletes call DeleteIQ, each on
 * TransactionManager's shared transaction. Writes therefore stay pending until CommitChanges
 * commits that transaction, together with any other repository's work on it.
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
    public abstract class SA_CustomerNoticeRepositoryBase : Repository<SA_CustomerNotice>, ISA_CustomerNoticeRepository
    {
        /// <summary>
        /// Uses TransactionManager's database and connection, so instances built this way share
        /// them with other repositories.
        /// </summary>
        public SA_CustomerNoticeRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        { }

	public SA_CustomerNoticeRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
        { }

        /// <summary>
        /// Returns a fresh List built from GetAllIQ's result.
        /// </summary>
        public virtual List<SA_CustomerNotice> GetAll(params string[] attachedProperties)
        {
            return new List<SA_CustomerNotice>(GetAllIQ(attachedProperties));
        }

    	/// <summary>
    	/// Returns a notice only when exactly one row matches the id; for id 3 the condition is
    	/// "CustomerNoticeId = " plus GetWhereValue("3"), and zero or several matches give null.
    	/// </summary>
    	public virtual SA_CustomerNotice GetById(int customerNoticeId, params string[] attachedProperties)
		{
			List<SA_CustomerNotice> sA_CustomerNoticeList = Find("CustomerNoticeId = " + SculptureHelpers.GetWhereValue(customerNoticeId.ToString()), attachedProperties);
			
			if (sA_CustomerNoticeList.Count == 1)
                return sA_CustomerNoticeList[0];
			else
				return null;
		}

        /// <summary>
        /// The value passed in is compared against the CompanyId column.
        /// </summary>
        public List<SA_CustomerNotice> GetByCompany(int companyId, params string[] attachedProperties)
        {
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }
        /// <summary>
        /// Returns every notice with the given currency, possibly an empty list.
        /// </summary>
        public List<SA_CustomerNotice> GetByCurrency(int currencyId, params string[] attachedProperties)
        {
			return Find(" CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()), attachedProperties);
        }
        /// <summary>
        /// Both columns must match: customer 5 with company 2 gives "CustomerId = " plus
        /// GetWhereValue("5"), then "And CompanyId = " plus GetWhereValue("2"), so the same
        /// customer under another company is excluded.
        /// </summary>
        public List<SA_CustomerNotice> GetBySA_Customer(int customerId, int companyId, params string[] attachedProperties)
        {
			return Find(" CustomerId = " + SculptureHelpers.GetWhereValue(customerId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }
        /// <summary>
        /// Filters on DelegateId alone and returns all matches; like the other GetBy methods it is
        /// not virtual.
        /// </summary>
        public List<SA_CustomerNotice> GetBySA_SalesDelegate(int delegateId, params string[] attachedProperties)
        {
			return Find(" DelegateId = " + SculptureHelpers.GetWhereValue(delegateId.ToString()), attachedProperties);
        }

        public virtual List<SA_CustomerNotice> Find(string conditionString, params string[] attachedProperties)
        {
            // FindIQ is always handed a string, never null.
            if (conditionString == null)
                conditionString = string.Empty;

            return new List<SA_CustomerNotice>(FindIQ(conditionString, attachedProperties));
        }

        public virtual int FindCount(string conditionString)
        {
            if (conditionString == null)
                conditionString = string.Empty;
            
            // The count comes from FindCountIQ, with the same null-to-empty rule as Find.
            return FindCountIQ(conditionString);
        }

        public virtual void Insert(SA_CustomerNotice sA_CustomerNotice, params string[] attachedProperties)
        {
            // Added overwrites any earlier state, and the row is saved on the shared transaction,
            // so it is not final until CommitChanges.
            sA_CustomerNotice.EntityState = EntityState.Added;
            SaveIQ(sA_CustomerNotice, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Insert(List<SA_CustomerNotice> sA_CustomerNoticeList, params string[] attachedProperties)
        {
            // Each element is marked before the one SaveIQ call; an empty list still goes to
            // SaveIQ.
            foreach (SA_CustomerNotice sA_CustomerNotice in sA_CustomerNoticeList)
                sA_CustomerNotice.EntityState = EntityState.Added;
            SaveIQ(new Collection<SA_CustomerNotice>(sA_CustomerNoticeList), TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(SA_CustomerNotice sA_CustomerNotice, params string[] attachedProperties)
        {
			// Modified overwrites any earlier state before the save.
			sA_CustomerNotice.EntityState = EntityState.Modified;
            SaveIQ(sA_CustomerNotice, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(List<SA_CustomerNotice> sA_CustomerNoticeList, params string[] attachedProperties)
        {
            foreach (SA_CustomerNotice sA_CustomerNotice in sA_CustomerNoticeList)
				sA_CustomerNotice.EntityState = EntityState.Modified;
            SaveIQ(new Collection<SA_CustomerNotice>(sA_CustomerNoticeList), TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Delete(SA_CustomerNotice sA_CustomerNotice)
        {
            // No state is set here; the notice reaches DeleteIQ as it is.
            DeleteIQ(sA_CustomerNotice, TransactionManager.Transaction);
        }

        public virtual void Delete(List<SA_CustomerNotice> sA_CustomerNoticeCollection)
        {
            DeleteIQ(new Collection<SA_CustomerNotice>(sA_CustomerNoticeCollection), TransactionManager.Transaction);
        }
        
        /// <summary>
        /// The condition reaches DeleteIQ unchanged; unlike Find, a null condition is not replaced.
        /// </summary>
        public virtual void Delete(string conditionString)
        {
            DeleteIQ(conditionString, TransactionManager.Transaction);
        }
        
		/// <summary>
		/// Commits the shared transaction, which covers other repositories' writes too. An
		/// exception from Commit is passed on to the caller.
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
