/*
 * Passes receipts between callers and one repository, keyed by receiptId alone. It offers listings
 * by account, activity, bank, box, branch, company, cost center, currency, first and second
 * analysis, payment type and project. Insert builds a new Receipt from twenty caller values.
 * Update loads the stored receipt by id, overwrites the same twenty and passes it back, and Delete
 * removes the loaded receipt. Most listings take the company id first and hand it to the
 * repository last, while the currency and payment type listings take no company id.
 */
namespace Quamelor.Service
{
	using System.Collections.Generic;

	using Quamelor.DataAccess;
	using Quamelor.Entities;

	/// <summary>
	/// This object represents the properties and methods of a Receipt.
	/// </summary>
	public abstract class ReceiptServiceBase : IReceiptService
	{
		public virtual List<Receipt> GetAll()
		{
			return receiptRepository.GetAll();
		}

		public virtual Receipt GetById(int receiptId)
		{
			return receiptRepository.GetById(receiptId);
		}

		public virtual List<Receipt> Find(string conditionString)
		{
			return receiptRepository.Find(conditionString);
		}

		public virtual void Insert(Receipt receipt)
		{
			// Value, dates, ChequeNo and the Opposite references are copied unchanged. No amount,
			// number or default is computed here, and both BankId and BoxId are kept whatever
			// PaymentTypeId holds.
			Receipt _receipt = new Receipt();
			_receipt.ReceiptId = receipt.ReceiptId;
			_receipt.BankId = receipt.BankId;
			_receipt.BoxId = receipt.BoxId;
			_receipt.ChequeNo = receipt.ChequeNo;
			_receipt.CompanyId = receipt.CompanyId;
			_receipt.CurrencyId = receipt.CurrencyId;
			_receipt.DueDate = receipt.DueDate;
			_receipt.Notes = receipt.Notes;
			_receipt.OppositeAccountId = receipt.OppositeAccountId;
			_receipt.OppositeActivityId = receipt.OppositeActivityId;
			_receipt.OppositeBranchId = receipt.OppositeBranchId;
			_receipt.OppositeCostCenterId = receipt.OppositeCostCenterId;
			_receipt.OppositeFirstAnalysisId = receipt.OppositeFirstAnalysisId;
			_receipt.OppositeProjectId = receipt.OppositeProjectId;
			_receipt.OppositeSecondanalysisId = receipt.OppositeSecondanalysisId;
			_receipt.PaymentTypeId = receipt.PaymentTypeId;
			_receipt.ReceiptDate = receipt.ReceiptDate;
			_receipt.ReceiptFrom = receipt.ReceiptFrom;
			_receipt.ReceiptNo = receipt.ReceiptNo;
			_receipt.Value = receipt.Value;
			receiptRepository.Insert(_receipt);
		}

		public virtual void Update(Receipt receipt)
		{
			// Only ReceiptId locates the stored row, so CompanyId and every reference id are
			// replaced from the argument. A null lookup result makes the next line throw
			// NullReferenceException.
			Receipt _receipt = receiptRepository.GetById(receipt.ReceiptId);
			_receipt.ReceiptId = receipt.ReceiptId;
			_receipt.BankId = receipt.BankId;
			_receipt.BoxId = receipt.BoxId;
			_receipt.ChequeNo = receipt.ChequeNo;
			_receipt.CompanyId = receipt.CompanyId;
			_receipt.CurrencyId = receipt.CurrencyId;
			_receipt.DueDate = receipt.DueDate;
			_receipt.Notes = receipt.Notes;
			_receipt.OppositeAccountId = receipt.OppositeAccountId;
			_receipt.OppositeActivityId = receipt.OppositeActivityId;
			_receipt.OppositeBranchId = receipt.OppositeBranchId;
			_receipt.OppositeCostCenterId = receipt.OppositeCostCenterId;
			_receipt.OppositeFirstAnalysisId = receipt.OppositeFirstAnalysisId;
			_receipt.OppositeProjectId = receipt.OppositeProjectId;
			_receipt.OppositeSecondanalysisId = receipt.OppositeSecondanalysisId;
			_receipt.PaymentTypeId = receipt.PaymentTypeId;
			_receipt.ReceiptDate = receipt.ReceiptDate;
			_receipt.ReceiptFrom = receipt.ReceiptFrom;
			_receipt.ReceiptNo = receipt.ReceiptNo;
			_receipt.Value = receipt.Value;
			receiptRepository.Update(_receipt);
		}

		public virtual void Delete(Receipt receipt)
		{
			// Only ReceiptId of the argument matters, because the loaded receipt is what gets
			// deleted.
			Receipt _receipt = receiptRepository.GetById(receipt.ReceiptId);
			receiptRepository.Delete(_receipt);
		}

		public virtual List<Receipt> GetByAccount(int companyId, string accountId)
		{
			// accountId is a string, unlike the other reference ids. GetByAccount(3, "A1") calls
			// the repository with ("A1", 3).
			return receiptRepository.GetByAccount(accountId, companyId);
		}

		public virtual List<Receipt> GetByActivity(int companyId, int activityId)
		{
			// The same reversal applies to the listings below that take a company:
			// GetByActivity(3, 12) reaches the repository as (12, 3).
			return receiptRepository.GetByActivity(activityId, companyId);
		}

		public virtual List<Receipt> GetByBank(int companyId, int bankId)
		{
			return receiptRepository.GetByBank(bankId, companyId);
		}

		public virtual List<Receipt> GetByBox(int companyId, int boxId)
		{
			return receiptRepository.GetByBox(boxId, companyId);
		}

		public virtual List<Receipt> GetByBranch(int companyId, int branchId)
		{
			return receiptRepository.GetByBranch(branchId, companyId);
		}

		public virtual List<Receipt> GetByCompany(int companyId)
		{
			return receiptRepository.GetByCompany(companyId);
		}

		public virtual List<Receipt> GetByCostCenter(int companyId, int costCenterId)
		{
			return receiptRepository.GetByCostCenter(costCenterId, companyId);
		}

		/// <summary>
		/// No company id is taken here, so the service applies no company filter to this listing.
		/// </summary>
		public virtual List<Receipt> GetByCurrency(int currencyId)
		{
			return receiptRepository.GetByCurrency(currencyId);
		}

		public virtual List<Receipt> GetByFirstAnalysis(int companyId, int firstAnalysisId)
		{
			return receiptRepository.GetByFirstAnalysis(firstAnalysisId, companyId);
		}

		/// <summary>
		/// As with the currency listing, only the payment type id is passed on.
		/// </summary>
		public virtual List<Receipt> GetByPaymentType(int paymentTypeId)
		{
			return receiptRepository.GetByPaymentType(paymentTypeId);
		}

		public virtual List<Receipt> GetByProject(int companyId, int projectId)
		{
			return receiptRepository.GetByProject(projectId, companyId);
		}

		public virtual List<Receipt> GetBySecondAnalysis(int companyId, int secondAnalysisId)
		{
			return receiptRepository.GetBySecondAnalysis(secondAnalysisId, companyId);
		}

		public virtual void CommitChanges()
		{
			receiptRepository.CommitChanges();
		}

		#region Members

		/// <summary>
		/// All methods of this service share this repository, which is created per service
		/// instance.
		/// </summary>
		protected IReceiptRepository receiptRepository = new ReceiptRepository();

		#endregion
	}
}
