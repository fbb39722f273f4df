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
    /// This file represents the base PU_SupplierBalanceRepository class.
    /// </summary>
    public abstract class PU_SupplierBalanceRepositoryBase : Repository<PU_SupplierBalance>, IPU_SupplierBalanceRepository
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PU_SupplierBalanceRepositoryBase"/> class.
        /// </summary>
        public PU_SupplierBalanceRepositoryBase()
            : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="PU_SupplierBalanceRepositoryBase"/> class.
        /// </summary>
        public PU_SupplierBalanceRepositoryBase(Database dataBase, DbConnection connection)
            : base(dataBase, connection, "Quamelor.DataAccess")
        {
        }
        #endregion

        #region GetAll Methods

        /// <summary>
        /// Gets All PU_SupplierBalance objects.
        /// </summary>
        public virtual System.Collections.Generic.List<PU_SupplierBalance> GetAll(params string[] attachedProperties)
        {
            // The default constructor binds to TransactionManager's Database and Connection. Its
            // writes use TransactionManager.Transaction, as in the other repositories.
            return new System.Collections.Generic.List<PU_SupplierBalance>(GetAllIQ(attachedProperties));
        }
        #endregion

        #region GetById Methods
        /// <summary>
        /// Get PU_SupplierBalance object.
        /// </summary>
        public virtual PU_SupplierBalance GetById(int companyId, int currencyId, int fiscalYearId, int supplierId, params string[] attachedProperties)
        {
            // A balance is identified by four columns: company, currency, fiscal year and
            // supplier. All four are joined with And, so the call must supply every one. For
            // example, ids 1, 2, 3 and 4 give one condition of four equality terms in that column
            // order.
            System.Collections.Generic.List<PU_SupplierBalance> listReturned = Find("CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()) + " And FiscalYearId = " + SculptureHelpers.GetWhereValue(fiscalYearId.ToString()) + " And SupplierId = " + SculptureHelpers.GetWhereValue(supplierId.ToString()), attachedProperties);
            // Only an exact single match is returned. Zero rows or several rows give null.
            if (listReturned.Count == 1)
                return listReturned[0];
            return null;
        }
        #endregion
        /// <summary>
        /// Gets a PU_SupplierBalance object by Currency.
        /// </summary>
        public System.Collections.Generic.List<PU_SupplierBalance> GetByCurrency(int currencyId, params string[] attachedProperties)
        {
            // There is no company term, so balances in this currency are returned across all
            // companies, years and suppliers.
            return Find(" CurrencyId = " + SculptureHelpers.GetWhereValue(currencyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Gets a PU_SupplierBalance object by FiscalYear.
        /// </summary>
        public System.Collections.Generic.List<PU_SupplierBalance> GetByFiscalYear(int fiscalYearId, params string[] attachedProperties)
        {
            // All balances for the year are returned, across every company, currency and supplier.
            return Find(" FiscalYearId = " + SculptureHelpers.GetWhereValue(fiscalYearId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Gets a PU_SupplierBalance object by PU_Supplier.
        /// </summary>
        public System.Collections.Generic.List<PU_SupplierBalance> GetByPU_Supplier(int companyId, int supplierId, params string[] attachedProperties)
        {
            // Both the company and the supplier must match. The result holds one row per currency
            // and fiscal year that has a balance.
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  SupplierId = " + SculptureHelpers.GetWhereValue(supplierId.ToString()), attachedProperties);
        }


        #region Find Methods

        /// <summary>
        /// Gets a collection of PU_SupplierBalance objects.
        /// </summary>
        public virtual System.Collections.Generic.List<PU_SupplierBalance> Find(string conditionString, params string[] attachedProperties)
        {
            // Null is turned into an empty condition before FindIQ is called.
            if(conditionString == null) conditionString = string.Empty;
            return new System.Collections.Generic.List<PU_SupplierBalance>(FindIQ(conditionString, attachedProperties));
        }
        /// <summary>
        /// Gets a count of PU_SupplierBalance objects.
        /// </summary>
        public virtual int FindCount(string conditionString)
        {
            // This uses the same null handling as Find, so a count matches the corresponding list.
            if(conditionString == null) conditionString = string.Empty;
            return FindCountIQ(conditionString);
        }
        #endregion

        #region Insert Methods

        /// <summary>
        /// Insert a PU_SupplierBalance object.
        /// </summary>
        public virtual void Insert(PU_SupplierBalance pU_SupplierBalance, params string[] attachedProperties)
        {
            // The Added state tells SaveIQ to insert the row. The four key values must already be
            // set on the entity.
            pU_SupplierBalance.EntityState = EntityState.Added;
            SaveIQ(pU_SupplierBalance, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Insert a List of PU_SupplierBalance objects.
        /// </summary>
        public virtual void Insert(System.Collections.Generic.List<PU_SupplierBalance> pU_SupplierBalanceList, params string[] attachedProperties)
        {
            // The states are set in a loop first so that one SaveIQ call handles the whole list in
            // the shared transaction.
            foreach(PU_SupplierBalance entity in pU_SupplierBalanceList)
            {
                entity.EntityState = EntityState.Added;
            }
            SaveIQ(new System.Collections.ObjectModel.Collection<PU_SupplierBalance>(pU_SupplierBalanceList), TransactionManager.Transaction, attachedProperties);
        }
        #endregion

        #region Update Methods

        /// <summary>
        /// Update a PU_SupplierBalance object.
        /// </summary>
        public virtual void Update(PU_SupplierBalance pU_SupplierBalance, params string[] attachedProperties)
        {
            // The Modified state makes SaveIQ update the row identified by the entity's key
            // columns.
            pU_SupplierBalance.EntityState = EntityState.Modified;
            SaveIQ(pU_SupplierBalance, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Update a List of PU_SupplierBalance objects.
        /// </summary>
        public virtual void Update(System.Collections.Generic.List<PU_SupplierBalance> pU_SupplierBalanceList, params string[] attachedProperties)
        {
            // Each entity is marked Modified before the single save of the whole list.
            foreach(PU_SupplierBalance entity in pU_SupplierBalanceList)
            {
                entity.EntityState = EntityState.Modified;
            }
            SaveIQ(new System.Collections.ObjectModel.Collection<PU_SupplierBalance>(pU_SupplierBalanceList), TransactionManager.Transaction, attachedProperties);
        }
        #endregion

        #region Delete methods

        /// <summary>
        /// Delete a PU_SupplierBalance object.
        /// </summary>
        public virtual void Delete(PU_SupplierBalance pU_SupplierBalance)
        {
            DeleteIQ(pU_SupplierBalance, TransactionManager.Transaction);
        }
        /// <summary>
        /// Delete a List of PU_SupplierBalance objects.
        /// </summary>
        public virtual void Delete(System.Collections.Generic.List<PU_SupplierBalance> pU_SupplierBalanceCollection)
        {
            DeleteIQ(new System.Collections.ObjectModel.Collection<PU_SupplierBalance>(pU_SupplierBalanceCollection), TransactionManager.Transaction);
        }
        /// <summary>
        /// Delete a PU_SupplierBalance object.
        /// </summary>
        public virtual void Delete(string conditionString)
        {
            // The condition string is passed to DeleteIQ as given, without null normalisation.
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
