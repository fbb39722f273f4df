/*
 * Writes one company's cash and bank set-up, a receipt and a payment through their services. It
 * reads each back by key, by parent or by a Find filter, then updates the payment and deletes the
 * receipt. Everything belongs to company 106, currency 6004 and fiscal year 6005. The receipt and
 * the payment point at the box, bank and payment type inserted first.
 */
using System;
using System.Linq;
using Quamelor.Entities;
using Quamelor.Service;
using Xunit;

namespace Quamelor.Tests
{
	/// <summary>
	/// Cash boxes, banks, receipts and payments: boxes and banks with their balances, cheque books,
	/// payment types, receipts and payments.
	/// </summary>
	public class CashAndBanksTests
	{
		[Fact]
		public void CashAndBankWorkIsWrittenAndReadBack()
		{
			// The payment type carries no company id and is later looked up by its id alone.
			new PaymentTypeService().Insert(new PaymentType { PaymentTypeId = 6001, PaymentTypeNameEn = "Cheque", PaymentTypeNameAr = "شيك" });
			BankService banks = new BankService();
			banks.Insert(new Bank { BankId = 6002, CompanyId = 106, BankNameEn = "City bank", BankNameAr = "بنك المدينة", BankAccountId = "6040" });
			BoxService boxes = new BoxService();
			boxes.Insert(new Box { BoxId = 6003, CompanyId = 106, BoxNameEn = "Main box", BoxNameAr = "الصندوق الرئيسي", BoxAccountId = "6041" });
			BankBalanceService bankBalances = new BankBalanceService();
			bankBalances.Insert(new BankBalance { BankId = 6002, CompanyId = 106, CurrencyId = 6004, FiscalYearId = 6005, InitialDebit = 1000m });
			BoxBalanceService boxBalances = new BoxBalanceService();
			boxBalances.Insert(new BoxBalance { BoxId = 6003, CompanyId = 106, CurrencyId = 6004, FiscalYearId = 6005, InitialDebit = 500m });
			BankChequeBookService chequeBooks = new BankChequeBookService();
			// The cheque book covers numbers 6101 to 6150. The payment below uses cheque 6101, the
			// first number in that range.
			chequeBooks.Insert(new BankChequeBook { BankId = 6002, BookId = 6006, CompanyId = 106, Fromno = 6101, ToNo = 6150 });
			ReceiptService receipts = new ReceiptService();
			receipts.Insert(new Receipt { ReceiptId = 6010, CompanyId = 106, ReceiptNo = 6011, BoxId = 6003, PaymentTypeId = 6001, CurrencyId = 6004, ReceiptDate = new DateTime(2026, 4, 2), ReceiptFrom = "A customer", OppositeAccountId = "6042", Value = 250m });
			PaymentService payments = new PaymentService();
			payments.Insert(new Payment { PaymentId = 6020, CompanyId = 106, PaymentNo = 6021, BankId = 6002, ChequeNo = 6101, PaymentTypeId = 6001, CurrencyId = 6004, PaymentDate = new DateTime(2026, 4, 3), DueDate = new DateTime(2026, 5, 3), PaymentTo = "A supplier", OppositeAccountId = "6043", Value = 300m });

			Assert.Equal("Cheque", new PaymentTypeService().GetById(6001).PaymentTypeNameEn);
			// As called here, banks.GetById takes the bank id and then the company id.
			Assert.Equal(new[] { "City bank", "6040" }, new[] { banks.GetById(6002, 106).BankNameEn, banks.GetById(6002, 106).BankAccountId });
			Assert.Equal("الصندوق الرئيسي", boxes.GetById(6003, 106).BoxNameAr);
			Assert.Equal(1000m, bankBalances.GetById(6002, 106, 6004, 6005).InitialDebit);
			// GetByBox lists the box's balances, and Single fails unless exactly one exists for
			// box 6003.
			Assert.Equal(500m, boxBalances.GetByBox(6003, 106).Single().InitialDebit);
			Assert.Equal(6150, chequeBooks.GetById(6002, 6006, 106).ToNo);
			// Find takes SQL condition text. Only the one receipt matches company 106 and box
			// 6003.
			Receipt receipt = receipts.Find("CompanyId = 106 And BoxId = 6003").Single();
			Assert.Equal(new object[] { 6010, 6011, 6001, new DateTime(2026, 4, 2), "A customer", 250m }, new object[] { receipt.ReceiptId, receipt.ReceiptNo, receipt.PaymentTypeId, receipt.ReceiptDate, receipt.ReceiptFrom, receipt.Value });
			// As called here, GetByBank takes the company before the bank id, the reverse of
			// banks.GetById.
			Payment payment = payments.GetByBank(106, 6002).Single();
			// One object-array comparison checks six fields at once, element by element with
			// Equals.
			Assert.Equal(new object[] { 6020, 6021, (int?)6101, (DateTime?)new DateTime(2026, 5, 3), "A supplier", 300m }, new object[] { payment.PaymentId, payment.PaymentNo, payment.ChequeNo, payment.DueDate, payment.PaymentTo, payment.Value });

			payment.Value = 320m;
			payments.Update(payment);
			receipts.Delete(receipt);
			// The payment and the receipt are each looked up by their own id alone. After Delete,
			// the receipt lookup returns null instead of throwing.
			Assert.Equal(320m, payments.GetById(6020).Value);
			Assert.Null(receipts.GetById(6010));
		}
	}
}
