/*
 * Writes a journal entry with three lines through the entry services, then checks each read path:
 * by id, by cost center, by entry and through the EntryVw view. The rows are inserted in
 * dependency order, document type and entry type first, then the entry, then its lines, so the
 * view can join the entry to both type names. An update and a delete on the lines then show that
 * the view's Amount changes with the lines still stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Quamelor.Entities;
using Quamelor.Service;
using Xunit;

namespace Quamelor.Tests
{
	/// <summary>
	/// Journal entries: Entry, EntryDetail, EntryType and the EntryVw view.
	/// </summary>
	public class JournalEntriesTests
	{
		[Fact]
		public void EntryWithLinesIsWrittenReadBackAndSeenInTheView()
		{
			new DocumentTypeService().Insert(new DocumentType { DocumentTypeId = 4001, EnglishName = "Receipt voucher", ArabicName = "سند قبض" });
			EntryTypeService entryTypes = new EntryTypeService();
			entryTypes.Insert(new EntryType { EntryTypeId = 4002, EnglishName = "Daily", ArabicName = "يومية" });
			EntryService entries = new EntryService();
			entries.Insert(new Entry { EntryId = 4003, CompanyId = 104, EntryTypeId = 4002, DocumentTypeId = 4001, EntryNo = 4004, PreEntryNo = 4005, DocumentNo = 4006, EntryDate = new DateTime(2026, 3, 1), Posted = true, Notes = "Opening cash" });
			EntryDetailService details = new EntryDetailService();
			details.Insert(new EntryDetail { EntryDetailId = 4011, EntryId = 4003, CompanyId = 104, AccountId = "4021", CostCenterId = 4030, LocalDebit = 100m, Debit = 100m });
			details.Insert(new EntryDetail { EntryDetailId = 4012, EntryId = 4003, CompanyId = 104, AccountId = "4022", CostCenterId = 4030, LocalDebit = 50.5m, Debit = 50.5m });
			// The credit of 150.5 balances the two debits, 100 + 50.5. It sits on cost center
			// 4031, so the cost-center look-up below leaves it out.
			details.Insert(new EntryDetail { EntryDetailId = 4013, EntryId = 4003, CompanyId = 104, AccountId = "4023", CostCenterId = 4031, LocalCredit = 150.5m, Credit = 150.5m });

			Entry entry = entries.GetById(4003);
			Assert.Equal(new object[] { 104, 4002, (int?)4001, 4004, 4005, (int?)4006, new DateTime(2026, 3, 1), true, "Opening cash" },
				new object[] { entry.CompanyId, entry.EntryTypeId, entry.DocumentTypeId, entry.EntryNo, entry.PreEntryNo, entry.DocumentNo, entry.EntryDate, entry.Posted, entry.Notes });
			Assert.Equal("Daily", entryTypes.GetById(4002).EnglishName);
			List<EntryDetail> byCostCenter = details.GetByCostCenter(4030, 104);
			// Order sorts the ids so the check does not depend on the row order GetByCostCenter
			// returns.
			Assert.Equal(new[] { 4011, 4012 }, byCostCenter.Select(d => d.EntryDetailId).Order());
			Assert.Equal(150.5m, details.GetById(4013).LocalCredit);

			List<EntryVw> view = new EntryVwService().Find("EntryId = 4003");
			Assert.Single(view);
			// Before the edit, the debits (100 + 50.5) and the credit both give 150.5.
			Assert.Equal(new object[] { 104, 4004, "Daily", "يومية", "Receipt voucher", "سند قبض", (decimal?)150.5m },
				new object[] { view[0].CompanyId, view[0].EntryNo, view[0].EntryTypeEn, view[0].EntryTypeAr, view[0].DocumentTypeEn, view[0].DocumentTypeAr, view[0].Amount });

			EntryDetail line = details.GetById(4012);
			line.LocalDebit = 60.5m;
			details.Update(line);
			details.Delete(details.GetById(4013));
			Assert.Equal(60.5m, details.GetById(4012).LocalDebit);
			Assert.Null(details.GetById(4013));
			Assert.Equal(2, details.GetByEntry(4003).Count);
			Assert.Equal(160.5m, new EntryVwService().Find("EntryId = 4003")[0].Amount);
		}
	}
}
