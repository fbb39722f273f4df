using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;

///<summary>A strongly-typed Repository for the Quamelor.Entities.PU_SupplierDelegate Entity</summary>

namespace Quamelor.DataAccess
{
    /// <summary>
    /// A strongly-typed <see cref="PU_SupplierDelegate"/> RepositoryBase class which provides numerous methods for accessing data stored within a DataBase.
    /// <see cref="PU_SupplierDelegate"/> objects map to records in the base <see cref="PU_SupplierDelegate"/> data table.
    /// </summary>
    public abstract class PU_SupplierDelegateRepositoryBase : Repository<PU_SupplierDelegate>, IPU_SupplierDelegateRepository
    {
        #region Constructors
        /// <summary>
        /// Instantiates a new <c>PU_SupplierDelegateRepository</c>.
        /// </summary>
        /// <remarks>
        /// Calling this constructor will cause the <c>PU_SupplierDelegateRepository</c> to be
        /// instantiated with the default TransactionManager as defined by the configuration
        /// properties.
        /// </remarks>
        public PU_SupplierDelegateRepositoryBase()
            : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }

        /// <summary>
        /// Instantiates a new <c>PU_SupplierDelegateRepository</c> with the given
        /// TransactionManager.
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="connection"></param>
        /// <remarks>
        /// Calling this constructor will cause the <c>PU_SupplierDelegateRepository</c> to be
        /// instantiated with the specified TransactionManager.
        /// </remarks>
        public PU_SupplierDelegateRepositoryBase(Database dataBase, DbConnection connection)
            : base(dataBase, connection, "Quamelor.DataAccess") { }
        #endregion

        #region Get methods
        /// <summary>
        /// Returns a collection of all <see cref="PU_SupplierDelegate"/> objects.
        /// </summary>
        /// <param name="attachedProperties">The attached properties to includes in the result</param>
        /// <returns>A collection of all <see cref="PU_SupplierDelegate"/> objects.</returns>

        // start GetAll
        public virtual List<PU_SupplierDelegate> GetAll(params string[] attachedProperties)
        {
            // Copies the base result into a new List, so callers may add or remove items without
            // touching the collection the base class returned.
            return new List<PU_SupplierDelegate>(base.GetAllIQ(attachedProperties));
        }
        
        // end GetAll

        /// <summary>
        /// Returns a collection of objects that match the specified name/value pair.
        /// </summary>
        /// <param name="attachedProperties">The attached properties to includes in the result</param>
        /// <returns>A collection of <see cref="PU_SupplierDelegate"/> objects.</returns>

        // start GetById
        public virtual PU_SupplierDelegate GetById(int companyId, int delegateId, int supplierId, params string[] attachedProperties)
        {
            // All three key parts are joined with And, so a match needs CompanyId, DelegateId and
            // SupplierId to agree. Each value is an int turned to text and passed through
            // SculptureHelpers.GetWhereValue before it goes into the condition.
            List<PU_SupplierDelegate> entities = Find(
                @"CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString())+
                @" And DelegateId = " + SculptureHelpers.GetWhereValue(delegateId.ToString())+
                @" And SupplierId = " + SculptureHelpers.GetWhereValue(supplierId.ToString()), attachedProperties);
            // Anything other than exactly one row gives null. No row and more than one row look
            // the same to the caller, so a null here does not prove the key is absent.
            if (entities.Count==1)
                return entities[0];
            else
                return null;
        }
        
        /// <summary>
        /// Returns a collection of objects that match the specified name/value pair.
        /// </summary>
        /// <param name="attachedProperties">The attached properties to includes in the result</param>
        /// <returns>A collection of <see cref="PU_SupplierDelegate"/> objects.</returns>

        // start GetByPU_PurchaseDelegate
        public List<PU_SupplierDelegate> GetByPU_PurchaseDelegate(int delegateId, params string[] attachedProperties)
        {
                // Filters on DelegateId alone, with no CompanyId, so the rows returned can belong
                // to any company.
                return Find(@" DelegateId = " + SculptureHelpers.GetWhereValue(delegateId.ToString()), attachedProperties);
        }
        
        /// <summary>
        /// Returns a collection of objects that match the specified name/value pair.
        /// </summary>
        /// <param name="attachedProperties">The attached properties to includes in the result</param>
        /// <returns>A collection of <see cref="PU_SupplierDelegate"/> objects.</returns>

        // start GetByPU_Supplier
        public List<PU_SupplierDelegate> GetByPU_Supplier(int companyId, int supplierId, params string[] attachedProperties)
        {
                // Matches on both CompanyId and SupplierId, so a SupplierId repeated in another
                // company is not mixed in.
                return Find(@" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString())+
                @" And  SupplierId = " + SculptureHelpers.GetWhereValue(supplierId.ToString()), attachedProperties);
        }
        
        // end GetByPU_Supplier

        #endregion

        #region Find methods
        /// <summary>
        /// Gets a collection of <see cref="PU_SupplierDelegate"/> objects that match the specified criteria.
        /// </summary>
        /// <param name="conditionString">A string which contains a valid SQL WHERE condition</param>
        /// <param name="attachedProperties">The attached properties to includes in the result</param>
        /// <returns>A collection of <see cref="PU_SupplierDelegate"/> objects.</returns>
        // start Find
        public virtual List<PU_SupplierDelegate> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition becomes an empty string, so the base class is never handed null.
            // What an empty condition selects is decided by FindIQ.
            if(conditionString == null)
		conditionString = string.Empty ;
            // Wraps the base result in a fresh List, the same way GetAll does.
            return new List<PU_SupplierDelegate>(base.FindIQ(conditionString, attachedProperties));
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
            // Same null-to-empty rule as Find, so a count and a Find with the same null condition
            // are built from the same text.
            if(conditionString == null)
		conditionString = string.Empty ;
            return base.FindCountIQ(conditionString);
        }
        // end Find
        #endregion
        #region SAVE & DELETE methods
        /// <summary>
        /// Inserts a PU_SupplierDelegate record.
        /// </summary>		
        /// <param name="pU_SupplierDelegate">PU_SupplierDelegate object to insert</param>
        /// <param name="attachedProperties">The attached properties to save</param>
        // start Insert
        public virtual void Insert(PU_SupplierDelegate pU_SupplierDelegate, params string[] attachedProperties)
        {
            // The state must be set before SaveIQ, because SaveIQ is given only the entity and
            // reads this flag to decide what to write.
            pU_SupplierDelegate.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
            // Runs inside the shared TransactionManager.Transaction, so the row is pending until
            // CommitChanges commits that transaction.
            base.SaveIQ(pU_SupplierDelegate, TransactionManager.Transaction, attachedProperties);
        }
        // end Insert

        /// <summary>
        /// Inserts a colleciton of PU_SupplierDelegate records.
        /// </summary>		
        /// <param name="pU_SupplierDelegateList">PU_SupplierDelegate object to insert</param>
        /// <param name="attachedProperties">The attached properties to save</param>
        // start Insert multiple
        public virtual void Insert(List<PU_SupplierDelegate> pU_SupplierDelegateList, params string[] attachedProperties)
        {
            // Every item is marked Added before the single SaveIQ call, so a state the entity
            // already carried is overwritten. An empty list still reaches SaveIQ.
            foreach(PU_SupplierDelegate pU_SupplierDelegate in pU_SupplierDelegateList)
                pU_SupplierDelegate.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
            // The List is wrapped in a Collection because that is the type the batch SaveIQ
            // overload takes. The Collection wraps the same list, so no items are copied.
            base.SaveIQ(new Collection<PU_SupplierDelegate>(pU_SupplierDelegateList), TransactionManager.Transaction, attachedProperties);
        }
        // end Insert multiple

        /// <summary>
        /// Update method for the PU_SupplierDelegate data class
        /// </summary>  
        /// <param name="pU_SupplierDelegate">PU_SupplierDelegate object to update</param>        
        /// <param name="attachedProperties">The attached properties to save</param>
        // start Update
        public virtual void Update(PU_SupplierDelegate pU_SupplierDelegate, params string[] attachedProperties)
        {
            // Marks the entity Changed, which sends it down the update path in SaveIQ rather than
            // the insert path. The flag has to be set before the save call.
            pU_SupplierDelegate.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
            // Uses the shared transaction, so the update is pending until it is committed.
            base.SaveIQ(pU_SupplierDelegate, TransactionManager.Transaction, attachedProperties);
        }
        // end Update

        /// <summary>
        /// Update method for the colleciton of PU_SupplierDelegate data class
        /// </summary>  
        /// <param name="pU_SupplierDelegateList">The colleciton of PU_SupplierDelegate object to update</param>        
        /// <param name="attachedProperties">The attached properties to save</param>
        // start Update multiple
        public virtual void Update(List<PU_SupplierDelegate> pU_SupplierDelegateList, params string[] attachedProperties)
        {
            // Every item becomes Changed whatever state it held before, so rows that were never
            // saved are also treated as updates.
            foreach (PU_SupplierDelegate pU_SupplierDelegate in pU_SupplierDelegateList)
                pU_SupplierDelegate.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;

            // One SaveIQ call for the whole batch, all in the same shared transaction.
            base.SaveIQ(new Collection<PU_SupplierDelegate>(pU_SupplierDelegateList), TransactionManager.Transaction, attachedProperties);
        }
        // end Update multiple

        /// <summary>
        /// Deletes a PU_SupplierDelegate record.
        /// </summary>
        /// <param name="pU_SupplierDelegate">PU_SupplierDelegate object to delete</param>
        // start Delete
        public virtual void Delete(PU_SupplierDelegate pU_SupplierDelegate)
        {
            // The delete joins the shared transaction and takes effect only when that transaction
            // is committed.
            base.DeleteIQ(pU_SupplierDelegate, TransactionManager.Transaction);
        }
        //  end Delete

        /// <summary>
        /// Deletes a collection of PU_SupplierDelegate records.
        /// </summary>
        /// <param name="pU_SupplierDelegateCollection">PU_SupplierDelegate objects to delete</param>
        // start Delete
        public virtual void Delete(List<PU_SupplierDelegate> pU_SupplierDelegateCollection)
        {
	    // The List is wrapped in a Collection to match the batch DeleteIQ overload. It runs under
	    // the shared transaction.
	    base.DeleteIQ(new Collection<PU_SupplierDelegate>(pU_SupplierDelegateCollection), TransactionManager.Transaction);
        }
        //  end Delete

        /// <summary>
        /// Deletes a <see cref="PU_SupplierDelegate"/> by a criteria string.
        /// </summary>
        /// <param name="conditionString">A string which contains a valid SQL WHERE condition</param>
        // start CreateDelete
        public virtual void Delete(string conditionString)
        {
            // The condition text is handed to DeleteIQ as given. Unlike Find, there is no
            // null-to-empty step here.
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
                // Commits TransactionManager.Transaction, which every repository built on
                // TransactionManager shares. Committing here therefore also commits pending work
                // from the other repositories.
                TransactionManager.Transaction.Commit();
            }
	    catch { throw; }
        }
        #endregion
    }
}
