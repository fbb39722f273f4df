using System.Collections.Generic;

namespace Quamelor.Service
{
	/// <summary>
	/// Base service for balance sheet rows. A row is keyed by account, category and company
	/// together.
	/// </summary>
	public abstract class BalanceSheetServiceBase : IBalanceSheetService
	{
		#region Fields

		/// <summary>
		/// One repository per service instance. CommitChanges saves only the changes made through
		/// it.
		/// </summary>
		protected Quamelor.DataAccess.IBalanceSheetRepository balanceSheetRepository = new Quamelor.DataAccess.BalanceSheetRepository();

		#endregion

		#region Methods:Public

		public virtual List<Quamelor.Entities.BalanceSheet> GetAll()
		{
			return balanceSheetRepository.GetAll();
		}

		/// <summary>
		/// All three parts of the key are needed to find a single row.
		/// </summary>
		public virtual Quamelor.Entities.BalanceSheet GetById(string accountId, int bSCategoryId, int companyId)
		{
			return balanceSheetRepository.GetById(accountId, bSCategoryId, companyId);		
		}

		public virtual List<Quamelor.Entities.BalanceSheet> Find(string conditionString)
		{
			return balanceSheetRepository.Find(conditionString);		
		}

		/// <summary>
		///  Inserts a balanceSheet. 
		/// </summary>
		/// <param name="balanceSheet">An instance of <see cref="Quamelor.Entities.BalanceSheet"/> class.</param>
		/// <remarks>
		///  After calling this method you still need to call the <see cref="Quamelor.Service.BalanceSheetServiceBase.CommitChanges()"/>
		///  to persist the changes to the database.
		/// </remarks>
		public virtual void Insert(Quamelor.Entities.BalanceSheet balanceSheet)
		{
			// A new object is handed to the repository, so the caller's instance is not the one
			// tracked.
			Quamelor.Entities.BalanceSheet other = new Quamelor.Entities.BalanceSheet();
			other.AccountId = balanceSheet.AccountId;
			other.BSCategoryId = balanceSheet.BSCategoryId;
			other.CompanyId = balanceSheet.CompanyId;
	
			
			balanceSheetRepository.Insert(other);
				
		}
		
		///<summary>
		/// Updates an instance of <see cref="Quamelor.Entities.BalanceSheet"/> class.
		///</summary>
		///<param name="balanceSheet">An instance of <see cref="Quamelor.Entities.BalanceSheet"/> class.</param>
		/// <remarks>
		///  After calling this method you still need to call the <see cref="Quamelor.Service.BalanceSheetServiceBase.CommitChanges()"/>
		///  to persist the changes to the database.
		/// </remarks>
		public virtual void Update(Quamelor.Entities.BalanceSheet balanceSheet)
		{
			// The row is looked up by all three key fields. Because the mapping has no other
			// fields, copying them back leaves the row as it was.
			Quamelor.Entities.BalanceSheet  other = balanceSheetRepository.GetById(balanceSheet.AccountId, balanceSheet.BSCategoryId, balanceSheet.CompanyId);
			
			other.AccountId = balanceSheet.AccountId;
			other.BSCategoryId = balanceSheet.BSCategoryId;
			other.CompanyId = balanceSheet.CompanyId;
				
			balanceSheetRepository.Update(other);		
		}
		
		///<summary>
		/// Delete an instance of <see cref="Quamelor.Entities.BalanceSheet"/> class.
		///</summary>
		/// <param name="balanceSheet">An instance of <see cref="Quamelor.Entities.BalanceSheet"/> class.</param>
		/// <remarks>
		///  After calling this method you still need to call the <see cref="Quamelor.Service.BalanceSheetServiceBase.CommitChanges()"/>
		///  to persist the changes to the database.
		/// </remarks>
		public virtual void Delete(Quamelor.Entities.BalanceSheet balanceSheet)
		{
			// Only the three key fields of the argument matter. The row is reloaded by them before
			// removal.
			Quamelor.Entities.BalanceSheet  other = balanceSheetRepository.GetById(balanceSheet.AccountId, balanceSheet.BSCategoryId, balanceSheet.CompanyId);
			
			balanceSheetRepository.Delete(other);
		}
		

		/// <summary>
		/// The arguments are swapped on the way down, because the repository takes accountId first
		/// and companyId second.
		/// </summary>
		public virtual List<Quamelor.Entities.BalanceSheet> GetByAccount(int companyId, string accountId)
		{
			return balanceSheetRepository.GetByAccount(accountId, companyId);		
		}
		
		public virtual List<Quamelor.Entities.BalanceSheet> GetByBalanceSheetCategory(int bSCategoryId)
		{
			return balanceSheetRepository.GetByBalanceSheetCategory(bSCategoryId);		
		}
		
		public virtual List<Quamelor.Entities.BalanceSheet> GetByCompany(int companyId)
		{
			return balanceSheetRepository.GetByCompany(companyId);		
		}
		

		///<summary>
		///Saves all changes made though out the life time of this <see cref="BalanceSheetService"/> instance.
		///</summary>
		/// <remarks>
		///  You must call this method to persist the changes to the database.
		/// </remarks>
		public virtual void CommitChanges()
		{
			balanceSheetRepository.CommitChanges();
		}
		

		#endregion

	}
}
