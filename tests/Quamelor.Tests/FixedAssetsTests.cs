/*
 * Writes a fixed asset for company 110 with its detail row, two monthly depreciation rows and a
 * purchase transaction, then commits and reads them back. It then updates the detail and deletes
 * one depreciation row. Each of these steps ends with CommitChanges before the reads that check
 * it.
 */
using System;
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.Service;
using Xunit;

namespace Quamelor.Tests
{
	/// <summary>
	/// Fixed assets.
	/// </summary>
	public class FixedAssetsTests
	{
		[Fact]
		public void AssetDetailDepreciationAndTransactionAreWrittenReadUpdatedAndDeleted()
		{
			FA_FixedAssetService assetService = new FA_FixedAssetService();
			FA_FixedAssetDetailService detailService = new FA_FixedAssetDetailService();
			FA_DepreciationService depreciationService = new FA_DepreciationService();
			FA_TransactionService transactionService = new FA_TransactionService();

			// The asset's DepreciationValue is a double (20.0), while the depreciation rows below
			// hold decimal amounts.
			assetService.Insert(new FA_FixedAsset { CompanyId = 110, FixedAssetId = "10001", arFixedAssetName = "سيارة", enFixedAssetName = "Delivery van", DepreciationValue = 20.0, FixedAssetLevel = 1, IsMain = false, DepreciationAccountId = "10004" });
			detailService.Insert(new FA_FixedAssetDetail { CompanyId = 110, FixedAssetId = "10001", FixedAssetLocation = "Depot", IsActive = true, PurchaseDate = new DateTime(2025, 1, 10), PlacedInServiceDate = new DateTime(2025, 2, 1), PurchaseValue = 24000m });
			// Book value falls by 400 a month: 24000 - 400 = 23600 for month 2, then 23600 - 400 =
			// 23200 for month 3. DepreciationSum runs 400, then 800.
			depreciationService.Insert(new FA_Depreciation { FixedAssetId = "10001", CompanyId = 110, MonthNumber = 2, YearNumber = 2025, DepreciationValue = 400m, DepreciationSum = 400m, BookValue = 23600m });
			depreciationService.Insert(new FA_Depreciation { FixedAssetId = "10001", CompanyId = 110, MonthNumber = 3, YearNumber = 2025, DepreciationValue = 400m, DepreciationSum = 800m, BookValue = 23200m });
			transactionService.Insert(new FA_Transaction { TransactionId = 10002, CompanyId = 110, CurrencyId = 10003, FixedAssetId = "10001", IsAdd = true, TransactionDate = new DateTime(2025, 1, 10), TransactionDescription = "Purchase", TransactionValue = 24000m });
			// CommitChanges is called on the transaction service alone. Even so, the asset, detail
			// and depreciation reads below find their rows.
			transactionService.CommitChanges();

			FA_FixedAsset asset = assetService.GetById(110, "10001");
			Assert.Equal("Delivery van", asset.enFixedAssetName);
			Assert.Equal(20.0, asset.DepreciationValue);
			Assert.Equal("10004", asset.DepreciationAccountId);
			FA_FixedAssetDetail detail = detailService.GetById(110, "10001");
			Assert.Equal(new DateTime(2025, 2, 1), detail.PlacedInServiceDate);
			Assert.Equal(24000m, detail.PurchaseValue);
			FA_Transaction transaction = transactionService.GetById(10002);
			Assert.Equal("Purchase", transaction.TransactionDescription);
			Assert.True(transaction.IsAdd);

			List<FA_Depreciation> depreciations = depreciationService.GetByFA_FixedAsset("10001", 110);
			Assert.Equal(2, depreciations.Count);
			// Depreciation rows are looked up by asset id, month and year. Month 3 of 2025 is the
			// second row, with book value 23200.
			Assert.Equal(23200m, depreciationService.GetById("10001", 3, 2025).BookValue);
			// The string asset id is quoted in the Find condition text, while the company id is
			// not.
			FA_Transaction found = Assert.Single(transactionService.Find("CompanyId = 110 And FixedAssetId = '10001'"));
			Assert.Equal(24000m, found.TransactionValue);

			detail.FixedAssetLocation = "Branch garage";
			detailService.Update(detail);
			detailService.CommitChanges();
			Assert.Equal("Branch garage", detailService.GetById(110, "10001").FixedAssetLocation);

			// Deleting month 3 leaves only month 2 for the asset, so Single returns the row with
			// MonthNumber 2.
			depreciationService.Delete(depreciationService.GetById("10001", 3, 2025));
			depreciationService.CommitChanges();
			Assert.Equal(2, Assert.Single(depreciationService.GetByFA_FixedAsset("10001", 110)).MonthNumber);
		}
	}
}
