namespace Quamelor.Service
{
	using System;
	using System.Collections.Generic;
	using Quamelor.Entities;
	using Quamelor.DataAccess;

	/// <summary>
	/// Base class for ST_StoreTransactionService
	/// </summary>
	public abstract class ST_StoreTransactionServiceBase : IST_StoreTransactionService
	{
		/// <summary>
		/// Created per instance. CommitChanges on this instance commits the changes staged through
		/// it.
		/// </summary>
		protected IST_StoreTransactionRepository sT_StoreTransactionRepository = new ST_StoreTransactionRepository();
		
	
		#region IST_StoreTransactionService Members
		
		/// <summary>
		/// Gets all ST_StoreTransactions
		/// </summary>
		/// <returns>ST_StoreTransaction collection.</returns>
		public virtual List<ST_StoreTransaction> GetAll()
		{
			return this.sT_StoreTransactionRepository.GetAll();
		}
		
		/// <summary>
		/// Gets the ST_StoreTransaction by ST_StoreTransactionId
		/// </summary>
		/// <param name="transactionId">transactionId value</param>
		/// <returns>ST_StoreTransaction object</returns>
		public virtual ST_StoreTransaction GetById(int transactionId)
		{
			return this.sT_StoreTransactionRepository.GetById(transactionId);
		}
		
		/// <summary>
		/// Gets the ST_StoreTransactions By Criteria
		/// </summary>
		/// <param name="conditionString">condition String</param>
		public virtual List<ST_StoreTransaction> Find(string conditionString)
		{
			// The condition string reaches the repository as given, with no company scoping added.
			return this.sT_StoreTransactionRepository.Find(conditionString);
		}
		
		/// <summary>
		/// Inserts a ST_StoreTransaction in ST_StoreTransactions
		/// </summary>
		/// <param name="sT_StoreTransaction">ST_StoreTransaction object</param>
		public virtual void Insert(ST_StoreTransaction sT_StoreTransaction)
		{
			// Every field, including Posted, PrintCount and TotalValue, is taken from the caller.
			// This layer derives or checks none of them.
			ST_StoreTransaction addST_StoreTransaction = new ST_StoreTransaction();
			addST_StoreTransaction.TransactionId = sT_StoreTransaction.TransactionId;
			addST_StoreTransaction.CompanyId = sT_StoreTransaction.CompanyId;
			addST_StoreTransaction.InvoiceSerial = sT_StoreTransaction.InvoiceSerial;
			addST_StoreTransaction.Notes = sT_StoreTransaction.Notes;
			addST_StoreTransaction.Posted = sT_StoreTransaction.Posted;
			addST_StoreTransaction.PrintCount = sT_StoreTransaction.PrintCount;
			addST_StoreTransaction.StoreId = sT_StoreTransaction.StoreId;
			addST_StoreTransaction.TotalValue = sT_StoreTransaction.TotalValue;
			addST_StoreTransaction.TransactionDate = sT_StoreTransaction.TransactionDate;
			addST_StoreTransaction.TransactionTypeId = sT_StoreTransaction.TransactionTypeId;
			this.sT_StoreTransactionRepository.Insert(addST_StoreTransaction);
		}
		
		/// <summary>
		/// Updates the ST_StoreTransaction in ST_StoreTransactions
		/// </summary>
		/// <param name="sT_StoreTransaction">ST_StoreTransaction object</param>
		public virtual void Update(ST_StoreTransaction sT_StoreTransaction)
		{
			// Looked up by TransactionId alone. All listed fields, including Posted and
			// PrintCount, are overwritten with whatever the argument holds.
			ST_StoreTransaction updateST_StoreTransaction = this.sT_StoreTransactionRepository.GetById(sT_StoreTransaction.TransactionId);
			updateST_StoreTransaction.TransactionId = sT_StoreTransaction.TransactionId;
			updateST_StoreTransaction.CompanyId = sT_StoreTransaction.CompanyId;
			updateST_StoreTransaction.InvoiceSerial = sT_StoreTransaction.InvoiceSerial;
			updateST_StoreTransaction.Notes = sT_StoreTransaction.Notes;
			updateST_StoreTransaction.Posted = sT_StoreTransaction.Posted;
			updateST_StoreTransaction.PrintCount = sT_StoreTransaction.PrintCount;
			updateST_StoreTransaction.StoreId = sT_StoreTransaction.StoreId;
			updateST_StoreTransaction.TotalValue = sT_StoreTransaction.TotalValue;
			updateST_StoreTransaction.TransactionDate = sT_StoreTransaction.TransactionDate;
			updateST_StoreTransaction.TransactionTypeId = sT_StoreTransaction.TransactionTypeId;
			this.sT_StoreTransactionRepository.Update(updateST_StoreTransaction);
		}
		
		/// <summary>
		/// Deletes the ST_StoreTransaction in ST_StoreTransactions
		/// </summary>
		/// <param name="sT_StoreTransaction">ST_StoreTransaction object</param>
		public virtual void Delete(ST_StoreTransaction sT_StoreTransaction)
		{
			// Only TransactionId is read from the argument. The Posted state is not checked before
			// deleting.
			ST_StoreTransaction deleteST_StoreTransaction = this.sT_StoreTransactionRepository.GetById(sT_StoreTransaction.TransactionId);
			this.sT_StoreTransactionRepository.Delete(deleteST_StoreTransaction);
		}
		
		/// <summary>
		/// Gets ST_StoreTransactions by Company.
		/// </summary>
		/// <param name="companyId">companyId value.</param>
		/// <returns>ST_StoreTransaction collection.</returns>
		public virtual List<ST_StoreTransaction> GetByCompany(int companyId)
		{
			return this.sT_StoreTransactionRepository.GetByCompany(companyId);
		}
		
		/// <summary>
		/// Gets ST_StoreTransactions by ST_Store.
		/// </summary>
		/// <param name="storeId">storeId value.</param>
		/// <param name="companyId">companyId value.</param>
		/// <returns>ST_StoreTransaction collection.</returns>
		public virtual List<ST_StoreTransaction> GetByST_Store(int storeId, int companyId)
		{
			// Store lookups are scoped to a company; the repository takes the company id first.
			return this.sT_StoreTransactionRepository.GetByST_Store(companyId, storeId);
		}
		
		/// <summary>
		/// Gets ST_StoreTransactions by ST_TransactionType.
		/// </summary>
		/// <param name="transactionTypeId">transactionTypeId value.</param>
		/// <returns>ST_StoreTransaction collection.</returns>
		public virtual List<ST_StoreTransaction> GetByST_TransactionType(int transactionTypeId)
		{
			// No company id is used for this filter.
			return this.sT_StoreTransactionRepository.GetByST_TransactionType(transactionTypeId);
		}
		
		/// <summary>
		/// Commits changes occured by SqlConmmandsin ST_StoreTransactionRepository.
		/// </summary>
		public virtual void CommitChanges()
		{
			this.sT_StoreTransactionRepository.CommitChanges();
		}
		
		#endregion
	}
}
