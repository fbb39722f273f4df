using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Repository;
using Dawliasoft.Sculpture.DAAB.Entities;

using Quamelor.Entities;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// FirstAnalysisRepositoryBase
	/// </summary>	
	public abstract class FirstAnalysisRepositoryBase : Repository<FirstAnalysis>, IFirstAnalysisRepository
	{
		#region Constructors
		/// <summary>
		/// Shares the TransactionManager database and connection with the other repositories.
		/// </summary>
		public FirstAnalysisRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }
		/// <summary>
		/// Takes an explicit database and connection.
		/// </summary>
		public FirstAnalysisRepositoryBase(Database dataBase, DbConnection connection) 
            : base(dataBase, connection, "Quamelor.DataAccess") { }
		#endregion

		#region GetAll

        /// <summary>
        /// Select all records from the FirstAnalysis table.
        /// </summary>
        /// <param name='attachedProperties'>the attachedProperties</param>
        /// <returns>IList of FirstAnalysis</returns>
        public virtual List<FirstAnalysis> GetAll(params string[] attachedProperties)
        {
            // Returns a new List copied from the base result.
            return new List<FirstAnalysis>(GetAllIQ(attachedProperties));
        }
		#endregion

		#region GetById

        /// <summary>
        /// Selects a record from the FirstAnalysis table by a primary key.
        /// </summary>
        /// <param name='companyId'>the CompanyId field</param>
        /// <param name='firstAnalysisId'>the FirstAnalysisId field</param>
        /// <param name='attachedProperties'>the attachedProperties</param>
        /// <returns>Returns a FirstAnalysis instance</returns>
        public virtual FirstAnalysis GetById(Int32 companyId, Int32 firstAnalysisId, params string[] attachedProperties) 
        {
            // The key spans two columns, so both must match. Company 1 with analysis 5 gives
            // "CompanyId = " + GetWhereValue("1") + " And FirstAnalysisId = " +
            // GetWhereValue("5").
            List<FirstAnalysis> results = Find("CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And FirstAnalysisId = " + SculptureHelpers.GetWhereValue(firstAnalysisId.ToString()), attachedProperties);

			// Returns the row only when exactly one matches. Otherwise it returns null.
			if (results.Count == 1)
			{
                return results[0];
			}
			
			return null;
        }
		#endregion

		#region Get(WhereConditionsMethods)

        /// <summary>
        /// Gets a record from the FirstAnalysis table by a CompanyId foreign key
        /// </summary>
        /// <param name='companyId'>the CompanyId field</param>
        /// <param name='attachedProperties'>the attachedProperties</param>
        /// <returns>Returns a List of FirstAnalysis instance</returns>
        public List<FirstAnalysis> GetByCompany(Int32 companyId, params string[] attachedProperties)
        {
            // Returns every first-level analysis row for the company.
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Gets a record from the FirstAnalysis table by a compositeFK foreign key
        /// </summary>
        /// <param name='companyId'>the FirstAnalysis.CompanyId object</param>
        /// <param name='parentFirstAnalysisId'>the FirstAnalysis.ParentFirstAnalysisId object</param>
        /// <param name='attachedProperties'>the attachedProperties</param>
        /// <returns>Returns a List of FirstAnalysis instance</returns>
        public List<FirstAnalysis> GetByParentFirstAnalysis(Int32 companyId, Int32? parentFirstAnalysisId, params string[] attachedProperties)
        {
            // For a null parentFirstAnalysisId, the condition tests the column for null.
            // CompanyId is always matched as well, so results
            // stay within one company.
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) +
                " And  ParentFirstAnalysisId " + (parentFirstAnalysisId.HasValue ? "= " + SculptureHelpers.GetWhereValue(parentFirstAnalysisId.ToString()) : "Is Null"), attachedProperties);
        }


		#endregion

		# region Find

        /// <summary>
        /// Selects a record from the FirstAnalysis table by passing a custom WHERE clause.
        /// </summary>
        /// <param name='conditionString'>the custom SQL WHERE clause</param>
        /// <param name='attachedProperties'>string array of custom properties</param>
        /// <returns>Returns a FirstAnalysis instance</returns>
        public virtual List<FirstAnalysis> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition becomes an empty string before FindIQ.
            if (conditionString == null) conditionString = string.Empty;
            // The condition is raw SQL text.
            return new List<FirstAnalysis>(FindIQ(conditionString, attachedProperties));
        }

        /// <summary>
        /// Selects an int number that represents count of records from the FirstAnalysis table by passing a custom WHERE clause.
        /// </summary>
        /// <param name='conditionString'>the custom SQL WHERE clause</param>
        /// <returns>Returns an int instance</returns>
        public virtual int FindCount(string conditionString)
        {
            // Handles null the same way Find does, then returns the count.
            if (conditionString == null) conditionString = string.Empty;
            return FindCountIQ(conditionString);
        }
		#endregion

		#region Transaction operations

		#region Insert

        /// <summary>
        /// Insert a new record into the FirstAnalysis table using a typed entity.
        /// </summary>
        /// <param name='firstAnalysis'>the FirstAnalysis instance</param>
        public virtual void Insert(FirstAnalysis firstAnalysis, params string[] attachedProperties)
        {
            // Added must be set before SaveIQ so the row is inserted.
            firstAnalysis.EntityState = EntityState.Added;
            // The insert is held in the shared transaction until CommitChanges.
            SaveIQ(firstAnalysis, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Insert a new record into the FirstAnalysis table using a typed list of entities.
        /// </summary>
        /// <param name='firstAnalysisList'>the FirstAnalysis instance</param>
        public virtual void Insert(List<FirstAnalysis> firstAnalysisList, params string[] attachedProperties)
        {
            // Marks every item first. A null list throws before any write.
            foreach (FirstAnalysis item in firstAnalysisList)
                item.EntityState = EntityState.Added;

            // The wrapper saves the same objects that were marked.
            SaveIQ(new System.Collections.ObjectModel.Collection<FirstAnalysis>(firstAnalysisList), TransactionManager.Transaction, attachedProperties);
        }
		#endregion
	
		#region Update

        /// <summary>
        /// Update a new record into the FirstAnalysis table using a typed entity.
        /// </summary>
        /// <param name='firstAnalysis'>the FirstAnalysis instance</param>
        public virtual void Update(FirstAnalysis firstAnalysis, params string[] attachedProperties)
        {
            // Modified tells SaveIQ to update the existing row.
            firstAnalysis.EntityState = EntityState.Modified;
            SaveIQ(firstAnalysis, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Update a new record into the FirstAnalysis table using a typed list of entities.
        /// </summary>
        /// <param name='firstAnalysisList'>the FirstAnalysis instance</param>
        public virtual void Update(List<FirstAnalysis> firstAnalysisList, params string[] attachedProperties)
        {
            // Every listed item is saved as an update.
            foreach (FirstAnalysis item in firstAnalysisList)
                item.EntityState = EntityState.Modified;

            SaveIQ(new System.Collections.ObjectModel.Collection<FirstAnalysis>(firstAnalysisList), TransactionManager.Transaction, attachedProperties);
        }
		#endregion

		#region Delete

        /// <summary>
        /// Deletes a row from the FirstAnalysis table using a FirstAnalysis instance.
        /// </summary>
        /// <param name='firstAnalysis'>the FirstAnalysis instance</param>
        public virtual void Delete(FirstAnalysis firstAnalysis)
        {
            // The delete is held in the shared transaction.
            DeleteIQ(firstAnalysis, TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes a set of rows from the FirstAnalysis table using a List of FirstAnalysis instances.
        /// </summary>
        /// <param name='firstAnalysisCollection'>the FirstAnalysis collection</param>
        public virtual void Delete(List<FirstAnalysis> firstAnalysisCollection)
        {
            // Deletes all listed rows in one shared transaction.
            DeleteIQ(new System.Collections.ObjectModel.Collection<FirstAnalysis>(firstAnalysisCollection), TransactionManager.Transaction);
        }
        
        /// <summary>
        /// Deletes a set of rows from the FirstAnalysis table using a custom WHERE clause
        /// </summary>
        /// <param name='conditionString'>the custom SQL WHERE clause</param>
        public virtual void Delete(String conditionString)
        {
            // The condition is passed on with no null check.
            DeleteIQ(conditionString, TransactionManager.Transaction);
        }
		#endregion
		
		#region CommitChanges
		
        /// <summary>
        /// Commits a set of changes to database by the current transaction 
        /// </summary>        
        public virtual void CommitChanges()
        {
			// Commit exceptions are passed on, so failures reach the caller.
			try 
			{
				// Commits everything pending on the shared transaction.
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
}
