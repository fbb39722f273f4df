using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// This file represents the base PU_PurchaseInvoiceRepository class.
    /// </summary>
    public abstract class PU_PurchaseInvoiceRepositoryBase : Repository<PU_PurchaseInvoice>, IPU_PurchaseInvoiceRepository
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PU_PurchaseInvoiceRepositoryBase"/> class.
        /// </summary>
        public PU_PurchaseInvoiceRepositoryBase()
            : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="PU_PurchaseInvoiceRepositoryBase"/> class.
        /// </summary>
        public PU_PurchaseInvoiceRepositoryBase(Database dataBase, DbConnection connection)
            : base(dataBase, connection, "Quamelor.DataAccess")
        {
        }
        #endregion

        #region GetAll Methods

        /// <summary>
        /// Gets All PU_PurchaseInvoice objects.
        /// </summary>
        public virtual System.Collections.Generic.List<PU_PurchaseInvoice> GetAll(params string[] attachedProperties)
        {
            // This repository shares TransactionManager's connection, like the other repositories.
            return new System.Collections.Generic.List<PU_PurchaseInvoice>(GetAllIQ(attachedProperties));
        }
        #endregion

        #region GetById Methods
        /// <summary>
        /// Get PU_PurchaseInvoice object.
        /// </summary>
        public virtual PU_PurchaseInvoice GetById(int purchaseInvoiceId, params string[] attachedProperties)
        {
            // The lookup is by the single key column. It returns null unless exactly one row
            // matches.
            System.Collections.Generic.List<PU_PurchaseInvoice> listReturned = Find("PurchaseInvoiceId = " + SculptureHelpers.GetWhereValue(purchaseInvoiceId.ToString()), attachedProperties);
            if (listReturned.Count == 1)
                return listReturned[0];
            return null;
        }
        #endregion
        /// <summary>
        /// Gets a PU_PurchaseInvoice object by Bank.
        /// </summary>
        public System.Collections.Generic.List<PU_PurchaseInvoice> GetByBank(int? bankId, int companyId, params string[] attachedProperties)
        {
            // The bank id is nullable and is combined with a company term, so only invoices of
            // that company are matched.
            return Find(" BankId = " + SculptureHelpers.GetWhereValue(bankId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Gets a PU_PurchaseInvoice object by Box.
        /// </summary>
        public System.Collections.Generic.List<PU_PurchaseInvoice> GetByBox(int? boxId, int companyId, params string[] attachedProperties)
        {
            // The box id is nullable and is matched within the given company, in the same way as
            // GetByBank.
            return Find(" BoxId = " + SculptureHelpers.GetWhereValue(boxId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Gets a PU_PurchaseInvoice object by Company.
        /// </summary>
        public System.Collections.Generic.List<PU_PurchaseInvoice> GetByCompany(int companyId, params string[] attachedProperties)
        {
            // This filters by company only.
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Gets a PU_PurchaseInvoice object by Currency.
        /// </summary>
        public System.Collections.Generic.List<PU_PurchaseInvoice> GetByCurrency(int currencyId, params string[] attachedProperties)
        {
            // There is no company term, so invoices in this currency are returned across all
            // companies.
            return Find(" CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Gets a PU_PurchaseInvoice object by InvoiceStatus.
        /// </summary>
        public System.Collections.Generic.List<PU_PurchaseInvoice> GetByInvoiceStatus(int invoiceStatusId, params string[] attachedProperties)
        {
            // The status filter is applied across all companies.
            return Find(" InvoiceStatusId = " + SculptureHelpers.GetWhereValue(invoiceStatusId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Gets a PU_PurchaseInvoice object by PaymentType.
        /// </summary>
        public System.Collections.Generic.List<PU_PurchaseInvoice> GetByPaymentType(int paymentTypeId, params string[] attachedProperties)
        {
            // The payment-type filter is applied across all companies.
            return Find(" PaymentTypeId = " + SculptureHelpers.GetWhereValue(paymentTypeId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Gets a PU_PurchaseInvoice object by PU_PurchaseDelegate.
        /// </summary>
        public System.Collections.Generic.List<PU_PurchaseInvoice> GetByPU_PurchaseDelegate(int delegateId, params string[] attachedProperties)
        {
            // This matches the DelegateId column, and no company term is added.
            return Find(" DelegateId = " + SculptureHelpers.GetWhereValue(delegateId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Gets a PU_PurchaseInvoice object by ParentPU_PurchaseInvoice.
        /// </summary>
        public System.Collections.Generic.List<PU_PurchaseInvoice> GetByParentPU_PurchaseInvoice(int purchaseInvoiceId, params string[] attachedProperties)
        {
            // The condition is on the PurchaseInvoiceId column, which is the same column GetById
            // uses.
            return Find(" PurchaseInvoiceId = " + SculptureHelpers.GetWhereValue(purchaseInvoiceId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Gets a PU_PurchaseInvoice object by PU_Supplier.
        /// </summary>
        public System.Collections.Generic.List<PU_PurchaseInvoice> GetByPU_Supplier(int supplierId, int companyId, params string[] attachedProperties)
        {
            // The supplier must match within the given company.
            return Find(" SupplierId = " + SculptureHelpers.GetWhereValue(supplierId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Gets a PU_PurchaseInvoice object by ST_Store.
        /// </summary>
        public System.Collections.Generic.List<PU_PurchaseInvoice> GetByST_Store(int storeId, int companyId, params string[] attachedProperties)
        {
            // The store must match within the given company.
            return Find(" StoreId = " + SculptureHelpers.GetWhereValue(storeId.ToString()) + " And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }


        #region Find Methods

        /// <summary>
        /// Gets a collection of PU_PurchaseInvoice objects.
        /// </summary>
        public virtual System.Collections.Generic.List<PU_PurchaseInvoice> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition becomes an empty string before it reaches FindIQ.
            if(conditionString == null) conditionString = string.Empty;
            return new System.Collections.Generic.List<PU_PurchaseInvoice>(FindIQ(conditionString, attachedProperties));
        }
        /// <summary>
        /// Gets a count of PU_PurchaseInvoice objects.
        /// </summary>
        public virtual int FindCount(string conditionString)
        {
            // The null handling is the same as in Find, so counts and lists agree.
            if(conditionString == null) conditionString = string.Empty;
            return FindCountIQ(conditionString);
        }
        #endregion

        #region Insert Methods

        /// <summary>
        /// Insert a PU_PurchaseInvoice object.
        /// </summary>
        public virtual void Insert(PU_PurchaseInvoice pU_PurchaseInvoice, params string[] attachedProperties)
        {
            // Added makes SaveIQ insert the invoice inside TransactionManager's shared
            // transaction.
            pU_PurchaseInvoice.EntityState = EntityState.Added;
            SaveIQ(pU_PurchaseInvoice, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Insert a List of PU_PurchaseInvoice objects.
        /// </summary>
        public virtual void Insert(System.Collections.Generic.List<PU_PurchaseInvoice> pU_PurchaseInvoiceList, params string[] attachedProperties)
        {
            // Each invoice is marked before the one SaveIQ call for the whole list.
            foreach(PU_PurchaseInvoice entity in pU_PurchaseInvoiceList)
            {
                entity.EntityState = EntityState.Added;
            }
            // The wrapping Collection holds the caller's own entity instances.
            SaveIQ(new System.Collections.ObjectModel.Collection<PU_PurchaseInvoice>(pU_PurchaseInvoiceList), TransactionManager.Transaction, attachedProperties);
        }
        #endregion

        #region Update Methods

        /// <summary>
        /// Update a PU_PurchaseInvoice object.
        /// </summary>
        public virtual void Update(PU_PurchaseInvoice pU_PurchaseInvoice, params string[] attachedProperties)
        {
            // Modified makes SaveIQ write an update for the invoice's key.
            pU_PurchaseInvoice.EntityState = EntityState.Modified;
            SaveIQ(pU_PurchaseInvoice, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Update a List of PU_PurchaseInvoice objects.
        /// </summary>
        public virtual void Update(System.Collections.Generic.List<PU_PurchaseInvoice> pU_PurchaseInvoiceList, params string[] attachedProperties)
        {
            // Each invoice is marked Modified before the list is saved in one call.
            foreach(PU_PurchaseInvoice entity in pU_PurchaseInvoiceList)
            {
                entity.EntityState = EntityState.Modified;
            }
            SaveIQ(new System.Collections.ObjectModel.Collection<PU_PurchaseInvoice>(pU_PurchaseInvoiceList), TransactionManager.Transaction, attachedProperties);
        }
        #endregion

        #region Delete methods

        /// <summary>
        /// Delete a PU_PurchaseInvoice object.
        /// </summary>
        public virtual void Delete(PU_PurchaseInvoice pU_PurchaseInvoice)
        {
            // The delete runs in the shared transaction and takes effect only when that
            // transaction is committed.
            DeleteIQ(pU_PurchaseInvoice, TransactionManager.Transaction);
        }
        /// <summary>
        /// Delete a List of PU_PurchaseInvoice objects.
        /// </summary>
        public virtual void Delete(System.Collections.Generic.List<PU_PurchaseInvoice> pU_PurchaseInvoiceCollection)
        {
            DeleteIQ(new System.Collections.ObjectModel.Collection<PU_PurchaseInvoice>(pU_PurchaseInvoiceCollection), TransactionManager.Transaction);
        }
        /// <summary>
        /// Delete a PU_PurchaseInvoice object.
        /// </summary>
        public virtual void Delete(string conditionString)
        {
            // The condition is passed to DeleteIQ unchanged, and null is not replaced here.
            DeleteIQ(conditionString, TransactionManager.Transaction);
        }
        #endregion
        #region Commit and Persist Methods
        /// <summary>
        /// Commits changes to the underlying database.
        /// </summary>
        /// <remarks>
        /// This method should be called after a series of updates have been queued to the 
        /// underlying repository.
        /// </remarks>
        public virtual void CommitChanges()
        {
            // Attempt to commit all changes to the Data Source.
            try
            {
                TransactionManager.Transaction.Commit();
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
