using System.Collections.Generic;

namespace Quamelor.Service
{
	/// <summary>
	/// Base service for cash box balances. A row is keyed by box, company, currency and fiscal
	/// year, with current and initial credit and debit.
	/// </summary>
	public abstract class BoxBalanceServiceBase : IBoxBalanceService
	{
		#region Fields

		/// <summary>
		/// One repository per service instance. CommitChanges saves only what went through this
		/// instance.
		/// </summary>
		protected Quamelor.DataAccess.IBoxBalanceRepository boxBalanceRepository = new Quamelor.DataAccess.BoxBalanceRepository();

		#endregion

		#region Methods:Public

		public virtual List<Quamelor.Entities.BoxBalance> GetAll()
		{
			return boxBalanceRepository.GetAll();
		}

		/// <summary>
		/// Key order is box, company, currency, fiscal year. This differs from
		/// FirstAnalysisBalance, where company comes first.
		/// </summary>
		public virtual Quamelor.Entities.BoxBalance GetById(int boxId, int companyId, int currencyId, int fiscalYearId)
		{
			return boxBalanceRepository.GetById(boxId, companyId, currencyId, fiscalYearId);		
		}

		public virtual List<Quamelor.Entities.BoxBalance> Find(string conditionString)
		{
			return boxBalanceRepository.Find(conditionString);		
		}

		/// <summary>
		///  Inserts a boxBalance. 
		/// </summary>
		/// <param name="boxBalance">An instance of <see cref="Quamelor.Entities.BoxBalance"/> class.</param>
		/// <remarks>
		///  After calling this method you still need to call the <see cref="Quamelor.Service.BoxBalanceServiceBase.CommitChanges()"/>
		///  to persist the changes to the database.
		/// </remarks>
		public virtual void Insert(Quamelor.Entities.BoxBalance boxBalance)
		{
			// The repository gets a new object built from the argument, so the caller's instance
			// is not tracked.
			Quamelor.Entities.BoxBalance other = new Quamelor.Entities.BoxBalance();
			other.BoxId = boxBalance.BoxId;
			other.CompanyId = boxBalance.CompanyId;
			other.CurrencyId = boxBalance.CurrencyId;
			other.FiscalYearId = boxBalance.FiscalYearId;
			other.CurrentCredit = boxBalance.CurrentCredit;
			other.CurrentDebit = boxBalance.CurrentDebit;
			other.InitialCredit = boxBalance.InitialCredit;
			other.InitialDebit = boxBalance.InitialDebit;
	
			
			boxBalanceRepository.Insert(other);
				
		}
		
		///<summary>
		/// Updates an instance of <see cref="Quamelor.Entities.BoxBalance"/> class.
		///</summary>
		///<param name="boxBalance">An instance of <see cref="Quamelor.Entities.BoxBalance"/> class.</param>
		/// <remarks>
		///  After calling this method you still need to call the <see cref="Quamelor.Service.BoxBalanceServiceBase.CommitChanges()"/>
		///  to persist the changes to the database.
		/// </remarks>
		public virtual void Update(Quamelor.Entities.BoxBalance boxBalance)
		{
			// The row is found by the four key fields, which are then rewritten with the same
			// values. All four amounts are replaced by the caller's values.
			Quamelor.Entities.BoxBalance  other = boxBalanceRepository.GetById(boxBalance.BoxId, boxBalance.CompanyId, boxBalance.CurrencyId, boxBalance.FiscalYearId);
			
			other.BoxId = boxBalance.BoxId;
			other.CompanyId = boxBalance.CompanyId;
			other.CurrencyId = boxBalance.CurrencyId;
			other.FiscalYearId = boxBalance.FiscalYearId;
			other.CurrentCredit = boxBalance.CurrentCredit;
			other.CurrentDebit = boxBalance.CurrentDebit;
			other.InitialCredit = boxBalance.InitialCredit;
			other.InitialDebit = boxBalance.InitialDebit;
				
			boxBalanceRepository.Update(other);		
		}
		
		///<summary>
		/// Delete an instance of <see cref="Quamelor.Entities.BoxBalance"/> class.
		///</summary>
		/// <param name="boxBalance">An instance of <see cref="Quamelor.Entities.BoxBalance"/> class.</param>
		/// <remarks>
		///  After calling this method you still need to call the <see cref="Quamelor.Service.BoxBalanceServiceBase.CommitChanges()"/>
		///  to persist the changes to the database.
		/// </remarks>
		public virtual void Delete(Quamelor.Entities.BoxBalance boxBalance)
		{
			// Only the key fields of the argument matter.
			Quamelor.Entities.BoxBalance  other = boxBalanceRepository.GetById(boxBalance.BoxId, boxBalance.CompanyId, boxBalance.CurrencyId, boxBalance.FiscalYearId);
			
			boxBalanceRepository.Delete(other);
		}
		

		public virtual List<Quamelor.Entities.BoxBalance> GetByBox(int boxId, int companyId)
		{
			return boxBalanceRepository.GetByBox(companyId, boxId);		
		}
		
		public virtual List<Quamelor.Entities.BoxBalance> GetByCurrency(int currencyId)
		{
			return boxBalanceRepository.GetByCurrency(currencyId);		
		}
		
		public virtual List<Quamelor.Entities.BoxBalance> GetByFiscalYear(int fiscalYearId)
		{
			return boxBalanceRepository.GetByFiscalYear(fiscalYearId);		
		}
		

		///<summary>
		///Saves all changes made though out the life time of this <see cref="BoxBalanceService"/> instance.
		///</summary>
		/// <remarks>
		///  You must call this method to persist the changes to the database.
		/// </remarks>
		public virtual void CommitChanges()
		{
			boxBalanceRepository.CommitChanges();
		}
		

		#endregion

	}
}
