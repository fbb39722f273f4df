/*
 * Builds a sales chain under company 107: sales area, customer, invoice, invoice line and customer
 * notice, each through its own service. It reads every level back through its parent look-up. The
 * invoice is then partly updated and the line deleted, checking that untouched columns and the
 * customer survive. A second test shows that assigning a linked CostCenter or Company object sets
 * the foreign keys it owns and leaves other keys alone.
 */
using System;
using Quamelor.Entities;
using Quamelor.Service;
using Xunit;

namespace Quamelor.Tests
{
	/// <summary>
	/// Sales: a sales area, a customer in it, a sales invoice with one detail line, and a customer notice.
	/// </summary>
	public class SalesTests
	{
		[Fact]
		public void SalesAreaCustomerInvoiceAndLine()
		{
			SA_SalesAreaService areas = new SA_SalesAreaService();
			SA_CustomerService customers = new SA_CustomerService();
			SA_SalesInvoiceService invoices = new SA_SalesInvoiceService();
			SA_SalesInvoiceDetailService lines = new SA_SalesInvoiceDetailService();
			SA_CustomerNoticeService notices = new SA_CustomerNoticeService();

			areas.Insert(new SA_SalesArea { CompanyId = 107, SalesAreaId = 7001, SalesAreaNameAr = "Area Ar", SalesAreaNameEn = "North" });
			customers.Insert(new SA_Customer { CompanyId = 107, CustomerId = 7002, CustomerNameAr = "Cust Ar", CustomerNameEn = "Acme", CustomerRateId = 7011, SalesAreaId = 7001, IsActive = true, BalanceLimit = 5000.5m });
			// PaymenTypeId is the property name as spelled on the entity, and it is checked after
			// the read.
			invoices.Insert(new SA_SalesInvoice { SalesInvoiceId = 7003, CompanyId = 107, CustomerId = 7002, CurrencyId = 7005, DelegateId = 7006, InvoiceStatusId = 7007, PaymenTypeId = 7008, StoreId = 7009, InvoiceSerial = 7012, InvoiceDate = new DateTime(2024, 3, 5), TotalValue = 240.5m, PureValue = 230.5m, Notes = "first" });
			lines.Insert(new SA_SalesInvoiceDetail { SalesInvoiceDetailId = 7004, CompanyId = 107, SalesInvoiceId = 7003, ItemId = 7010, UnitId = 7013, Quantity = 3, SalesPrice = 80.25m });
			notices.Insert(new SA_CustomerNotice { CustomerNoticeId = 7014, CompanyId = 107, CustomerId = 7002, CurrencyId = 7005, TotalValue = 12.5m });
			// One CommitChanges, on the invoice service, comes after all five inserts and before
			// any read.
			invoices.CommitChanges();

			Assert.Equal("North", areas.GetById(107, 7001).SalesAreaNameEn);
			SA_Customer customer = Assert.Single(customers.GetBySA_SalesArea(107, 7001));
			Assert.Equal("Acme", customer.CustomerNameEn);
			Assert.Equal(5000.5m, customer.BalanceLimit);
			SA_SalesInvoice invoice = Assert.Single(invoices.GetBySA_Customer(107, 7002));
			Assert.Equal(7003, invoice.SalesInvoiceId);
			Assert.Equal(new DateTime(2024, 3, 5), invoice.InvoiceDate);
			Assert.Equal(240.5m, invoice.TotalValue);
			Assert.Equal(7008, invoice.PaymenTypeId);
			SA_SalesInvoiceDetail line = Assert.Single(lines.GetBySA_SalesInvoice(7003));
			Assert.Equal(7010, line.ItemId);
			Assert.Equal(3, line.Quantity);
			Assert.Equal(80.25m, line.SalesPrice);
			Assert.Single(invoices.Find("CompanyId = 107"));
			// The notice is found through the company look-up, which takes only the company id.
			Assert.Equal(7014, Assert.Single(notices.GetByCompany(107)).CustomerNoticeId);

			invoice = invoices.GetById(7003);
			invoice.TotalValue = 300.75m;
			invoice.Notes = "changed";
			invoices.Update(invoice);
			invoice = invoices.GetById(7003);
			Assert.Equal(300.75m, invoice.TotalValue);
			Assert.Equal("changed", invoice.Notes);
			// CustomerId was not edited, so the update must keep it.
			Assert.Equal(7002, invoice.CustomerId);

			lines.Delete(line);
			Assert.Null(lines.GetById(7004));
			Assert.Empty(lines.GetBySA_SalesInvoice(7003));
			Assert.NotNull(customers.GetById(107, 7002));
		}

		[Fact]
		public void LinkedCostCenterAndCompanyFillTheirOwnKeys()
		{
			SA_CustomerAccountsService accounts = new SA_CustomerAccountsService();
			SA_CustomerAccounts row = new SA_CustomerAccounts { CompanyId = 107, CustomerId = 7020, DebitAccountId = "7023", DiscountAllowAccountId = "7024", DiscountAllowCostCenterId = 7022 };
			// The linked cost center carries 7021, which differs from DiscountAllowCostCenterId
			// 7022. The look-up by 7021 below finds the row, while 7022 is still read back.
			row.CostCenter = new CostCenter { CompanyId = 107, CostCenterId = 7021 };
			accounts.Insert(row);
			accounts.CommitChanges();
			Assert.Equal(7022, Assert.Single(accounts.GetByCostCenter(107, 7021)).DiscountAllowCostCenterId);

			SA_CustomerNotice notice = new SA_CustomerNotice { CompanyId = 1, CustomerId = 7002 };
			// Assigning the company replaces the CompanyId of 1 with 107 and leaves CustomerId at
			// 7002.
			notice.Company = new Company { CompanyId = 107 };
			Assert.Equal(107, notice.CompanyId);
			Assert.Equal(7002, notice.CustomerId);
		}
	}
}
