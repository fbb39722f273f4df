using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;


namespace Quamelor.DataAccess
{
    /// <summary>
    /// ST_ItemClassRepositoryBase class provides all the necessary functionalities to manipulate objects 
    /// (i.g. retriving, updating, and deleting objects) of the type "ST_ItemClass".
    /// </summary>
    public abstract class ST_ItemClassRepositoryBase : Repository<ST_ItemClass>, IST_ItemClassRepository
    {
        /// <summary>
        /// Default constractor of the class.
        /// </summary>
        public ST_ItemClassRepositoryBase()
            : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        { }

        /// <summary>
        /// Constructor which takes a database & connection parameter.
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="connection"></param>
        public ST_ItemClassRepositoryBase(Database dataBase, DbConnection connection)
            : base(dataBase, connection, "Quamelor.DataAccess")
        { }

        #region GetAll Methods

        /// <summary>
        /// Returns all objects of type "ST_ItemClass".
        /// </summary>
        /// <param name="attachedProperties">An array of strings of object's properties that will get retrieved from the database.</param>
        /// <returns>A typed collection of "ST_ItemClass".</returns>
        public virtual List<ST_ItemClass> GetAll(params string[] attachedProperties)
        {
            // Returns a new list each call, so callers may add or remove items without touching
            // what the base repository handed back.
            return new List<ST_ItemClass>(GetAllIQ(attachedProperties));
        }

        #endregion

        #region GetById Methods

        

        /// <summary>
        /// Selects an object of type ST_ItemClass using a given ItemClassId.
        /// </summary>
        /// <param name="itemClassId">(int, not null) is a foreign key of ST_ItemClass.</param>
        /// <param name="attachedProperties">An array of strings of object's properties that will get retrieved from the database.</param>
        /// <returns> An object of type "ST_ItemClass".</returns>
        public virtual ST_ItemClass GetById(int itemClassId, params string[] attachedProperties)
        {
            // The id is turned to text and passed through SculptureHelpers.GetWhereValue before
            // being joined into the condition, so the query is built as a string rather than with
            // parameters.
            List<ST_ItemClass> _sT_ItemClass = Find("ItemClassId = " + SculptureHelpers.GetWhereValue(itemClassId.ToString()), attachedProperties);
            // Exactly one match is required; zero rows, or more than one row for the same
            // ItemClassId, both give null rather than an exception.
            if (_sT_ItemClass.Count == 1)
            {
                return _sT_ItemClass[0];
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region GetBy
        #endregion

        #region Find Methods

        /// <summary>
        /// Executes a select statement on the "St_ItemClass" table given a specific condition and an array of strings of the properties 
        /// that to be retrieved from the database.
        /// </summary>
        /// <param name="conditionString">A condition to be applied on the returned objects.</param>
        /// <param name="attachedProperties">An array of strings of object's properties that will get retrieved from the database.</param>
        /// <returns>A typed collection of "ST_ItemClass".</returns>
        public virtual List<ST_ItemClass> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition is replaced by an empty string before FindIQ sees it, so callers
            // can pass null the same way as an empty condition.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }
            // The result of FindIQ is copied into a new List so the method keeps its List return
            // type.
            return new List<ST_ItemClass>(FindIQ(conditionString, attachedProperties));
        }

        /// <summary>
        /// Executes a select statement on the "St_ItemClass" table given a specific condition and return the count of the returned rows.
        /// </summary>
        /// <param name="conditionString">A condition to be applied on the returned objects.</param>
        /// <returns>Number of rows returned by the select statement.</returns>
        public virtual int FindCount(string conditionString)
        {
            // Null is treated the same way as in Find, so FindCount(null) and Find(null) use the
            // same condition.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }
            return FindCountIQ(conditionString);
        }

        #endregion

        #region Insert Methods

        /// <summary>
        /// Saves the object into the database.
        /// </summary>
        /// <param name="sT_ItemClass">The object to be saved in the database.</param>
        /// <param name="attachedProperties">An optional array of strings of object's properties that want to be saved into the database in addition to the object's pure properties.</param>
        public virtual void Insert(ST_ItemClass sT_ItemClass, params string[] attachedProperties)
        {
            // The state must be set before SaveIQ, because SaveIQ receives only the object and the
            // transaction, and this state is what marks it for insertion.
            sT_ItemClass.EntityState = EntityState.Added;
            SaveIQ(sT_ItemClass, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Saves a typed collection of "ST_ItemClass" into the database.
        /// </summary>
        /// <param name="sT_ItemClassList">The collection to be saved in the database.</param>
        /// <param name="attachedProperties">An optional array of strings of object's properties that want to be saved into the database in addition to the object's pure properties.</param>
        public virtual void Insert(List<ST_ItemClass> sT_ItemClassList, params string[] attachedProperties)
        {
            // Every item is marked Added before the single SaveIQ call; an empty list still
            // reaches SaveIQ with an empty collection.
            foreach (ST_ItemClass _sT_ItemClass in sT_ItemClassList)
            {
                _sT_ItemClass.EntityState = EntityState.Added;
            }
            // The list is wrapped in a Collection, which is the type this SaveIQ overload takes;
            // the same objects are passed, not copies.
            SaveIQ(new Collection<ST_ItemClass>(sT_ItemClassList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion

        #region Update Methods

        /// <summary>
        /// Updates the object in the database.
        /// </summary>
        /// <param name="sT_ItemClass">The object to be updated in the database.</param>
        /// <param name="attachedProperties">An optional array of strings of object's properties that want to be updated in the database in addition to the object's pure properties.</param>
        public virtual void Update(ST_ItemClass sT_ItemClass, params string[] attachedProperties)
        {
            // Marking the object Modified is what makes the same SaveIQ call update it instead of
            // inserting it.
            sT_ItemClass.EntityState = EntityState.Modified;
            SaveIQ(sT_ItemClass, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Updates a typed collection of "ST_ItemClass" in the database.
        /// </summary>
        /// <param name="sT_ItemClassList">The collection to be updated in the database.</param>
        /// <param name="attachedProperties">An optional array of strings of object's properties that want to be updated in the database in addition to the object's pure properties.</param>
        public virtual void Update(List<ST_ItemClass> sT_ItemClassList, params string[] attachedProperties)
        {
            // All items are marked Modified first so the one SaveIQ call treats the whole batch
            // the same way.
            foreach (ST_ItemClass _sT_ItemClass in sT_ItemClassList)
            {
                _sT_ItemClass.EntityState = EntityState.Modified;
            }
            SaveIQ(new Collection<ST_ItemClass>(sT_ItemClassList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion

        #region Delete Methods

        /// <summary>
        /// Deletes the given object from the database.
        /// </summary>
        /// <param name="sT_ItemClass">The object to be deleted from the database.</param>
        public virtual void Delete(ST_ItemClass sT_ItemClass)
        {
            // The delete runs inside the shared TransactionManager transaction and is only made
            // permanent by CommitChanges.
            DeleteIQ(sT_ItemClass, TransactionManager.Transaction);
        }
        /// <summary>
        /// Deletes the given collection from the database.
        /// </summary>
        /// <param name="sT_ItemClassCollection">The collection to be deleted from the database.</param>
        public virtual void Delete(List<ST_ItemClass> sT_ItemClassCollection)
        {
            DeleteIQ(new Collection<ST_ItemClass>(sT_ItemClassCollection), TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes the a set of objects from the database using a given condition.
        /// </summary>
        /// <param name="conditionString">A condition to be applied on the objects to be deleted from the database.</param>
        public virtual void Delete(string conditionString)
        {
            // The condition string is handed straight to DeleteIQ, and no null check is made here
            // as in Find.
            DeleteIQ(conditionString, TransactionManager.Transaction);
        }

        #endregion

        #region Commit
        /// <summary>
        /// Commits the current transaction.
        /// </summary>
        public virtual void CommitChanges()
        {
            // Any exception thrown by Commit is passed on to the caller, so a failed commit is
            // not mistaken for a successful one.
            try
            {
                TransactionManager.Transaction.Commit();
            }
            catch { throw; }
        }
        #endregion
    }
}
