/*
 * Passes cheque book reads and writes through to one repository, where a book is found by bank id,
 * book id and company id together. Insert copies five values onto a new BankChequeBook. Update and
 * Delete first load the stored book by the three-part key and then act on that loaded instance.
 * CommitChanges is a separate call on the same repository.
 */
namespace Quamelor.Service
{
	using System.Collections.Generic;

	using Quamelor.DataAccess;
	using Quamelor.Entities;

	/// <summary>
	/// This object represents the properties and methods of a BankChequeBook.
	/// </summary>
	public abstract class BankChequeBookServiceBase : IBankChequeBookService
	{
		public virtual List<BankChequeBook> GetAll()
		{
			return bankChequeBookRepository.GetAll();
		}

		public virtual BankChequeBook GetById(int bankId, int bookId, int companyId)
		{
			return bankChequeBookRepository.GetById(bankId, bookId, companyId);
		}

		public virtual List<BankChequeBook> Find(string conditionString)
		{
			return bankChequeBookRepository.Find(conditionString);
		}

		public virtual void Insert(BankChequeBook bankChequeBook)
		{
			BankChequeBook _bankChequeBook = new BankChequeBook();
			_bankChequeBook.BankId = bankChequeBook.BankId;
			_bankChequeBook.BookId = bankChequeBook.BookId;
			_bankChequeBook.CompanyId = bankChequeBook.CompanyId;
			_bankChequeBook.Fromno = bankChequeBook.Fromno;
			_bankChequeBook.ToNo = bankChequeBook.ToNo;
			bankChequeBookRepository.Insert(_bankChequeBook);
		}

		public virtual void Update(BankChequeBook bankChequeBook)
		{
			// All three key parts must match a stored book. The key values assigned back are the
			// ones used for the lookup, so in effect only Fromno and ToNo change.
			BankChequeBook _bankChequeBook = bankChequeBookRepository.GetById(bankChequeBook.BankId, bankChequeBook.BookId, bankChequeBook.CompanyId);
			_bankChequeBook.BankId = bankChequeBook.BankId;
			_bankChequeBook.BookId = bankChequeBook.BookId;
			_bankChequeBook.CompanyId = bankChequeBook.CompanyId;
			_bankChequeBook.Fromno = bankChequeBook.Fromno;
			_bankChequeBook.ToNo = bankChequeBook.ToNo;
			bankChequeBookRepository.Update(_bankChequeBook);
		}

		public virtual void Delete(BankChequeBook bankChequeBook)
		{
			// Only the three key values of the argument are read before the loaded book is
			// deleted.
			BankChequeBook _bankChequeBook = bankChequeBookRepository.GetById(bankChequeBook.BankId, bankChequeBook.BookId, bankChequeBook.CompanyId);
			bankChequeBookRepository.Delete(_bankChequeBook);
		}

		public virtual List<BankChequeBook> GetByBank(int bankId, int companyId)
		{
			// Arguments are reversed for the repository, with the company first: GetByBank(4, 1)
			// passes (1, 4).
			return bankChequeBookRepository.GetByBank(companyId, bankId);
		}

		public virtual void CommitChanges()
		{
			bankChequeBookRepository.CommitChanges();
		}

		#region Members

		/// <summary>
		/// This is the one repository instance that every method of this service uses, created per
		/// service object.
		/// </summary>
		protected IBankChequeBookRepository bankChequeBookRepository = new BankChequeBookRepository();

		#endregion
	}
}
