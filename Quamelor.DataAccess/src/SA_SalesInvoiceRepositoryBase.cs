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
    /// SA_SalesInvoiceRepositoryBase class provides all the necessary functionalities to manipulate objects 
    /// (i.g. retriving, updating, and deleting objects) of the type "SA_SalesInvoice".
    /// </summary>
    public abstract class SA_SalesInvoiceRepositoryBase : Repository<SA_SalesInvoice>, ISA_SalesInvoiceRepository
    {
        /// <summary>
        /// Default constractor of the class.
        /// </summary>
        public SA_SalesInvoiceRepositoryBase()
            : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        { }

        /// <summary>
        /// Constructor which takes a database & connection parameter.
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="connection"></param>
        public SA_SalesInvoiceRepositoryBase(Database dataBase, DbConnection connection)
            : base(dataBase, connection, "Quamelor.DataAccess")
        { }

        #region GetAll Methods

        /// <summary>
        /// Returns all objects of type "SA_SalesInvoice".
        /// </summary>
        /// <param name="attachedProperties">An array of strings of object's properties that will get retrieved from the database.</param>
        /// <returns>A typed collection of "SA_SalesInvoice".</returns>
        public virtual List<SA_SalesInvoice> GetAll(params string[] attachedProperties)
        {
            // A new list is built from GetAllIQ, so changes to it do not affect the repository's
            // own result.
            return new List<SA_SalesInvoice>(GetAllIQ(attachedProperties));
        }

        #endregion

        #region GetById Methods

        

        /// <summary>
        /// Selects an object of type SA_SalesInvoice using a given SalesInvoiceId.
        /// </summary>
        /// <param name="salesInvoiceId">(int, not null) is a primary key.</param>
        /// <param name="attachedProperties">An array of strings of object's properties that will get retrieved from the database.</param>
        /// <returns> An object of type "SA_SalesInvoice".</returns>
        public virtual SA_SalesInvoice GetById(int salesInvoiceId, params string[] attachedProperties)
        {
            // The condition is built as text from the id after SculptureHelpers.GetWhereValue, not
            // as a query parameter.
            List<SA_SalesInvoice> _sA_SalesInvoice = Find("SalesInvoiceId = " + SculptureHelpers.GetWhereValue(salesInvoiceId.ToString()), attachedProperties);
            // Null is returned both when no invoice matches and when more than one row matches the
            // id.
            if (_sA_SalesInvoice.Count == 1)
            {
                return _sA_SalesInvoice[0];
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region GetBy
        
                
        /// <summary>
        /// Select objects of type "SA_SalesInvoice" using 
        /// a given BankId.
        /// </summary>
        /// <param name="bankId">(int, null) is a foreign key of SA_SalesInvoice.</param>
        /// <param name="attachedProperties">An array of strings of object's properties that will get retrieved from the database.</param>
        /// <returns>A typed collection of "SA_SalesInvoice" corresponding to the given search criteria.</returns>
        public List<SA_SalesInvoice> GetByBank(int bankId,  int companyId, params string[] attachedProperties)
        {
            // Both keys must match: for bankId 3 and companyId 1 the condition reads BankId =
            // value And CompanyId = value, each value as GetWhereValue formats it.
            return Find((" BankId = " + SculptureHelpers.GetWhereValue(bankId.ToString())) + (" And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString())), attachedProperties);
        }
        /// <summary>
        /// Select objects of type "SA_SalesInvoice" using 
        /// a given BoxId.
        /// </summary>
        /// <param name="boxId">(int, null) is a foreign key of SA_SalesInvoice.</param>
        /// <param name="attachedProperties">An array of strings of object's properties that will get retrieved from the database.</param>
        /// <returns>A typed collection of "SA_SalesInvoice" corresponding to the given search criteria.</returns>
        public List<SA_SalesInvoice> GetByBox(int boxId,  int companyId, params string[] attachedProperties)
        {
            // Rows are limited to the given company as well as the box, in the same way as
            // GetByBank.
            return Find((" BoxId = " + SculptureHelpers.GetWhereValue(boxId.ToString())) + (" And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString())), attachedProperties);
        }
        /// <summary>
        /// Select objects of type "SA_SalesInvoice" using 
        /// a given CompanyId.
        /// </summary>
        /// <param name="companyId">(int, not null) is a foreign key.</param>
        /// <param name="attachedProperties">An array of strings of object's properties that will get retrieved from the database.</param>
        /// <returns>A typed collection of "SA_SalesInvoice" corresponding to the given search criteria.</returns>
        public List<SA_SalesInvoice> GetByCompany(int companyId, params string[] attachedProperties)
        {
            // Only the company filters the rows here, so every invoice of that company is
            // returned.
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }
        /// <summary>
        /// Select objects of type "SA_SalesInvoice" using 
        /// a given CurrencyId.
        /// </summary>
        /// <param name="currencyId">(int, not null) is a foreign key of SA_SalesInvoice.</param>
        /// <param name="attachedProperties">An array of strings of object's properties that will get retrieved from the database.</param>
        /// <returns>A typed collection of "SA_SalesInvoice" corresponding to the given search criteria.</returns>
        public List<SA_SalesInvoice> GetByCurrency(int currencyId, params string[] attachedProperties)
        {
            // No company filter is added, so invoices of every company with this currency are
            // returned.
            return Find(" CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()), attachedProperties);
        }
        /// <summary>
        /// Select objects of type "SA_SalesInvoice" using 
        /// a given InvoiceStatusId.
        /// </summary>
        /// <param name="invoiceStatusId">(int, not null) is a foreign key of SA_SalesInvoice.</param>
        /// <param name="attachedProperties">An array of strings of object's properties that will get retrieved from the database.</param>
        /// <returns>A typed collection of "SA_SalesInvoice" corresponding to the given search criteria.</returns>
        public List<SA_SalesInvoice> GetByInvoiceStatus(int invoiceStatusId, params string[] attachedProperties)
        {
            // No company filter is added here either, so the status matches across all companies.
            return Find(" InvoiceStatusId = " + SculptureHelpers.GetWhereValue(invoiceStatusId.ToString()), attachedProperties);
        }
        /// <summary>
        /// Select objects of type "SA_SalesInvoice" using 
        /// a given PaymenTypeId.
        /// </summary>
        /// <param name="paymenTypeId">(int, not null) is a foreign key of SA_SalesInvoice.</param>
        /// <param name="attachedProperties">An array of strings of object's properties that will get retrieved from the database.</param>
        /// <returns>A typed collection of "SA_SalesInvoice" corresponding to the given search criteria.</returns>
        public List<SA_SalesInvoice> GetByPaymentType(int paymenTypeId, params string[] attachedProperties)
        {
            // The column name is spelt PaymenTypeId, matching the parameter, and must stay so for
            // the condition to name the right column.
            return Find(" PaymenTypeId = " + SculptureHelpers.GetWhereValue(paymenTypeId.ToString()), attachedProperties);
        }
        /// <summary>
        /// Select objects of type "SA_SalesInvoice" using 
        /// a given CustomerId.
        /// </summary>
        /// <param name="customerId">(int, null) is a foreign key of SA_SalesInvoice.</param>
        /// <param name="attachedProperties">An array of strings of object's properties that will get retrieved from the database.</param>
        /// <returns>A typed collection of "SA_SalesInvoice" corresponding to the given search criteria.</returns>
        public List<SA_SalesInvoice> GetBySA_Customer(int customerId,  int companyId, params string[] attachedProperties)
        {
            // The customer filter is always paired with the company, so a customer id alone
            // returns nothing outside that company.
            return Find((" CustomerId = " + SculptureHelpers.GetWhereValue(customerId.ToString())) + (" And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString())), attachedProperties);
        }
        /// <summary>
        /// Select objects of type "SA_SalesInvoice" using 
        /// a given DelegateId.
        /// </summary>
        /// <param name="delegateId">(int, not null) is a primary key.</param>
        /// <param name="attachedProperties">An array of strings of object's properties that will get retrieved from the database.</param>
        /// <returns>A typed collection of "SA_SalesInvoice" corresponding to the given search criteria.</returns>
        public List<SA_SalesInvoice> GetBySA_SalesDelegate(int delegateId, params string[] attachedProperties)
        {
            // Only DelegateId is used; invoices from all companies for that delegate are returned.
            return Find(" DelegateId = " + SculptureHelpers.GetWhereValue(delegateId.ToString()), attachedProperties);
        }
        /// <summary>
        /// Select objects of type "SA_SalesInvoice" using 
        /// a given StoreId.
        /// </summary>
        /// <param name="storeId">(int, null) is a foreign key.</param>
        /// <param name="attachedProperties">An array of strings of object's properties that will get retrieved from the database.</param>
        /// <returns>A typed collection of "SA_SalesInvoice" corresponding to the given search criteria.</returns>
        public List<SA_SalesInvoice> GetByST_Store(int storeId,  int companyId, params string[] attachedProperties)
        {
            // The store and the company must both match for a row to be returned.
            return Find((" StoreId = " + SculptureHelpers.GetWhereValue(storeId.ToString())) + (" And  CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString())), attachedProperties);
        }

        #endregion

        #region Find Methods

        /// <summary>
        /// Executes a select statement on the "Sa_SalesInvoice" table given a specific condition and an array of strings of the properties 
        /// that to be retrieved from the database.
        /// </summary>
        /// <param name="conditionString">A condition to be applied on the returned objects.</param>
        /// <param name="attachedProperties">An array of strings of object's properties that will get retrieved from the database.</param>
        /// <returns>A typed collection of "SA_SalesInvoice".</returns>
        public virtual List<SA_SalesInvoice> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition becomes an empty string so that FindIQ always receives a string.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }
            // FindIQ results are copied into a new List to match the declared return type.
            return new List<SA_SalesInvoice>(FindIQ(conditionString, attachedProperties));
        }

        /// <summary>
        /// Executes a select statement on the "Sa_SalesInvoice" table given a specific condition and return the count of the returned rows.
        /// </summary>
        /// <param name="conditionString">A condition to be applied on the returned objects.</param>
        /// <returns>Number of rows returned by the select statement.</returns>
        public virtual int FindCount(string conditionString)
        {
            // Null is handled as in Find, so the count and the list for the same condition agree.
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
        /// <param name="sA_SalesInvoice">The object to be saved in the database.</param>
        /// <param name="attachedProperties">An optional array of strings of object's properties that want to be saved into the database in addition to the object's pure properties.</param>
        public virtual void Insert(SA_SalesInvoice sA_SalesInvoice, params string[] attachedProperties)
        {
            // The Added state must be set before SaveIQ, as it is what makes the save an insert.
            sA_SalesInvoice.EntityState = EntityState.Added;
            SaveIQ(sA_SalesInvoice, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Saves a typed collection of "SA_SalesInvoice" into the database.
        /// </summary>
        /// <param name="sA_SalesInvoiceList">The collection to be saved in the database.</param>
        /// <param name="attachedProperties">An optional array of strings of object's properties that want to be saved into the database in addition to the object's pure properties.</param>
        public virtual void Insert(List<SA_SalesInvoice> sA_SalesInvoiceList, params string[] attachedProperties)
        {
            // Each invoice is marked Added first; a single SaveIQ call then saves the whole batch
            // in the current transaction.
            foreach (SA_SalesInvoice _sA_SalesInvoice in sA_SalesInvoiceList)
            {
                _sA_SalesInvoice.EntityState = EntityState.Added;
            }
            // The list is wrapped in a Collection for SaveIQ; the wrapper holds the same invoice
            // objects.
            SaveIQ(new Collection<SA_SalesInvoice>(sA_SalesInvoiceList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion

        #region Update Methods

        /// <summary>
        /// Updates the object in the database.
        /// </summary>
        /// <param name="sA_SalesInvoice">The object to be updated in the database.</param>
        /// <param name="attachedProperties">An optional array of strings of object's properties that want to be updated in the database in addition to the object's pure properties.</param>
        public virtual void Update(SA_SalesInvoice sA_SalesInvoice, params string[] attachedProperties)
        {
            // Setting Modified before SaveIQ makes the save an update of the existing row.
            sA_SalesInvoice.EntityState = EntityState.Modified;
            SaveIQ(sA_SalesInvoice, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Updates a typed collection of "SA_SalesInvoice" in the database.
        /// </summary>
        /// <param name="sA_SalesInvoiceList">The collection to be updated in the database.</param>
        /// <param name="attachedProperties">An optional array of strings of object's properties that want to be updated in the database in addition to the object's pure properties.</param>
        public virtual void Update(List<SA_SalesInvoice> sA_SalesInvoiceList, params string[] attachedProperties)
        {
            // All invoices are marked Modified before the one SaveIQ call, so none is saved as an
            // insert.
            foreach (SA_SalesInvoice _sA_SalesInvoice in sA_SalesInvoiceList)
            {
                _sA_SalesInvoice.EntityState = EntityState.Modified;
            }
            SaveIQ(new Collection<SA_SalesInvoice>(sA_SalesInvoiceList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion

        #region Delete Methods

        /// <summary>
        /// Deletes the given object from the database.
        /// </summary>
        /// <param name="sA_SalesInvoice">The object to be deleted from the database.</param>
        public virtual void Delete(SA_SalesInvoice sA_SalesInvoice)
        {
            // The delete joins the shared transaction and takes effect only when it is committed.
            DeleteIQ(sA_SalesInvoice, TransactionManager.Transaction);
        }
        /// <summary>
        /// Deletes the given collection from the database.
        /// </summary>
        /// <param name="sA_SalesInvoiceCollection">The collection to be deleted from the database.</param>
        public virtual void Delete(List<SA_SalesInvoice> sA_SalesInvoiceCollection)
        {
            // The list is wrapped in a Collection for DeleteIQ, and all deletes run in the same
            // transaction.
            DeleteIQ(new Collection<SA_SalesInvoice>(sA_SalesInvoiceCollection), TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes the a set of objects from the database using a given condition.
        /// </summary>
        /// <param name="conditionString">A condition to be applied on the objects to be deleted from the database.</param>
        public virtual void Delete(string conditionString)
        {
            // The condition goes to DeleteIQ unchanged, with no null check like the one in Find.
            DeleteIQ(conditionString, TransactionManager.Transaction);
        }

        #endregion

        #region Commit
        /// <summary>
        /// Commits the current transaction.
        /// </summary>
        public virtual void CommitChanges()
        {
            try
            {
                // Exceptions from Commit are passed on to the caller, so a failed commit is not
                // reported as a success.
                TransactionManager.Transaction.Commit();
            }
            catch { throw; }
        }
        #endregion
    }
}
