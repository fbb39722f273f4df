using System;
using System.Collections.Generic;

using Quamelor.DataAccess;
using Quamelor.Entities;

namespace Quamelor.Service
{
    ///<summary>
    ///The Base class for Service AccountBalanceService.
    ///</summary>
    public abstract class AccountBalanceServiceBase : IAccountBalanceService
    {
        ///<summary>
        ///Gets all instances of @@AccountBalance in the database
        ///</summary>
        public virtual List<AccountBalance> GetAll()
        {
            return accountBalanceRepository.GetAll();
        }
        
        ///<summary>
        ///Gets an instance of @@AccountBalance by primary key
        ///</summary>
        ///<param name="accountId">A <see cref="System.String"/> instance that references the AccountId property of the AccountBalance object to retrieve. </param>
        ///<param name="companyId">A <see cref="System.Int32"/> instance that references the CompanyId property of the AccountBalance object to retrieve. </param>
        ///<param name="currencyId">A <see cref="System.Int32"/> instance that references the CurrencyId property of the AccountBalance object to retrieve. </param>
        ///<param name="fiscalYearId">A <see cref="System.Int32"/> instance that references the FiscalYearId property of the AccountBalance object to retrieve. </param>
        public virtual AccountBalance GetById(string accountId, int companyId, int currencyId, int fiscalYearId)
        {
            // The key order here is account, company, currency, fiscal year; the Update and Delete
            // lookups below use the same order.
            return accountBalanceRepository.GetById(accountId, companyId, currencyId, fiscalYearId);
        }
    
        // Search methods
    
        ///<summary>
        ///Gets a List of instances of @@AccountBalance in the database that satisfy given condition string.
        ///</summary>
        ///<param name="conditionString"> A formatted SQL conditional clause. </param>
        public virtual List<AccountBalance> Find(string conditionString)
        {
            return accountBalanceRepository.Find(conditionString);
        }

        ///<summary>
        ///Saves a @@AccountBalance object in the database
        ///</summary>
        ///<param name="accountBalance">A <see cref="AccountBalance"/> instance that references a AccountBalance object.</param>

        public virtual void Insert(AccountBalance accountBalance)
        {
            AccountBalance row = new AccountBalance();

            // The four key fields come from the caller; a duplicate combination is not checked
            // here.
            row.AccountId = accountBalance.AccountId;
            row.CompanyId = accountBalance.CompanyId;
            row.CurrencyId = accountBalance.CurrencyId;
            row.FiscalYearId = accountBalance.FiscalYearId;
            // Each of the current, initial, posted and unposted groups is kept as separate debit
            // and credit in both the transaction currency and the local currency, sixteen amounts
            // in all; none is computed from the others here.
            row.CurrentCredit = accountBalance.CurrentCredit;
            row.CurrentDebit = accountBalance.CurrentDebit;
            row.CurrentLocalCredit = accountBalance.CurrentLocalCredit;
            row.CurrentLocalDebit = accountBalance.CurrentLocalDebit;
            row.InitialCredit = accountBalance.InitialCredit;
            row.InitialDebit = accountBalance.InitialDebit;
            row.InitialLocalCredit = accountBalance.InitialLocalCredit;
            row.InitialLocalDebit = accountBalance.InitialLocalDebit;
            row.PostedCredit = accountBalance.PostedCredit;
            row.PostedDebit = accountBalance.PostedDebit;
            row.PostedLocalCredit = accountBalance.PostedLocalCredit;
            row.PostedLocalDebit = accountBalance.PostedLocalDebit;
            row.UnpostedCredit = accountBalance.UnpostedCredit;
            row.UnpostedDebit = accountBalance.UnpostedDebit;
            row.UnpostedLocalCredit = accountBalance.UnpostedLocalCredit;
            row.UnpostedLocalDebit = accountBalance.UnpostedLocalDebit;
    
            // Nothing is committed until CommitChanges is called.
            accountBalanceRepository.Insert(row);
        }
          
        ///<summary>
        ///Updates a @@AccountBalance in the database  
        ///</summary>
        ///<param name="accountBalance">A <see cref="AccountBalance"/> instance that references a AccountBalance object.</param>

        public virtual void Update(AccountBalance accountBalance)
        {
            // The stored balance is reloaded by its four-part key; if it is missing and GetById
            // returns null, the assignments below fail.
            AccountBalance row = accountBalanceRepository.GetById(accountBalance.AccountId, accountBalance.CompanyId, accountBalance.CurrencyId, accountBalance.FiscalYearId);
            
            row.AccountId = accountBalance.AccountId;
            row.CompanyId = accountBalance.CompanyId;
            row.CurrencyId = accountBalance.CurrencyId;
            row.FiscalYearId = accountBalance.FiscalYearId;
            // All sixteen amounts are overwritten, so the caller must send the full set; any
            // amount left at its default replaces the stored value.
            row.CurrentCredit = accountBalance.CurrentCredit;
            row.CurrentDebit = accountBalance.CurrentDebit;
            row.CurrentLocalCredit = accountBalance.CurrentLocalCredit;
            row.CurrentLocalDebit = accountBalance.CurrentLocalDebit;
            row.InitialCredit = accountBalance.InitialCredit;
            row.InitialDebit = accountBalance.InitialDebit;
            row.InitialLocalCredit = accountBalance.InitialLocalCredit;
            row.InitialLocalDebit = accountBalance.InitialLocalDebit;
            row.PostedCredit = accountBalance.PostedCredit;
            row.PostedDebit = accountBalance.PostedDebit;
            row.PostedLocalCredit = accountBalance.PostedLocalCredit;
            row.PostedLocalDebit = accountBalance.PostedLocalDebit;
            row.UnpostedCredit = accountBalance.UnpostedCredit;
            row.UnpostedDebit = accountBalance.UnpostedDebit;
            row.UnpostedLocalCredit = accountBalance.UnpostedLocalCredit;
            row.UnpostedLocalDebit = accountBalance.UnpostedLocalDebit;
                           
            accountBalanceRepository.Update(row);       
        }
        
        ///<summary>
        ///Deletes a <see cref="AccountBalance"/> instance from the database.
        ///</summary>
        ///<param name="accountBalance">A <see cref="AccountBalance"/> instance that references a AccountBalance object.</param>

        public virtual void Delete(AccountBalance accountBalance)
        {
            // Only the four key fields of the argument decide which balance row is deleted.
            AccountBalance row = accountBalanceRepository.GetById(accountBalance.AccountId, accountBalance.CompanyId, accountBalance.CurrencyId, accountBalance.FiscalYearId);

            accountBalanceRepository.Delete(row);
        }
                
        ///<summary>
        ///Gets a List of AccountBalance instances that references the GL_Account instance.
        ///</summary>
        ///<param name="accountId">A <see cref="System.String"/> instance that references the AccountId property of the AccountBalance object to retrieve.</param>
        ///<param name="companyId">A <see cref="System.Int32"/> instance that references the CompanyId property of the AccountBalance object to retrieve.</param>
        public virtual List<AccountBalance> GetByAccount(string accountId, int companyId)
        {
            // The repository takes companyId before the string accountId, the reverse of this
            // method's parameters.
            return accountBalanceRepository.GetByAccount(companyId, accountId);
        }
        
        ///<summary>
        ///Gets a List of AccountBalance instances that references the GN_Company instance.
        ///</summary>
        ///<param name="companyId">A <see cref="System.Int32"/> instance that references the CompanyId property of the AccountBalance object to retrieve.</param>
        public virtual List<AccountBalance> GetByCompany(int companyId)
        {
            return accountBalanceRepository.GetByCompany(companyId);
        }
        
        ///<summary>
        ///Gets a List of AccountBalance instances that references the GN_Currency instance.
        ///</summary>
        ///<param name="currencyId">A <see cref="System.Int32"/> instance that references the CurrencyId property of the AccountBalance object to retrieve.</param>
        public virtual List<AccountBalance> GetByCurrency(int currencyId)
        {
            // Currency and fiscal-year lookups are not restricted to a company, so they may return
            // rows from several companies.
            return accountBalanceRepository.GetByCurrency(currencyId);
        }
        
        ///<summary>
        ///Gets a List of AccountBalance instances that references the GN_FiscalYear instance.
        ///</summary>
        ///<param name="fiscalYearId">A <see cref="System.Int32"/> instance that references the FiscalYearId property of the AccountBalance object to retrieve.</param>
        public virtual List<AccountBalance> GetByFiscalYear(int fiscalYearId)
        {
            return accountBalanceRepository.GetByFiscalYear(fiscalYearId);
        }
        
        /// <summary>
        /// Commits changes made in the current transaction.
        /// </summary>
        public virtual void CommitChanges()
        {
            accountBalanceRepository.CommitChanges();
        }

        
        /// <summary>
        /// Attribute for an instance of persistence AccountBalanceRepository
        /// </summary>
        ///<ignore>
        protected IAccountBalanceRepository accountBalanceRepository = new AccountBalanceRepository();
        ///</ignore>
    }    
}
