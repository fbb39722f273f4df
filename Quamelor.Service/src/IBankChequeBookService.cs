/*
 * Contract for cheque books, each keyed by bank, book and company, with CRUD, commit and a
 * per-bank listing.
 */
using Quamelor.Entities;
using System.Collections.Generic;

namespace Quamelor.Service
{
	public interface IBankChequeBookService
	{
		List<BankChequeBook> GetAll();
		
		BankChequeBook GetById(int bankId, int bookId, int companyId);
		
		List<BankChequeBook> Find(string conditionString);
		
		void Insert(BankChequeBook bankChequeBook);
		
		void Update(BankChequeBook bankChequeBook);
		
		void Delete(BankChequeBook bankChequeBook);
		
		/// <summary>
		/// The bank lookup needs both the bank id and the company id.
		/// </summary>
		List<BankChequeBook> GetByBank(int bankId, int companyId);
		
		void CommitChanges();
		
	}
}
