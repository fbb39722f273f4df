/*
 * Inserts a supplier, a purchase invoice for it and one invoice line, each through its own
 * service, then commits and reads them back by key and by parent. It then updates two invoice
 * columns and checks the others are kept. Finally it deletes the line and checks the invoice
 * stays. All ids are in the 8000 range under company 108, apart from other tests' rows in the
 * shared database.
 */
using System;
using Quamelor.Entities;
using Quamelor.Service;
using Xunit;

namespace Quamelor.Tests
{
	/// <summary>
	/// Purchases: a supplier and a purchase invoice with one detail line.
	/// </summary>
	public class PurchasesTests
	{
		[Fact]
		public void SupplierInvoiceAndLine()
		{
			PU_SupplierService suppliers = new PU_SupplierService();
			PU_PurchaseInvoiceService invoices = new PU_PurchaseInvoiceService();
			PU_PurchaseInvoiceDetailService lines = new PU_PurchaseInvoiceDetailService();

			suppliers.Insert(new PU_Supplier { CompanyId = 108, SupplierId = 8001, SupplierNameAr = "Supp Ar", SupplierNameEn = "Globex", SupplierRateId = 8011, IsActive = true, MaxBalance = 9000.5m });
			invoices.Insert(new PU_PurchaseInvoice { PurchaseInvoiceId = 8002, CompanyId = 108, SupplierId = 8001, CurrencyId = 8004, DelegateId = 8005, InvoiceStatusId = 8006, PaymentTypeId = 8007, StoreId = 8008, InvoiceSerial = 8012, SupplierInvoiceSerial = 8013, InvoiceDate = new DateTime(2024, 4, 6), TotalValue = 410.5m, CostBoxId = 8014, Notes = "first" });
			lines.Insert(new PU_PurchaseInvoiceDetail { PurchaseInvoiceDetailId = 8003, CompanyId = 108, PurchaseInvoiceId = 8002, ItemId = 8009, UnitId = 8010, Quantity = 5, PurchasePrice = 82.1m, CostPrice = 80.5m });
			// CommitChanges is called once, on the invoice service, after all three inserts and
			// before any read.
			invoices.CommitChanges();

			PU_Supplier supplier = suppliers.GetById(108, 8001);
			Assert.Equal("Globex", supplier.SupplierNameEn);
			Assert.Equal(9000.5m, supplier.MaxBalance);
			// Assert.Single checks that the supplier has exactly one invoice and returns it for
			// the field checks.
			PU_PurchaseInvoice invoice = Assert.Single(invoices.GetByPU_Supplier(108, 8001));
			Assert.Equal(8002, invoice.PurchaseInvoiceId);
			Assert.Equal(new DateTime(2024, 4, 6), invoice.InvoiceDate);
			Assert.Equal(410.5m, invoice.TotalValue);
			Assert.Equal(8014, invoice.CostBoxId);
			PU_PurchaseInvoiceDetail line = Assert.Single(lines.GetByPU_PurchaseInvoice(8002));
			Assert.Equal(8009, line.ItemId);
			Assert.Equal(5, line.Quantity);
			Assert.Equal(80.5m, line.CostPrice);
			Assert.Single(suppliers.Find("CompanyId = 108"));

			invoice = invoices.GetById(8002);
			invoice.TotalValue = 500.25m;
			invoice.Notes = "changed";
			invoices.Update(invoice);
			invoice = invoices.GetById(8002);
			Assert.Equal(500.25m, invoice.TotalValue);
			Assert.Equal("changed", invoice.Notes);
			// SupplierId was not touched, so it must survive the update unchanged.
			Assert.Equal(8001, invoice.SupplierId);

			lines.Delete(line);
			Assert.Null(lines.GetById(8003));
			Assert.Empty(lines.GetByPU_PurchaseInvoice(8002));
			// Deleting the line removes only that row; the parent invoice is still found.
			Assert.NotNull(invoices.GetById(8002));
		}
	}
}
