using System;
using System.Collections.Generic;

using Quamelor.DataAccess;
using Quamelor.Entities;

namespace Quamelor.Service
{
    ///<summary>
    ///The Base class for Service PU_SupplierBalanceService.
    ///</summary>
    public abstract class PU_SupplierBalanceServiceBase : IPU_SupplierBalanceService
    {
        ///<summary>
        ///Gets all instances of @@PU_SupplierBalance in the database
        ///</summary>
        public virtual List<PU_SupplierBalance> GetAll()
        {
            return pU_SupplierBalanceRepository.GetAll();
        }
        
        ///<summary>
        ///Gets an instance of @@PU_SupplierBalance by primary key
        ///</summary>
        ///<param name="companyId">A <see cref="System.Int32"/> instance that references the CompanyId property of the PU_SupplierBalance object to retrieve. </param>
        ///<param name="currencyId">A <see cref="System.Int32"/> instance that references the CurrencyId property of the PU_SupplierBalance object to retrieve. </param>
        ///<param name="fiscalYearId">A <see cref="System.Int32"/> instance that references the FiscalYearId property of the PU_SupplierBalance object to retrieve. </param>
        ///<param name="supplierId">A <see cref="System.Int32"/> instance that references the SupplierId property of the PU_SupplierBalance object to retrieve. </param>
        public virtual PU_SupplierBalance GetById(int companyId, int currencyId, int fiscalYearId, int supplierId)
        {
            return pU_SupplierBalanceRepository.GetById(companyId, currencyId, fiscalYearId, supplierId);
        }
    
        // Search methods
    
        ///<summary>
        ///Gets a List of instances of @@PU_SupplierBalance in the database that satisfy given condition string.
        ///</summary>
        ///<param name="conditionString"> A formatted SQL conditional clause. </param>
        public virtual List<PU_SupplierBalance> Find(string conditionString)
        {
            return pU_SupplierBalanceRepository.Find(conditionString);
        }

        ///<summary>
        ///Saves a @@PU_SupplierBalance object in the database
        ///</summary>
        ///<param name="pU_SupplierBalance">A <see cref="PU_SupplierBalance"/> instance that references a PU_SupplierBalance object.</param>

        public virtual void Insert(PU_SupplierBalance pU_SupplierBalance)
        {
            // Insert copies each field onto a fresh entity, so the caller's object is never handed
            // to the repository; a field added to the entity but not listed below is never saved.
            PU_SupplierBalance row = new PU_SupplierBalance();

            // The four key fields are copied along with the balances, so the new row's key is
            // whatever the caller set.
            row.CompanyId = pU_SupplierBalance.CompanyId;
            row.CurrencyId = pU_SupplierBalance.CurrencyId;
            row.FiscalYearId = pU_SupplierBalance.FiscalYearId;
            row.SupplierId = pU_SupplierBalance.SupplierId;
            row.CurrentBalance = pU_SupplierBalance.CurrentBalance;
            row.CurrentLocalBalance = pU_SupplierBalance.CurrentLocalBalance;
            row.InitialBalance = pU_SupplierBalance.InitialBalance;
            row.InitialLocalBalance = pU_SupplierBalance.InitialLocalBalance;
    
            // Nothing here checks for an existing row with the same four keys; a duplicate is left
            // to the repository or the database to reject.
            pU_SupplierBalanceRepository.Insert(row);
        }
          
        ///<summary>
        ///Updates a @@PU_SupplierBalance in the database  
        ///</summary>
        ///<param name="pU_SupplierBalance">A <see cref="PU_SupplierBalance"/> instance that references a PU_SupplierBalance object.</param>

        public virtual void Update(PU_SupplierBalance pU_SupplierBalance)
        {
            // Update loads the stored row by its four-part key first, so it only writes the fields
            // copied below; if no row matches, whatever GetById returns is used as is, and a null
            // row fails at the first assignment.
            PU_SupplierBalance row = pU_SupplierBalanceRepository.GetById(pU_SupplierBalance.CompanyId, pU_SupplierBalance.CurrencyId, pU_SupplierBalance.FiscalYearId, pU_SupplierBalance.SupplierId);
            
            // The key fields are copied back with the same values they were looked up by, so an
            // update cannot move a balance to another company, currency, fiscal year or supplier.
            row.CompanyId = pU_SupplierBalance.CompanyId;
            row.CurrencyId = pU_SupplierBalance.CurrencyId;
            row.FiscalYearId = pU_SupplierBalance.FiscalYearId;
            row.SupplierId = pU_SupplierBalance.SupplierId;
            row.CurrentBalance = pU_SupplierBalance.CurrentBalance;
            row.CurrentLocalBalance = pU_SupplierBalance.CurrentLocalBalance;
            row.InitialBalance = pU_SupplierBalance.InitialBalance;
            row.InitialLocalBalance = pU_SupplierBalance.InitialLocalBalance;
                           
            // Changes may not reach the database until CommitChanges is called.
            pU_SupplierBalanceRepository.Update(row);       
        }
        
        ///<summary>
        ///Deletes a <see cref="PU_SupplierBalance"/> instance from the database.
        ///</summary>
        ///<param name="pU_SupplierBalance">A <see cref="PU_SupplierBalance"/> instance that references a PU_SupplierBalance object.</param>

        public virtual void Delete(PU_SupplierBalance pU_SupplierBalance)
        {
            // Delete looks the row up again by key, so only the key fields of the argument matter;
            // its balances are ignored.
            PU_SupplierBalance row = pU_SupplierBalanceRepository.GetById(pU_SupplierBalance.CompanyId, pU_SupplierBalance.CurrencyId, pU_SupplierBalance.FiscalYearId, pU_SupplierBalance.SupplierId);

            pU_SupplierBalanceRepository.Delete(row);
        }
                
        ///<summary>
        ///Gets a List of PU_SupplierBalance instances that references the GN_Currency instance.
        ///</summary>
        ///<param name="currencyId">A <see cref="System.Int32"/> instance that references the CurrencyId property of the PU_SupplierBalance object to retrieve.</param>
        public virtual List<PU_SupplierBalance> GetByCurrency(int currencyId)
        {
            return pU_SupplierBalanceRepository.GetByCurrency(currencyId);
        }
        
        ///<summary>
        ///Gets a List of PU_SupplierBalance instances that references the GN_FiscalYear instance.
        ///</summary>
        ///<param name="fiscalYearId">A <see cref="System.Int32"/> instance that references the FiscalYearId property of the PU_SupplierBalance object to retrieve.</param>
        public virtual List<PU_SupplierBalance> GetByFiscalYear(int fiscalYearId)
        {
            return pU_SupplierBalanceRepository.GetByFiscalYear(fiscalYearId);
        }
        
        ///<summary>
        ///Gets a List of PU_SupplierBalance instances that references the PU_Supplier instance.
        ///</summary>
        ///<param name="supplierId">A <see cref="System.Int32"/> instance that references the SupplierId property of the PU_SupplierBalance object to retrieve.</param>
        ///<param name="companyId">A <see cref="System.Int32"/> instance that references the CompanyId property of the PU_SupplierBalance object to retrieve.</param>
        public virtual List<PU_SupplierBalance> GetByPU_Supplier(int supplierId, int companyId)
        {
            // The supplier is identified by both SupplierId and CompanyId, matching how they are
            // used together in the key.
            return pU_SupplierBalanceRepository.GetByPU_Supplier(companyId, supplierId);
        }
        
        /// <summary>
        /// Commits changes made in the current transaction.
        /// </summary>
        public virtual void CommitChanges()
        {
            // Commits the pending work of this service's own repository instance only.
            pU_SupplierBalanceRepository.CommitChanges();
        }

        
        /// <summary>
        /// Attribute for an instance of persistence PU_SupplierBalanceRepository
        /// </summary>
        ///<ignore>
        protected IPU_SupplierBalanceRepository pU_SupplierBalanceRepository = new PU_SupplierBalanceRepository();
        ///</ignore>
    }    
}
