/*
 * Reads and writes PU_Supplier rows through the generic Repository base, filtering on CompanyId,
 * SupplierId or SupplierRateId. Each keyed lookup builds a condition string from its integer keys
 * with SculptureHelpers.GetWhereValue and sends it through Find, which hands it to FindIQ and
 * copies the results into a new List. Writes set each entity's EntityState to Added or Modified
 * and then call SaveIQ, or call DeleteIQ, always passing TransactionManager.Transaction. None of
 * the write methods commit; CommitChanges is the method here that commits
 * TransactionManager.Transaction.
 */
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// PU_SupplierRepositoryBase
    /// </summary>

    public abstract class PU_SupplierRepositoryBase : Repository<PU_Supplier>, IPU_SupplierRepository
    {
        #region Constructors

        /// <summary>
        /// Takes the database and connection from TransactionManager when the repository is
        /// constructed; the string passed on to the base is the same in both constructors.
        /// </summary>
        public PU_SupplierRepositoryBase()
            : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        { }

        /// <summary>
        /// Lets a caller supply its own database and connection instead of TransactionManager's.
        /// </summary>
        public PU_SupplierRepositoryBase(Database dataBase, DbConnection connection)
            : base(dataBase, connection, "Quamelor.DataAccess")
        { }

        #endregion


        #region Methods

        #region GetAll

        public virtual List<PU_Supplier> GetAll(params string[] attachedProperties)
        {
        
            return new List<PU_Supplier>(GetAllIQ(attachedProperties));
        }

        #endregion

        #region GetById

        public virtual PU_Supplier GetById(int companyId, int supplierId, params string[] attachedProperties)
        {
            
            // Builds a two-key condition: for example, GetById(3, 7) joins "CompanyId = " +
            // GetWhereValue("3") + " And SupplierId = " + GetWhereValue("7").
            List<PU_Supplier> c_List = Find(
                "CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString())
                 + " And SupplierId = " + SculptureHelpers.GetWhereValue(supplierId.ToString())
                , attachedProperties);

            // Only an exact single match is returned; no match, or two or more rows for the same
            // key pair, gives null rather than the first row.
            if (c_List.Count == 1)
            {
                return c_List[0];
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region GetByCompany

        public List<PU_Supplier> GetByCompany(int companyId, params string[] attachedProperties)
        {
            return Find(
                " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString())
                                  , attachedProperties);
        }

        #endregion

        #region GetByCustomerSupplierRate

        /// <summary>
        /// Filters on SupplierRateId alone, with no CompanyId term.
        /// </summary>
        public List<PU_Supplier> GetByCustomerSupplierRate(int supplierRateId, params string[] attachedProperties)
        {
            return Find(
                " SupplierRateId = " + SculptureHelpers.GetWhereValue(supplierRateId.ToString())
                                  , attachedProperties);
        }

        #endregion

        #region Find

        public virtual List<PU_Supplier> Find(string conditionString, params string[] attachedProperties)
        {
            
            // A null condition becomes an empty string before FindIQ; FindCount does the same,
            // while Delete(string) passes its condition on unchanged.
            if (conditionString == null)
                conditionString = string.Empty;

            return new List<PU_Supplier>(FindIQ(conditionString, attachedProperties));
        }

        #endregion

        #region FindCount

        public virtual int FindCount(string conditionString)
        {
            if (conditionString == null)
                conditionString = string.Empty;

            return FindCountIQ(conditionString);
        }

        #endregion

        #region Insert

        public virtual void Insert(PU_Supplier pU_Supplier, params string[] attachedProperties)
        {
			// The state is set before SaveIQ, so the entity reaches the save already marked Added;
			// the caller's object keeps that change even if the save then throws.
			pU_Supplier.EntityState = EntityState.Added;
            SaveIQ(pU_Supplier, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Insert(List<PU_Supplier> pU_SupplierList, params string[] attachedProperties)
        {
            // A null list throws at this loop before anything is saved; an empty list skips it,
            // and SaveIQ gets an empty collection.
            foreach (PU_Supplier c_PU_Supplier in pU_SupplierList)
            {
                c_PU_Supplier.EntityState = EntityState.Added;
            }

            SaveIQ(new Collection<PU_Supplier>(pU_SupplierList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion

        #region Update

        public virtual void Update(PU_Supplier pU_Supplier, params string[] attachedProperties)
        {
			pU_Supplier.EntityState = EntityState.Modified;
            SaveIQ(pU_Supplier, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(List<PU_Supplier> pU_SupplierList, params string[] attachedProperties)
        {
            foreach (PU_Supplier c_PU_Supplier in pU_SupplierList)
            {
                c_PU_Supplier.EntityState = EntityState.Modified;
            }

            SaveIQ(new Collection<PU_Supplier>(pU_SupplierList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion

        #region Delete

        public virtual void Delete(PU_Supplier pU_Supplier)
        {
            DeleteIQ(pU_Supplier, TransactionManager.Transaction);
        }

        public virtual void Delete(List<PU_Supplier> pU_SupplierCollection)
        {
            DeleteIQ(new Collection<PU_Supplier>(pU_SupplierCollection), TransactionManager.Transaction);
        }

        public virtual void Delete(string conditionString)
        {
            DeleteIQ(conditionString, TransactionManager.Transaction);
        }

        #endregion

        #region CommitChanges

        public virtual void CommitChanges()
        {
			// The catch rethrows with a bare throw, so a failed Commit reaches the caller with its
			// original exception and stack trace.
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

        #endregion
    }
}
