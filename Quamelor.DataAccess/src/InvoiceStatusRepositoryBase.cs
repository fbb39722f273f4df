using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;

///<summary>A strongly-typed Repository for the Quamelor.Entities.InvoiceStatus Entity</summary>

namespace Quamelor.DataAccess
{
    /// <summary>
    /// A strongly-typed <see cref="InvoiceStatus"/> RepositoryBase class which provides numerous methods for accessing data stored within a DataBase.
    /// <see cref="InvoiceStatus"/> objects map to records in the base <see cref="InvoiceStatus"/> data table.
    /// </summary>
    public abstract class InvoiceStatusRepositoryBase : Repository<InvoiceStatus>, IInvoiceStatusRepository
    {
        #region Constructors
        /// <summary>
        /// Instantiates a new <c>InvoiceStatusRepository</c>.
        /// </summary>
        /// <remarks>
        /// Calling this constructor will cause the <c>InvoiceStatusRepository</c> to be
        /// instantiated with the default TransactionManager as defined by the configuration
        /// properties.
        /// </remarks>
        public InvoiceStatusRepositoryBase()
            : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }

        /// <summary>
        /// Instantiates a new <c>InvoiceStatusRepository</c> with the given
        /// TransactionManager.
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="connection"></param>
        /// <remarks>
        /// Calling this constructor will cause the <c>InvoiceStatusRepository</c> to be
        /// instantiated with the specified TransactionManager.
        /// </remarks>
        public InvoiceStatusRepositoryBase(Database dataBase, DbConnection connection)
            : base(dataBase, connection, "Quamelor.DataAccess") { }
        #endregion

        #region Get methods
        /// <summary>
        /// Returns a collection of all <see cref="InvoiceStatus"/> objects.
        /// </summary>
        /// <param name="attachedProperties">The attached properties to includes in the result</param>
        /// <returns>A collection of all <see cref="InvoiceStatus"/> objects.</returns>

        // start GetAll
        public virtual List<InvoiceStatus> GetAll(params string[] attachedProperties)
        {
            // Copies the base result into a new List owned by the caller.
            return new List<InvoiceStatus>(base.GetAllIQ(attachedProperties));
        }
        
        // end GetAll

        /// <summary>
        /// Returns a collection of objects that match the specified name/value pair.
        /// </summary>
        /// <param name="attachedProperties">The attached properties to includes in the result</param>
        /// <returns>A collection of <see cref="InvoiceStatus"/> objects.</returns>

        // start GetById
        public virtual InvoiceStatus GetById(int invoiceStatusId, params string[] attachedProperties)
        {
            // The int key is turned to text and passed through SculptureHelpers.GetWhereValue
            // before it is placed in the condition.
            List<InvoiceStatus> invoiceStatuss = Find(@"InvoiceStatusId = " + SculptureHelpers.GetWhereValue(invoiceStatusId.ToString()), attachedProperties);
            // Returns null unless exactly one row matched, so zero rows and duplicate rows cannot
            // be told apart.
            if (invoiceStatuss.Count==1)
                return invoiceStatuss[0];
            else
                return null;
        }
        
        // end GetById

        #endregion

        #region Find methods
        /// <summary>
        /// Gets a collection of <see cref="InvoiceStatus"/> objects that match the specified criteria.
        /// </summary>
        /// <param name="conditionString">A string which contains a valid SQL WHERE condition</param>
        /// <param name="attachedProperties">The attached properties to includes in the result</param>
        /// <returns>A collection of <see cref="InvoiceStatus"/> objects.</returns>
        // start Find
        public virtual List<InvoiceStatus> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition becomes an empty string before it reaches the base class.
            if(conditionString == null)
		conditionString = string.Empty ;
            // Wraps the result from FindIQ in a new List.
            return new List<InvoiceStatus>(base.FindIQ(conditionString, attachedProperties));
        }
        // end Find

        /// <summary>
        /// Gets item count that match the specified criteria.
        /// </summary>
        /// <param name="conditionString">A string which contains a valid SQL WHERE condition</param>
        /// <returns>The number of matching objects.</returns>
        // start Find
        public virtual int FindCount(string conditionString)
        {
            // Same null-to-empty rule as Find, so a count matches what Find would return for the
            // same input.
            if(conditionString == null)
		conditionString = string.Empty ;
            return base.FindCountIQ(conditionString);
        }
        // end Find
        #endregion
        #region SAVE & DELETE methods
        /// <summary>
        /// Inserts a InvoiceStatus record.
        /// </summary>		
        /// <param name="invoiceStatus">InvoiceStatus object to insert</param>
        /// <param name="attachedProperties">The attached properties to save</param>
        // start Insert
        public virtual void Insert(InvoiceStatus invoiceStatus, params string[] attachedProperties)
        {
            // The Added flag must be set before SaveIQ, because SaveIQ reads it to choose an
            // insert.
            invoiceStatus.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
            // The insert is pending in the shared transaction until CommitChanges runs.
            base.SaveIQ(invoiceStatus, TransactionManager.Transaction, attachedProperties);
        }
        // end Insert

        /// <summary>
        /// Inserts a colleciton of InvoiceStatus records.
        /// </summary>		
        /// <param name="invoiceStatusList">InvoiceStatus object to insert</param>
        /// <param name="attachedProperties">The attached properties to save</param>
        // start Insert multiple
        public virtual void Insert(List<InvoiceStatus> invoiceStatusList, params string[] attachedProperties)
        {
            // Every item is forced to Added before the one batch save, replacing whatever state it
            // held.
            foreach(InvoiceStatus invoiceStatus in invoiceStatusList)
                invoiceStatus.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
            // The List is wrapped in a Collection to fit the batch SaveIQ overload, without
            // copying the items.
            base.SaveIQ(new Collection<InvoiceStatus>(invoiceStatusList), TransactionManager.Transaction, attachedProperties);
        }
        // end Insert multiple

        /// <summary>
        /// Update method for the InvoiceStatus data class
        /// </summary>  
        /// <param name="invoiceStatus">InvoiceStatus object to update</param>        
        /// <param name="attachedProperties">The attached properties to save</param>
        // start Update
        public virtual void Update(InvoiceStatus invoiceStatus, params string[] attachedProperties)
        {
            // The Changed flag sends the entity down the update path in SaveIQ. It has to be set
            // before the call.
            invoiceStatus.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
            // Uses the shared transaction.
            base.SaveIQ(invoiceStatus, TransactionManager.Transaction, attachedProperties);
        }
        // end Update

        /// <summary>
        /// Update method for the colleciton of InvoiceStatus data class
        /// </summary>  
        /// <param name="invoiceStatusList">The colleciton of InvoiceStatus object to update</param>        
        /// <param name="attachedProperties">The attached properties to save</param>
        // start Update multiple
        public virtual void Update(List<InvoiceStatus> invoiceStatusList, params string[] attachedProperties)
        {
            // Every item is forced to Changed before the one batch save.
            foreach (InvoiceStatus invoiceStatus in invoiceStatusList)
                invoiceStatus.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;

            // Saves the whole batch in one SaveIQ call inside the shared transaction.
            base.SaveIQ(new Collection<InvoiceStatus>(invoiceStatusList), TransactionManager.Transaction, attachedProperties);
        }
        // end Update multiple

        /// <summary>
        /// Deletes a InvoiceStatus record.
        /// </summary>
        /// <param name="invoiceStatus">InvoiceStatus object to delete</param>
        // start Delete
        public virtual void Delete(InvoiceStatus invoiceStatus)
        {
            // The delete is pending in the shared transaction.
            base.DeleteIQ(invoiceStatus, TransactionManager.Transaction);
        }
        //  end Delete

        /// <summary>
        /// Deletes a collection of InvoiceStatus records.
        /// </summary>
        /// <param name="invoiceStatusCollection">InvoiceStatus objects to delete</param>
        // start Delete
        public virtual void Delete(List<InvoiceStatus> invoiceStatusCollection)
        {
	    // The List is wrapped in a Collection to fit the batch DeleteIQ overload.
	    base.DeleteIQ(new Collection<InvoiceStatus>(invoiceStatusCollection), TransactionManager.Transaction);
        }
        //  end Delete

        /// <summary>
        /// Deletes a <see cref="InvoiceStatus"/> by a criteria string.
        /// </summary>
        /// <param name="conditionString">A string which contains a valid SQL WHERE condition</param>
        // start CreateDelete
        public virtual void Delete(string conditionString)
        {
            // The condition goes to DeleteIQ as given, with no null-to-empty step.
            base.DeleteIQ(conditionString, TransactionManager.Transaction);
        }
        // end CreateDelete
        #endregion
        #region Custom Methods
        /// <summary>
        /// It Commits all the pending changes
        /// </summary>  
        public virtual void CommitChanges()
        {
            try
            {
                // Commits the transaction shared through TransactionManager, so pending work from
                // other repositories on it is committed as well.
                TransactionManager.Transaction.Commit();
            }
	    catch { throw; }
        }
        #endregion
    }
}
