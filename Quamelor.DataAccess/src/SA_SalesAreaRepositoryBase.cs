/*
 * Sales area rows are read, written and deleted through Repository<SA_SalesArea>. Each row is
 * keyed by company and sales area together. Lookups build condition strings that go through Find,
 * which turns a null condition into an empty one and copies the FindIQ results into a new List.
 * Inserts and updates stamp EntityState before SaveIQ, and all saves and deletes run on
 * TransactionManager.Transaction, which CommitChanges commits. SA_SalesAreaRepository adds only
 * constructors.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.DataAccess
{
    public abstract class SA_SalesAreaRepositoryBase : Repository<SA_SalesArea> , ISA_SalesAreaRepository
    {
    
        #region Constructors    
		/// <summary>
		/// The parameterless form takes the database and connection from TransactionManager at
		/// construction; the overload below accepts both from the caller.
		/// </summary>
		public SA_SalesAreaRepositoryBase(): base (TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }
		public SA_SalesAreaRepositoryBase(Database dataBase, DbConnection connection) : base (dataBase, connection, "Quamelor.DataAccess") { }	
	    #endregion Constructors

        #region SELECT Functions
        #region GetAll

        /// <summary>
        /// The results of GetAllIQ are copied into a new List, so the caller may change it freely.
        /// </summary>
        public virtual List<SA_SalesArea> GetAll(params string[] attachedProperties)
        {
            return new List<SA_SalesArea>(GetAllIQ(attachedProperties));
        }
        #endregion GetAll

        #region GetById
        /// <summary>
        /// The parameter order is companyId, then salesAreaId: company 4 and area 9 give "CompanyId
        /// = " + GetWhereValue("4") + " And SalesAreaId = " + GetWhereValue("9").
        /// </summary>
        public virtual SA_SalesArea GetById(int companyId,int salesAreaId, params string[] attachedProperties)
        {
            List<SA_SalesArea> entities = Find("CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And SalesAreaId = " + SculptureHelpers.GetWhereValue(salesAreaId.ToString()), attachedProperties);
            // A single match is required; zero rows and several rows both return null.
            if (entities.Count == 1)
                return entities[0];
            else
                return null;
            }
        #endregion GetById
        #region GetByCompany

        /// <summary>
        /// This returns every sales area of one company, built as the single term " CompanyId = "
        /// plus the wrapped value.
        /// </summary>
        public List<SA_SalesArea> GetByCompany(int companyId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }
        #endregion GetByCompany

        #region Find

        /// <summary>
        /// Both lookups above end here. A null condition becomes an empty string before FindIQ, and
        /// the results are copied into a new List.
        /// </summary>
        public virtual List<SA_SalesArea> Find(string conditionString, params string[] attachedProperties)
        {
            if (conditionString == null)
                conditionString = string.Empty;

            return new List<SA_SalesArea>(FindIQ(conditionString, attachedProperties));
        }
        #endregion Find

        #region FindCount

        /// <summary>
        /// Applies the same null-to-empty rule as Find and returns the FindCountIQ value unchanged.
        /// </summary>
        public virtual int FindCount(string conditionString)
        {
            if (conditionString == null)
                conditionString = string.Empty;

            return FindCountIQ(conditionString);
        }
        #endregion FindCount

        #endregion SELECT Functions

        #region Insert Functions

        #region Insert

        /// <summary>
        /// EntityState.Added is set on the caller's object before SaveIQ; the save is passed the
        /// shared TransactionManager.Transaction.
        /// </summary>
        public virtual void Insert(SA_SalesArea sA_SalesArea, params string[] attachedProperties)
        {
            sA_SalesArea.EntityState = EntityState.Added;
            SaveIQ(sA_SalesArea, TransactionManager.Transaction, attachedProperties);
        }


        #endregion Insert

        #region Insert

        /// <summary>
        /// Insert all list of SA_SalesArea.
        /// </summary>
        public virtual void Insert(List<SA_SalesArea> sA_SalesAreaList, params string[] attachedProperties)
        {
            // Every entity is marked Added before the one SaveIQ call; a null list throws here.
            foreach (SA_SalesArea entity in sA_SalesAreaList)
            {
                entity.EntityState = EntityState.Added;
            }

            SaveIQ(new Collection<SA_SalesArea>(sA_SalesAreaList), TransactionManager.Transaction, attachedProperties);
        }


        #endregion Insert

        #endregion Insert Functions

        #region Update Functions

        #region Update

        /// <summary>
        /// Mirrors the single Insert with EntityState.Changed.
        /// </summary>
        public virtual void Update(SA_SalesArea sA_SalesArea, params string[] attachedProperties)
        {
            sA_SalesArea.EntityState = EntityState.Changed;
            SaveIQ(sA_SalesArea, TransactionManager.Transaction, attachedProperties);
        }


        #endregion Update

        #region Update

        /// <summary>
        /// Save all changes in all list of SA_SalesArea.
        /// </summary>
        public virtual void Update(List<SA_SalesArea> sA_SalesAreaList, params string[] attachedProperties)
        {
            // Each entity is marked Changed, then the list is passed to SaveIQ as a single
            // Collection.
            foreach (SA_SalesArea entity in sA_SalesAreaList)
            {
                entity.EntityState = EntityState.Changed;
            }
            
            SaveIQ(new Collection<SA_SalesArea>(sA_SalesAreaList), TransactionManager.Transaction, attachedProperties);
        }


        #endregion Update
       

        #endregion Update Functions

        #region Delete Functions
 
        #region Delete

        /// <summary>
        /// Delete the specific SA_SalesArea object.
        /// </summary>
        /// <param name="sA_SalesArea">The SA_SalesArea object.</param>
        public virtual void Delete(SA_SalesArea sA_SalesArea)
        {
            // The entity's state is left unchanged before DeleteIQ, unlike the insert and update
            // paths.
            DeleteIQ(sA_SalesArea, TransactionManager.Transaction);
        }
        #endregion Delete
        #region Delete

        /// <summary>
        /// Delete all list of SA_SalesArea object.
        /// </summary>
        /// <param name="sA_SalesAreaCollection">Array of SA_SalesArea object.</param>
        public virtual void Delete(List<SA_SalesArea> sA_SalesAreaCollection)
        {
            DeleteIQ(new Collection<SA_SalesArea>(sA_SalesAreaCollection), TransactionManager.Transaction);
        }

        #endregion Delete

        #region Delete
        /// <summary>
        /// Delete SA_SalesArea that matches specified Where clause.
        /// </summary>
        /// <param name="conditionString">The specified Where clause.</param>
        public virtual void Delete(string conditionString)
        {
            // A null condition is not swapped for an empty string here, unlike in Find.
            DeleteIQ(conditionString, TransactionManager.Transaction);
        }
        #endregion Delete

        #endregion Delete Functions
      
        #region CommitChanges

        /// <summary>
        /// Save all changes in SA_SalesArea table to the database server.
        /// </summary>
        public virtual void CommitChanges()
        {
            // Commit works on the transaction shared through TransactionManager, so it also
            // commits work done by other repositories on it. Any exception from Commit is passed
            // on to the caller.
            try
            {
                TransactionManager.Transaction.Commit();
            }
            catch
            {
                throw;
            }
        }
        #endregion CommitChanges
    } // End Repository Base Class
} // End Namespace

#region Repository Class
namespace Quamelor.DataAccess
{
    /// <summary>
    /// This class contains only constructors; all work is inherited from
    /// SA_SalesAreaRepositoryBase.
    /// </summary>
    public class SA_SalesAreaRepository : SA_SalesAreaRepositoryBase
	{
	    #region Constructors    
		/// <summary>
		/// The empty body calls the base parameterless constructor, which reads the
		/// TransactionManager connection.
		/// </summary>
		public SA_SalesAreaRepository() { }
		public SA_SalesAreaRepository(Database dataBase, DbConnection connection): base(dataBase, connection) { }	
	    #endregion Constructors
    }
}
#endregion Repository Class
