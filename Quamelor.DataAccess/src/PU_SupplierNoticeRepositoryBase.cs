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
	/// PU_SupplierNoticeRepositoryBase
	/// </summary>	
	public abstract class PU_SupplierNoticeRepositoryBase : Repository<PU_SupplierNotice>, IPU_SupplierNoticeRepository
	{
		#region Constructors
		/// <summary>
		/// Takes the database and connection from the shared TransactionManager, so this repository
		/// works on the same connection as the others built this way.
		/// </summary>
		public PU_SupplierNoticeRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }
		/// <summary>
		/// Lets a caller supply its own database and connection instead of the shared ones. The
		/// component name passed to the base stays the same in both constructors.
		/// </summary>
		public PU_SupplierNoticeRepositoryBase(Database dataBase, DbConnection connection) 
            : base(dataBase, connection, "Quamelor.DataAccess") { }
		#endregion

		#region GetAll

        /// <summary>
        /// Select all records from the PU_SupplierNotice table.
        /// </summary>
        /// <param name='attachedProperties'>the attachedProperties</param>
        /// <returns>IList of PU_SupplierNotice</returns>
        public virtual List<PU_SupplierNotice> GetAll(params string[] attachedProperties)
        {
            // Copies the base result into a new List, so callers can add to or remove from it
            // without touching the base sequence.
            return new List<PU_SupplierNotice>(GetAllIQ(attachedProperties));
        }
		#endregion

		#region GetById

        /// <summary>
        /// Selects a record from the PU_SupplierNotice table by a primary key.
        /// </summary>
        /// <param name='supplierNoticeId'>the SupplierNoticeId field</param>
        /// <param name='attachedProperties'>the attachedProperties</param>
        /// <returns>Returns a PU_SupplierNotice instance</returns>
        public virtual PU_SupplierNotice GetById(Int32 supplierNoticeId, params string[] attachedProperties) 
        {
            // The key is turned into text and joined into the WHERE clause, not sent as a
            // parameter. An id of 7 gives "SupplierNoticeId = " followed by GetWhereValue("7").
            List<PU_SupplierNotice> results = Find("SupplierNoticeId = " + SculptureHelpers.GetWhereValue(supplierNoticeId.ToString()), attachedProperties);

			// Only an exact single match counts as found. When no row matches, or several do, the
			// method returns null.
			if (results.Count == 1)
			{
                return results[0];
			}
			
			return null;
        }
		#endregion

		#region Get(WhereConditionsMethods)

        /// <summary>
        /// Gets a record from the PU_SupplierNotice table by a CurrencyId foreign key
        /// </summary>
        /// <param name='currencyId'>the CurrencyId field</param>
        /// <param name='attachedProperties'>the attachedProperties</param>
        /// <returns>Returns a List of PU_SupplierNotice instance</returns>
        public List<PU_SupplierNotice> GetByCurrency(Int32 currencyId, params string[] attachedProperties)
        {
            // Each foreign-key filter builds its condition the same way GetById does and returns
            // every matching row. An empty list means nothing matched.
            return Find(" CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Gets a record from the PU_SupplierNotice table by a DelegateId foreign key
        /// </summary>
        /// <param name='delegateId'>the DelegateId field</param>
        /// <param name='attachedProperties'>the attachedProperties</param>
        /// <returns>Returns a List of PU_SupplierNotice instance</returns>
        public List<PU_SupplierNotice> GetByPU_PurchaseDelegate(Int32 delegateId, params string[] attachedProperties)
        {
            return Find(" DelegateId = " + SculptureHelpers.GetWhereValue(delegateId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Gets a record from the PU_SupplierNotice table by a compositeFK foreign key
        /// </summary>
        /// <param name='supplierId'>the Supplier.SupplierId object</param>
        /// <param name='companyId'>the Supplier.CompanyId object</param>
        /// <param name='attachedProperties'>the attachedProperties</param>
        /// <returns>Returns a List of PU_SupplierNotice instance</returns>
        public List<PU_SupplierNotice> GetByPU_Supplier(Int32 supplierId, Int32 companyId, params string[] attachedProperties)
        {
            // A supplier is known by both SupplierId and CompanyId, so both columns must match.
            // Passing only one of them would pull in rows from other companies.
            return Find(" SupplierId = " + SculptureHelpers.GetWhereValue(supplierId.ToString()) +
                " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }


		#endregion

		# region Find

        /// <summary>
        /// Selects a record from the PU_SupplierNotice table by passing a custom WHERE clause.
        /// </summary>
        /// <param name='conditionString'>the custom SQL WHERE clause</param>
        /// <param name='attachedProperties'>string array of custom properties</param>
        /// <returns>Returns a PU_SupplierNotice instance</returns>
        public virtual List<PU_SupplierNotice> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition becomes an empty string, so FindIQ never receives null.
            if (conditionString == null) conditionString = string.Empty;
            // The condition is used as raw SQL text. Any value built into it must already be
            // formatted the way the caller wants it.
            return new List<PU_SupplierNotice>(FindIQ(conditionString, attachedProperties));
        }

        /// <summary>
        /// Selects an int number that represents count of records from the PU_SupplierNotice table by passing a custom WHERE clause.
        /// </summary>
        /// <param name='conditionString'>the custom SQL WHERE clause</param>
        /// <returns>Returns an int instance</returns>
        public virtual int FindCount(string conditionString)
        {
            // Treats a null condition the same way Find does.
            if (conditionString == null) conditionString = string.Empty;
            return FindCountIQ(conditionString);
        }
		#endregion

		#region Transaction operations

		#region Insert

        /// <summary>
        /// Insert a new record into the PU_SupplierNotice table using a typed entity.
        /// </summary>
        /// <param name='pU_SupplierNotice'>the PU_SupplierNotice instance</param>
        public virtual void Insert(PU_SupplierNotice pU_SupplierNotice, params string[] attachedProperties)
        {
            // The state must be set before SaveIQ, because the save reads it to decide what to do.
            // Without it, an entity loaded as unchanged would not be inserted.
            pU_SupplierNotice.EntityState = EntityState.Added;
            // The write joins the shared transaction. Nothing is committed until CommitChanges
            // runs.
            SaveIQ(pU_SupplierNotice, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Insert a new record into the PU_SupplierNotice table using a typed list of entities.
        /// </summary>
        /// <param name='pU_SupplierNoticeList'>the PU_SupplierNotice instance</param>
        public virtual void Insert(List<PU_SupplierNotice> pU_SupplierNoticeList, params string[] attachedProperties)
        {
            // Every item is marked before the batch is saved, so the whole list is saved as
            // inserts. A null list throws here before anything is written.
            foreach (PU_SupplierNotice item in pU_SupplierNoticeList)
                item.EntityState = EntityState.Added;

            // Collection wraps the caller's list rather than copying it. The items saved are the
            // same objects that were just marked.
            SaveIQ(new System.Collections.ObjectModel.Collection<PU_SupplierNotice>(pU_SupplierNoticeList), TransactionManager.Transaction, attachedProperties);
        }
		#endregion
	
		#region Update

        /// <summary>
        /// Update a new record into the PU_SupplierNotice table using a typed entity.
        /// </summary>
        /// <param name='pU_SupplierNotice'>the PU_SupplierNotice instance</param>
        public virtual void Update(PU_SupplierNotice pU_SupplierNotice, params string[] attachedProperties)
        {
            // Marks the entity as modified, so SaveIQ treats it as an existing row.
            pU_SupplierNotice.EntityState = EntityState.Modified;
            SaveIQ(pU_SupplierNotice, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Update a new record into the PU_SupplierNotice table using a typed list of entities.
        /// </summary>
        /// <param name='pU_SupplierNoticeList'>the PU_SupplierNotice instance</param>
        public virtual void Update(List<PU_SupplierNotice> pU_SupplierNoticeList, params string[] attachedProperties)
        {
            // Every item is marked as modified before one save call runs over the whole list.
            foreach (PU_SupplierNotice item in pU_SupplierNoticeList)
                item.EntityState = EntityState.Modified;

            SaveIQ(new System.Collections.ObjectModel.Collection<PU_SupplierNotice>(pU_SupplierNoticeList), TransactionManager.Transaction, attachedProperties);
        }
		#endregion

		#region Delete

        /// <summary>
        /// Deletes a row from the PU_SupplierNotice table using a PU_SupplierNotice instance.
        /// </summary>
        /// <param name='pU_SupplierNotice'>the PU_SupplierNotice instance</param>
        public virtual void Delete(PU_SupplierNotice pU_SupplierNotice)
        {
            // The delete runs inside the shared transaction and is not committed here.
            DeleteIQ(pU_SupplierNotice, TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes a set of rows from the PU_SupplierNotice table using a List of PU_SupplierNotice instances.
        /// </summary>
        /// <param name='pU_SupplierNoticeCollection'>the PU_SupplierNotice collection</param>
        public virtual void Delete(List<PU_SupplierNotice> pU_SupplierNoticeCollection)
        {
            // Wraps the list and deletes all of its rows within the one shared transaction.
            DeleteIQ(new System.Collections.ObjectModel.Collection<PU_SupplierNotice>(pU_SupplierNoticeCollection), TransactionManager.Transaction);
        }
        
        /// <summary>
        /// Deletes a set of rows from the PU_SupplierNotice table using a custom WHERE clause
        /// </summary>
        /// <param name='conditionString'>the custom SQL WHERE clause</param>
        public virtual void Delete(String conditionString)
        {
            // The condition is passed as given, with no null check, unlike Find and FindCount.
            DeleteIQ(conditionString, TransactionManager.Transaction);
        }
		#endregion
		
		#region CommitChanges
		
        /// <summary>
        /// Commits a set of changes to database by the current transaction 
        /// </summary>        
        public virtual void CommitChanges()
        {
			// Any exception from Commit is passed on to the caller, so a failed commit is not
			// taken as stored changes.
			try 
			{
				// Commits the shared transaction, including changes made through other
				// repositories that use TransactionManager.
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
