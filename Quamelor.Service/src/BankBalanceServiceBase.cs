using System.Security.Cryptography;
using System.Collections.Generic;
using System.Linq;

using Quamelor.Entities;
using Quamelor.DataAccess;
namespace Quamelor.Service
{
    /// <summary>
    ///		نموذج أساسي لمسئول أرصدة بداية المدة للبنوك
    /// </summary>
    public abstract class BankBalanceServiceBase : IBankBalanceService
    {
        #region Protected Members
		
  		/// <summary>
        ///		أرصدة بداية المدة للبنوكمعازل دخول كائن  
        /// </summary>
		protected IBankBalanceRepository bankBalanceRepository = new BankBalanceRepository();
		
        #endregion
        #region Public Methods
		
        /// <summary>
        ///		ارجاع الكائنات المسترجعة من قاعدة البيانات
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<BankBalance> GetAll()
        {
			// This is a plain pass-through, and nothing is saved until CommitChanges runs.
			return this.bankBalanceRepository.GetAll();
        }

        /// <summary>
        ///		Extract an object that match the general Id from the underline database
        /// </summary>
        /// <returns>An object of type Quamelor.Entities.BankBalance that has the general Id requested</returns>
        public virtual BankBalance GetById(int bankId, int companyId, int currencyId, int fiscalYearId)
        {
			// A balance is keyed on four parts: bank, company, currency and fiscal year. So one
			// bank can hold one row for each company, currency and year.
			return this.bankBalanceRepository.GetById(bankId, companyId, currencyId, fiscalYearId);
        }
        /// <summary>
        ///		ارجاع أرصدة بداية المدة للبنوك المسترجعة من قاعدة البيانات بتوجيه شرطي 
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<BankBalance> Find(string conditionString)
        {
            return this.bankBalanceRepository.Find(conditionString);
        }
        
        /// <summary>
        ///		ادخال أرصدة بداية المدة للبنوك إلى قاعدة البيانات 
        /// </summary>
		/// <param name="bankBalance"> أرصدة بداية المدة للبنوككائن بالقيم المراد ادخالها</param>
        public virtual void Insert (BankBalance bankBalance)
        {
			// All four key parts and both pairs of debit and credit amounts are copied as given.
			// Nothing here checks that they balance or derives the current amounts from the
			// initial ones.
			BankBalance item = new BankBalance();
			item.BankId = bankBalance.BankId;
			item.CompanyId = bankBalance.CompanyId;
			item.CurrencyId = bankBalance.CurrencyId;
			item.FiscalYearId = bankBalance.FiscalYearId;
			item.CurrentCredit = bankBalance.CurrentCredit;
			item.CurrentDebit = bankBalance.CurrentDebit;
			item.InitialCredit = bankBalance.InitialCredit;
			item.InitialDebit = bankBalance.InitialDebit;
			// The insert is staged and written only when CommitChanges is called.
			this.bankBalanceRepository.Insert(item);
        }
        
        /// <summary>
        ///		تتحديث أرصدة بداية المدة للبنوك في قاعدة البيانات 
        /// </summary>
		/// <param name="Quamelor.Entities.BankBalance"> أرصدة بداية المدة للبنوككائن بالقيم المراد تحديثها</param>
        public virtual void Update(BankBalance bankBalance)
        {
			// The stored row is found by the four key parts of the argument. If any part changes,
			// the lookup finds no row or a different one, and with no match the next line throws.
			BankBalance item = this.bankBalanceRepository.GetById(bankBalance.BankId, bankBalance.CompanyId, bankBalance.CurrencyId, bankBalance.FiscalYearId);
			// The key fields are written back with the same values that were used to find the row,
			// so in practice only the amounts change.
			item.BankId = bankBalance.BankId;
			item.CompanyId = bankBalance.CompanyId;
			item.CurrencyId = bankBalance.CurrencyId;
			item.FiscalYearId = bankBalance.FiscalYearId;
			item.CurrentCredit = bankBalance.CurrentCredit;
			item.CurrentDebit = bankBalance.CurrentDebit;
			item.InitialCredit = bankBalance.InitialCredit;
			item.InitialDebit = bankBalance.InitialDebit;
			// The update is staged here and saved only when CommitChanges runs.
			this.bankBalanceRepository.Update(item);
        }
        /// <summary>
        ///		أرصدة بداية المدة للبنوكمن قاعدة البيانات  حذف  
        /// </summary>
		/// <param name="bankId">المعرف العام لأرصدة بداية المدة للبنوك,القيمة المرسلة هي أرصدة بداية المدة للبنوككائن </param>
        public virtual void Delete(BankBalance bankBalance)
        {
			// The row is found again by its four key parts, and only those parts of the argument
			// are used.
			BankBalance item = this.bankBalanceRepository.GetById(bankBalance.BankId, bankBalance.CompanyId, bankBalance.CurrencyId, bankBalance.FiscalYearId);
			this.bankBalanceRepository.Delete(item);
		}
		
        /// <summary>
        ///		ارجاع أرصدة بداية المدة للبنوك المسترجعة من قاعدة البيانات بتوجيه شرطي يطابق بنوك 
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<BankBalance> GetByBank(int bankId, int companyId)
        {
            // The bank is matched within the given company, across all currencies and fiscal
            // years.
            return this.bankBalanceRepository.GetByBank(companyId, bankId);
        }
        
        /// <summary>
        ///		ارجاع أرصدة بداية المدة للبنوك المسترجعة من قاعدة البيانات بتوجيه شرطي يطابق العملات 
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<BankBalance> GetByCurrency(int currencyId)
        {
            // This takes only the currency, so the results span every company, bank and fiscal
            // year.
            return this.bankBalanceRepository.GetByCurrency(currencyId);
        }
        
        /// <summary>
        ///		ارجاع أرصدة بداية المدة للبنوك المسترجعة من قاعدة البيانات بتوجيه شرطي يطابق جداول السنوات المالية 
        /// </summary>
        /// <returns> قائمة من الكائنات المسترجعة</returns>
        public virtual List<BankBalance> GetByFiscalYear(int fiscalYearId)
        {
            // This takes only the fiscal year, so the results span every company, bank and
            // currency.
            return this.bankBalanceRepository.GetByFiscalYear(fiscalYearId);
        }

        /// <summary>
        ///   حفظ التغييرات التي حدثت على قاعدة البيانات 
        /// </summary>
        public virtual void CommitChanges()
        {
            // This saves all staged balance changes on this service's repository instance.
            this.bankBalanceRepository.CommitChanges();
        }
        #endregion Public Methods
    }
}
