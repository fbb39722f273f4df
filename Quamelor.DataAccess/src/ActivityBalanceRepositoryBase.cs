using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{ 
	/// <summary>
	/// return a strongly typed list of <see cref="ActivityBalance"/> objects.
	/// </summary>
	public abstract class ActivityBalanceRepositoryBase : Repository<ActivityBalance>, IActivityBalanceRepository 
	{ 
	 
		/// <summary>
		/// Default class constructor
		/// </summary>
		public ActivityBalanceRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{ 
		} 
	 
		/// <summary>
		/// A parameterized constructor
		/// </summary>
		/// <param name="dataBase"></param>
		/// <param name="connection"></param>
		public ActivityBalanceRepositoryBase(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{ 
		} 
	 
 
		/// <summary>
		/// Returns a Strongly typed collection of the <see cref="ActivityBalance"/> class.
		/// </summary>
		/// <param name="attachedProperties"></param>
		/// <returns> A strongly typed <see cref="List{ActivityBalance}"/> class.</returns>
		public virtual List<ActivityBalance> GetAll(params string[] attachedProperties)
		{		
			// Returns a fresh List copy of everything GetAllIQ yields.
			return new List<ActivityBalance>(GetAllIQ(attachedProperties));
		}
		
		
 
		/// <summary>
		/// Method returns an instance of <see cref="ActivityBalance"/> according to the specified arguments.
		/// </summary>
		/// <param name="activityId"> A <see cref="System.Int32"/> instance that represents the value of the requested entity.</param>
		/// <param name="companyId"> A <see cref="System.Int32"/> instance that represents the value of the requested entity.</param>
		/// <param name="currencyId"> A <see cref="System.Int32"/> instance that represents the value of the requested entity.</param>
		/// <param name="fiscalYearId"> A <see cref="System.Int32"/> instance that represents the value of the requested entity.</param>
		/// <param name="attachedProperties"></param>
		/// <returns> A <see cref="ActivityBalance"/> instance.</returns>
		public virtual ActivityBalance GetById(int activityId, int companyId, int currencyId, int fiscalYearId, params string[] attachedProperties)
		{
			// The key is four columns: activity, company, currency and fiscal year. All four must
			// match for a row to be returned.
			List<ActivityBalance> items = Find("ActivityId = " + SculptureHelpers.GetWhereValue(activityId.ToString()) + " And " 
                                + "CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And " 
                                + "CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()) + " And " 
                                + "FiscalYearId = " + SculptureHelpers.GetWhereValue(fiscalYearId.ToString()), attachedProperties);
			
			// Zero matches, or more than one, gives null instead of an exception.
			if(items.Count == 1)
			{
				return items[0];				
			}
		 
			return null;
		}		
		
		
 
		/// <summary>
		/// Method returns a strongly typed list of entity according to the specified arguments.
		/// </summary>
		/// <param name="companyId"> A <see cref="System.Int32"/> instance that represents the value of the requested entity.</param>
		/// <param name="activityId"> A <see cref="System.Int32"/> instance that represents the value of the requested entity.</param>
		/// <param name="attachedProperties"></param>
		/// <returns> A strongly typed <see cref="List{ActivityBalance}"/> instance.</returns>
		public List<ActivityBalance> GetByActivity(int companyId, int activityId, params string[] attachedProperties)
		{
			// Returns the balances of one activity across all currencies and fiscal years of the
			// company.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  ActivityId = " + SculptureHelpers.GetWhereValue(activityId.ToString()), attachedProperties);
		}
		
		
 
		/// <summary>
		/// Method returns a strongly typed list of entity according to the specified arguments.
		/// </summary>
		/// <param name="companyId"> A <see cref="System.Int32"/> instance that represents the value of the requested entity.</param>
		/// <param name="attachedProperties"></param>
		/// <returns> A strongly typed <see cref="List{ActivityBalance}"/> instance.</returns>
		public List<ActivityBalance> GetByCompany(int companyId, params string[] attachedProperties)
		{
			// Returns every balance of the company, in all activities, currencies and years.
			return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
		}
		
		
 
		/// <summary>
		/// Method returns a strongly typed list of entity according to the specified arguments.
		/// </summary>
		/// <param name="currencyId"> A <see cref="System.Int32"/> instance that represents the value of the requested entity.</param>
		/// <param name="attachedProperties"></param>
		/// <returns> A strongly typed <see cref="List{ActivityBalance}"/> instance.</returns>
		public List<ActivityBalance> GetByCurrency(int currencyId, params string[] attachedProperties)
		{
			// This filter has no company column, so balances from every company with that currency
			// are returned.
			return Find(" CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()), attachedProperties);
		}
		
		
 
		/// <summary>
		/// Method returns a strongly typed list of entity according to the specified arguments.
		/// </summary>
		/// <param name="fiscalYearId"> A <see cref="System.Int32"/> instance that represents the value of the requested entity.</param>
		/// <param name="attachedProperties"></param>
		/// <returns> A strongly typed <see cref="List{ActivityBalance}"/> instance.</returns>
		public List<ActivityBalance> GetByFiscalYear(int fiscalYearId, params string[] attachedProperties)
		{
			// This filter has no company column either, so it spans all companies for that fiscal
			// year.
			return Find(" FiscalYearId = " + SculptureHelpers.GetWhereValue(fiscalYearId.ToString()), attachedProperties);
		}
		
		
 
		/// <summary>
		/// Method returns a strongly typed collection of <see cref="ActivityBalance"/> class according to the specified parameters.
		/// </summary>
		/// <param name="conditionString"> a <see cref="string"/> instance that contains queried data conditions.</param>
		/// <param name="attachedProperties"></param>
		/// <returns> A strongly typed <see cref="List{ActivityBalance}"/> class.</returns>
		public virtual List<ActivityBalance> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition becomes an empty string before FindIQ.
			if (conditionString == null)
				conditionString = string.Empty;
	
			return new List<ActivityBalance>(FindIQ(conditionString, attachedProperties));		
		}
		
 
 
		/// <summary>
		/// Counts matching rows, with the same null handling as Find.
		/// </summary>
		public virtual int FindCount(string conditionString)
		{
			if (conditionString == null)
				conditionString = string.Empty;
	
			return FindCountIQ(conditionString);
		}

		
		
 
		/// <summary>
		/// Inserts a record into the <c>ActivityBalance</c> table. 
		/// </summary>
		/// <param name="activityBalance"><see cref="ActivityBalance"/> instance to insert into the data store.</param>
		/// <param name="attachedProperties"></param>
		public virtual void Insert(ActivityBalance activityBalance, params string[] attachedProperties)
		{
			// Marks the caller's object as Added before SaveIQ. The object keeps that state
			// afterwards.
			activityBalance.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;


            // using common insert method
			SaveIQ(activityBalance, TransactionManager.Transaction, attachedProperties);
		
		}
		
		
 
		/// <summary>
		/// Inserts a list of records into the <c>ActivityBalance</c> table. 
		/// </summary>
		/// <param name="activityBalanceList"><see cref="ActivityBalance"/> instance to insert into the data store.</param>
		/// <param name="attachedProperties"></param>
		public virtual void Insert(List<ActivityBalance> activityBalanceList, params string[] attachedProperties)
		{
			// Marks all items before one SaveIQ call. A null list throws before any save.
			foreach (ActivityBalance item in activityBalanceList)
			{
				item.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;			
			}
			
            // using common insert method
			SaveIQ(new Collection<ActivityBalance>(activityBalanceList), TransactionManager.Transaction, attachedProperties);
		}

		
 
		/// <summary>
		/// Updates a record in the <c>ActivityBalance</c> table and <see cref="ActivityBalance"/> instance. 
		/// </summary>
		/// <param name="activityBalance"><see cref="ActivityBalance"/> instance to update in the data store.</param>
		/// <param name="attachedProperties"></param>
		public virtual void Update(ActivityBalance activityBalance, params string[] attachedProperties)
		{
			// Marks the caller's object as Changed before SaveIQ within the shared transaction.
			activityBalance.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
			
            // using common update method
			SaveIQ(activityBalance, TransactionManager.Transaction, attachedProperties);		

		}
		
		
 
		/// <summary>
		/// Updates a list of records in the <c>ActivityBalance</c> table and in a number of <see cref="ActivityBalance"/> instances. 
		/// </summary>
		/// <param name="activityBalanceList"><see cref="ActivityBalance"/> instance to update in the data store.</param>
		/// <param name="attachedProperties"></param>
		public virtual void Update(List<ActivityBalance> activityBalanceList, params string[] attachedProperties)
		{
			// Marks all items as Changed, then saves them in one call.
			foreach (ActivityBalance item in activityBalanceList)
			{
				item.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;				
			}			
            	
            // using common update method
			SaveIQ(new Collection<ActivityBalance>(activityBalanceList), TransactionManager.Transaction, attachedProperties);
		}


		
        /// <summary>
		/// Persists the original <see cref="ActivityBalance"/> instance to data store.
		/// </summary>
        /// <param name="activityBalance">
        /// <see cref="ActivityBalance"/> instance to be persisted (added, updated or deleted) in the data store.
        /// </param>
        public virtual void Delete(ActivityBalance activityBalance)
		{
            // call the delete method that takes transaction object as input
			DeleteIQ(activityBalance, TransactionManager.Transaction);
		}
		
 
        /// <summary>
		/// Persists a set of records in the <c>ActivityBalance</c> table to the data store. 
		/// </summary>
		/// <param name="activityBalanceCollection"> A collection of <see cref="ActivityBalance"/> to be persisted.</param>
		public virtual void Delete(List<ActivityBalance> activityBalanceCollection)
		{
            // The wrapping Collection shares the caller's list. The delete stays pending until the
            // shared transaction commits.
            DeleteIQ(new Collection<ActivityBalance>(activityBalanceCollection), TransactionManager.Transaction);
		}
		

		
		/// <summary>
		/// The condition reaches DeleteIQ unchanged, including null.
		/// </summary>
		public virtual void Delete(string conditionString)
		{
			DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		
		#region commit changes


        /// <summary>
        /// Commit persisted data (transaction) to the underlying database.
        /// </summary>
		public virtual void CommitChanges()
		{
			try
            {
                // Commits the shared TransactionManager transaction for all repositories using it.
                // Failures are passed on to the caller.
                TransactionManager.Transaction.Commit();
            }
            catch
            {
                throw;
            }
		}
		
		#endregion
		
	} // end class
	
	
	/// <summary>
	/// Represents the typed entity repository for the <see cref="ActivityBalance"/> class .
	/// </summary>
	public class ActivityBalanceRepository : ActivityBalanceRepositoryBase
	{
	 
		/// <summary>
		/// Uses the shared TransactionManager database and connection.
		/// </summary>
		public ActivityBalanceRepository()
		{ 
		}
		
		
		public ActivityBalanceRepository(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection)
		{ 
		}
	} // end class 
} // end namespace
