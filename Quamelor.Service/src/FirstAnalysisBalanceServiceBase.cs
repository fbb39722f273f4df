using System.Collections.Generic;

namespace Quamelor.Service
{
	/// <summary>
	/// Base service for first analysis balances. A row is keyed by company, currency, analysis and
	/// fiscal year. It holds credit and debit amounts for the current, initial, posted and unposted
	/// figures, each in the row currency and in local currency.
	/// </summary>
	public abstract class FirstAnalysisBalanceServiceBase : IFirstAnalysisBalanceService
	{
		#region Fields

		/// <summary>
		/// Each instance creates its own repository. Pending changes stay there until
		/// CommitChanges.
		/// </summary>
		protected Quamelor.DataAccess.IFirstAnalysisBalanceRepository firstAnalysisBalanceRepository = new Quamelor.DataAccess.FirstAnalysisBalanceRepository();

		#endregion

		#region Methods:Public

		public virtual List<Quamelor.Entities.FirstAnalysisBalance> GetAll()
		{
			return firstAnalysisBalanceRepository.GetAll();
		}

		/// <summary>
		/// Key order is company, currency, analysis, fiscal year. The same order is used by the
		/// repository.
		/// </summary>
		public virtual Quamelor.Entities.FirstAnalysisBalance GetById(int companyId, int currencyId, int firstAnalysisId, int fiscalYearId)
		{
			return firstAnalysisBalanceRepository.GetById(companyId, currencyId, firstAnalysisId, fiscalYearId);		
		}

		public virtual List<Quamelor.Entities.FirstAnalysisBalance> Find(string conditionString)
		{
			return firstAnalysisBalanceRepository.Find(conditionString);		
		}

		/// <summary>
		///  Inserts a firstAnalysisBalance. 
		/// </summary>
		/// <param name="firstAnalysisBalance">An instance of <see cref="Quamelor.Entities.FirstAnalysisBalance"/> class.</param>
		/// <remarks>
		///  After calling this method you still need to call the <see cref="Quamelor.Service.FirstAnalysisBalanceServiceBase.CommitChanges()"/>
		///  to persist the changes to the database.
		/// </remarks>
		public virtual void Insert(Quamelor.Entities.FirstAnalysisBalance firstAnalysisBalance)
		{
			// All sixteen amounts are copied as given. Nothing here checks that they agree with
			// each other. For example, a posted debit of 100 and an unposted debit of 20 are
			// stored as passed, whatever the current debit is.
			Quamelor.Entities.FirstAnalysisBalance other = new Quamelor.Entities.FirstAnalysisBalance();
			other.CompanyId = firstAnalysisBalance.CompanyId;
			other.CurrencyId = firstAnalysisBalance.CurrencyId;
			other.FirstAnalysisId = firstAnalysisBalance.FirstAnalysisId;
			other.FiscalYearId = firstAnalysisBalance.FiscalYearId;
			other.CurrentCredit = firstAnalysisBalance.CurrentCredit;
			other.CurrentDebit = firstAnalysisBalance.CurrentDebit;
			other.CurrentLocalCredit = firstAnalysisBalance.CurrentLocalCredit;
			other.CurrentLocalDebit = firstAnalysisBalance.CurrentLocalDebit;
			other.InitialCredit = firstAnalysisBalance.InitialCredit;
			other.InitialDebit = firstAnalysisBalance.InitialDebit;
			other.InitialLocalCredit = firstAnalysisBalance.InitialLocalCredit;
			other.InitialLocalDebit = firstAnalysisBalance.InitialLocalDebit;
			other.PostedCredit = firstAnalysisBalance.PostedCredit;
			other.PostedDebit = firstAnalysisBalance.PostedDebit;
			other.PostedLocalCredit = firstAnalysisBalance.PostedLocalCredit;
			other.PostedLocalDebit = firstAnalysisBalance.PostedLocalDebit;
			other.UnpostedCredit = firstAnalysisBalance.UnpostedCredit;
			other.UnpostedDebit = firstAnalysisBalance.UnpostedDebit;
			other.UnpostedLocalCredit = firstAnalysisBalance.UnpostedLocalCredit;
			other.UnpostedLocalDebit = firstAnalysisBalance.UnpostedLocalDebit;
	
			
			firstAnalysisBalanceRepository.Insert(other);
				
		}
		
		///<summary>
		/// Updates an instance of <see cref="Quamelor.Entities.FirstAnalysisBalance"/> class.
		///</summary>
		///<param name="firstAnalysisBalance">An instance of <see cref="Quamelor.Entities.FirstAnalysisBalance"/> class.</param>
		/// <remarks>
		///  After calling this method you still need to call the <see cref="Quamelor.Service.FirstAnalysisBalanceServiceBase.CommitChanges()"/>
		///  to persist the changes to the database.
		/// </remarks>
		public virtual void Update(Quamelor.Entities.FirstAnalysisBalance firstAnalysisBalance)
		{
			// The row is loaded by the four key fields, which are copied back unchanged. Every
			// amount is replaced, so a caller must pass the full set, not just the changed
			// figures.
			Quamelor.Entities.FirstAnalysisBalance  other = firstAnalysisBalanceRepository.GetById(firstAnalysisBalance.CompanyId, firstAnalysisBalance.CurrencyId, firstAnalysisBalance.FirstAnalysisId, firstAnalysisBalance.FiscalYearId);
			
			other.CompanyId = firstAnalysisBalance.CompanyId;
			other.CurrencyId = firstAnalysisBalance.CurrencyId;
			other.FirstAnalysisId = firstAnalysisBalance.FirstAnalysisId;
			other.FiscalYearId = firstAnalysisBalance.FiscalYearId;
			other.CurrentCredit = firstAnalysisBalance.CurrentCredit;
			other.CurrentDebit = firstAnalysisBalance.CurrentDebit;
			other.CurrentLocalCredit = firstAnalysisBalance.CurrentLocalCredit;
			other.CurrentLocalDebit = firstAnalysisBalance.CurrentLocalDebit;
			other.InitialCredit = firstAnalysisBalance.InitialCredit;
			other.InitialDebit = firstAnalysisBalance.InitialDebit;
			other.InitialLocalCredit = firstAnalysisBalance.InitialLocalCredit;
			other.InitialLocalDebit = firstAnalysisBalance.InitialLocalDebit;
			other.PostedCredit = firstAnalysisBalance.PostedCredit;
			other.PostedDebit = firstAnalysisBalance.PostedDebit;
			other.PostedLocalCredit = firstAnalysisBalance.PostedLocalCredit;
			other.PostedLocalDebit = firstAnalysisBalance.PostedLocalDebit;
			other.UnpostedCredit = firstAnalysisBalance.UnpostedCredit;
			other.UnpostedDebit = firstAnalysisBalance.UnpostedDebit;
			other.UnpostedLocalCredit = firstAnalysisBalance.UnpostedLocalCredit;
			other.UnpostedLocalDebit = firstAnalysisBalance.UnpostedLocalDebit;
				
			firstAnalysisBalanceRepository.Update(other);		
		}
		
		///<summary>
		/// Delete an instance of <see cref="Quamelor.Entities.FirstAnalysisBalance"/> class.
		///</summary>
		/// <param name="firstAnalysisBalance">An instance of <see cref="Quamelor.Entities.FirstAnalysisBalance"/> class.</param>
		/// <remarks>
		///  After calling this method you still need to call the <see cref="Quamelor.Service.FirstAnalysisBalanceServiceBase.CommitChanges()"/>
		///  to persist the changes to the database.
		/// </remarks>
		public virtual void Delete(Quamelor.Entities.FirstAnalysisBalance firstAnalysisBalance)
		{
			// Only the four key fields of the argument are read.
			Quamelor.Entities.FirstAnalysisBalance  other = firstAnalysisBalanceRepository.GetById(firstAnalysisBalance.CompanyId, firstAnalysisBalance.CurrencyId, firstAnalysisBalance.FirstAnalysisId, firstAnalysisBalance.FiscalYearId);
			
			firstAnalysisBalanceRepository.Delete(other);
		}
		

		public virtual List<Quamelor.Entities.FirstAnalysisBalance> GetByCompany(int companyId)
		{
			return firstAnalysisBalanceRepository.GetByCompany(companyId);		
		}
		
		public virtual List<Quamelor.Entities.FirstAnalysisBalance> GetByCurrency(int currencyId)
		{
			return firstAnalysisBalanceRepository.GetByCurrency(currencyId);		
		}
		
		/// <summary>
		/// The analysis id comes first and the company second; the repository takes the company first.
		/// </summary>
		public virtual List<Quamelor.Entities.FirstAnalysisBalance> GetByFirstAnalysis(int firstAnalysisId, int companyId)
		{
			return firstAnalysisBalanceRepository.GetByFirstAnalysis(companyId, firstAnalysisId);		
		}
		
		public virtual List<Quamelor.Entities.FirstAnalysisBalance> GetByFiscalYear(int fiscalYearId)
		{
			return firstAnalysisBalanceRepository.GetByFiscalYear(fiscalYearId);		
		}
		

		///<summary>
		///Saves all changes made though out the life time of this <see cref="FirstAnalysisBalanceService"/> instance.
		///</summary>
		/// <remarks>
		///  You must call this method to persist the changes to the database.
		/// </remarks>
		public virtual void CommitChanges()
		{
			firstAnalysisBalanceRepository.CommitChanges();
		}
		

		#endregion

	}
}
