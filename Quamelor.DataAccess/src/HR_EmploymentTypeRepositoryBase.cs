/*
 * Employment type rows are read, written and deleted through Repository<HR_EmploymentType>. Each
 * row is keyed by a single int id, and there are no foreign-key lookups. Reads go through Find,
 * which turns a null condition into an empty one and copies the FindIQ results into a new List.
 * Inserts and updates mark EntityState before SaveIQ, and all saves and deletes pass
 * TransactionManager.Transaction for CommitChanges to commit. HR_EmploymentTypeRepository only
 * forwards constructors.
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

namespace Quamelor.DataAccess {
    #region HR_EmploymentType
    public abstract class HR_EmploymentTypeRepositoryBase : Repository<HR_EmploymentType>
        , IHR_EmploymentTypeRepository
    {

        #region Constructors

		/// <summary>
		/// The parameterless constructor reads TransactionManager.Database and
		/// TransactionManager.Connection at construction; the overload lets a caller provide its
		/// own database and connection.
		/// </summary>
		public HR_EmploymentTypeRepositoryBase(): base (TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }
		public HR_EmploymentTypeRepositoryBase(Database dataBase, DbConnection connection) : base (dataBase, connection, "Quamelor.DataAccess") { }	

	    #endregion Constructors

        #region SELECT Functions
        
        #region GetAll

        /// <summary>
        /// The GetAllIQ results are copied into a new List that the caller owns.
        /// </summary>
        public virtual List<HR_EmploymentType> GetAll(params string[] attachedProperties)
        {
            return new List<HR_EmploymentType>(GetAllIQ(attachedProperties));
        }
        #endregion GetAll

        #region GetById
        /// <summary>
        /// The condition has a single term: id 2 gives "EmploymentTypeId = " + GetWhereValue("2"),
        /// with no company scope.
        /// </summary>
        public virtual HR_EmploymentType GetById(int employmentTypeId, params string[] attachedProperties)
        {
            List<HR_EmploymentType> entities = Find("EmploymentTypeId = " + SculptureHelpers.GetWhereValue(employmentTypeId.ToString()), attachedProperties);
            // The method returns a row only when exactly one matches; no match and duplicate
            // matches both give null.
            if (entities.Count == 1)
                return entities[0];
            else
                return null;
            }
        #endregion GetById

        #region Find

        /// <summary>
        /// GetById ends here. A null condition is swapped for an empty string before FindIQ, and
        /// the results are copied into a new List.
        /// </summary>
        public virtual List<HR_EmploymentType> Find(string conditionString, params string[] attachedProperties)
        {
            if (conditionString == null)
                conditionString = string.Empty;

            return new List<HR_EmploymentType>(FindIQ(conditionString, attachedProperties));
        }
        #endregion Find

        #region FindCount

        /// <summary>
        /// Follows the same null-to-empty rule as Find and returns the FindCountIQ value unchanged.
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
        /// Added is stamped on the caller's object before SaveIQ and remains after it; the save
        /// joins TransactionManager.Transaction.
        /// </summary>
        public virtual void Insert(HR_EmploymentType hR_EmploymentType, params string[] attachedProperties)
        {
            hR_EmploymentType.EntityState = EntityState.Added;
            SaveIQ(hR_EmploymentType, TransactionManager.Transaction, attachedProperties);
        }


        #endregion Insert

        #region Insert

        /// <summary>
        /// Insert all list of HR_EmploymentType.
        /// </summary>
        public virtual void Insert(List<HR_EmploymentType> hR_EmploymentTypeList, params string[] attachedProperties)
        {
            // Every entity is marked before the single SaveIQ call; a null list throws in this
            // loop.
            foreach (HR_EmploymentType entity in hR_EmploymentTypeList)
            {
                entity.EntityState = EntityState.Added;
            }

            SaveIQ(new Collection<HR_EmploymentType>(hR_EmploymentTypeList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion Insert

        #endregion Insert Functions

        #region Update Functions

 
        #region Update

        /// <summary>
        /// Same as the single Insert, but with EntityState.Changed.
        /// </summary>
        public virtual void Update(HR_EmploymentType hR_EmploymentType, params string[] attachedProperties)
        {
            hR_EmploymentType.EntityState = EntityState.Changed;
            SaveIQ(hR_EmploymentType, TransactionManager.Transaction, attachedProperties);
        }


        #endregion Update

        #region Update

        /// <summary>
        /// Save all changes in all list of HR_EmploymentType.
        /// </summary>
        public virtual void Update(List<HR_EmploymentType> hR_EmploymentTypeList, params string[] attachedProperties)
        {
            // All entities are marked Changed, then the list goes to SaveIQ as one Collection.
            foreach (HR_EmploymentType entity in hR_EmploymentTypeList)
            {
                entity.EntityState = EntityState.Changed;
            }
            
            SaveIQ(new Collection<HR_EmploymentType>(hR_EmploymentTypeList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion Update

        #endregion Update Functions

        #region Delete Functions
 
        #region Delete

        /// <summary>
        /// Delete the specific HR_EmploymentType object.
        /// </summary>
        /// <param name="hR_EmploymentType">The HR_EmploymentType object.</param>
        public virtual void Delete(HR_EmploymentType hR_EmploymentType)
        {
            // DeleteIQ receives the entity with its state untouched, unlike the insert and update
            // paths.
            DeleteIQ(hR_EmploymentType, TransactionManager.Transaction);
        }
        #endregion Delete

        #region Delete

        /// <summary>
        /// Delete all list of HR_EmploymentType object.
        /// </summary>
        /// <param name="hR_EmploymentTypeCollection">Array of HR_EmploymentType object.</param>
        public virtual void Delete(List<HR_EmploymentType> hR_EmploymentTypeCollection)
        {
            DeleteIQ(new Collection<HR_EmploymentType>(hR_EmploymentTypeCollection), TransactionManager.Transaction);
        }

        #endregion Delete

        #region Delete
        /// <summary>
        /// Delete HR_EmploymentType that matches specified Where clause.
        /// </summary>
        /// <param name="conditionString">The specified Where clause.</param>
        public virtual void Delete(string conditionString)
        {
            // Unlike Find, a null condition is not replaced before it reaches DeleteIQ.
            DeleteIQ(conditionString, TransactionManager.Transaction);
        }
        #endregion Delete

        #endregion Delete Functions
      
        #region CommitChanges

        /// <summary>
        /// Save all changes in HR_EmploymentType table to the database server.
        /// </summary>
        public virtual void CommitChanges()
        {
            // The shared transaction is committed; any exception is passed on to the caller.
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

    #endregion Repository Base Class
} // End Namespace

#region Repository Class
namespace Quamelor.DataAccess
{
    #region HR_EmploymentType
    /// <summary>
    /// This class declares nothing but constructors over HR_EmploymentTypeRepositoryBase.
    /// </summary>
    public class HR_EmploymentTypeRepository : HR_EmploymentTypeRepositoryBase
    {
	    #region Constructors

        #region Constructors
		/// <summary>
		/// The empty body runs the base parameterless constructor, which uses the
		/// TransactionManager connection.
		/// </summary>
		public HR_EmploymentTypeRepository() { }
		public HR_EmploymentTypeRepository(Database dataBase, DbConnection connection): base(dataBase, connection) { }	

	    #endregion Constructors
		#endregion Constructors
    }
    #endregion HR_EmploymentType
}
#endregion Repository Class
