/*
 * Writes an item group, an item in it, a store and a stock row for the item in that store, all
 * under company 109, then reads each back. The stock row is then updated and deleted.
 * CommitChanges is called after the inserts, after the update and after the delete. The item is
 * checked to remain after its stock is gone.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.Service;
using Xunit;

namespace Quamelor.Tests
{
	/// <summary>
	/// Stores and items.
	/// </summary>
	public class StoresTests
	{
		[Fact]
		public void ItemGroupItemStoreAndStockAreWrittenReadUpdatedAndDeleted()
		{
			ST_ItemGroupService groupService = new ST_ItemGroupService();
			ST_ItemService itemService = new ST_ItemService();
			ST_StoreService storeService = new ST_StoreService();
			ST_ItemStockService stockService = new ST_ItemStockService();

			groupService.Insert(new ST_ItemGroup { CompanyId = 109, ItemGroupId = 9001, ItemGroupNameAr = "قرطاسية", ItemGroupNameEn = "Stationery" });
			itemService.Insert(new ST_Item { CompanyId = 109, ItemId = 9002, ItemGroupId = 9001, ItemClassId = 9005, ItemUnitId = 9006, IsActive = true, ItemNameAr = "قلم", ItemNameEn = "Pen", Notes = "Blue ink" });
			storeService.Insert(new ST_Store { CompanyId = 109, StoreId = 9003, StoreNameAr = "المخزن الرئيسي", StoreNameEn = "Main store", Address = "North gate", Phone = "555-0109" });
			stockService.Insert(new ST_ItemStock { ItemStockId = 9004, CompanyId = 109, ItemId = 9002, StoreId = 9003, UnitId = 9006, FiscalYearId = 9007, InitialQuantity = 50, CurrentQuantity = 40, WarningLimit = 10 });
			stockService.CommitChanges();

			Assert.Equal("Stationery", groupService.GetById(109, 9001).ItemGroupNameEn);
			ST_Item item = itemService.GetById(109, 9002);
			Assert.Equal(9001, item.ItemGroupId);
			Assert.Equal("Pen", item.ItemNameEn);
			Assert.Equal("Blue ink", item.Notes);
			Assert.True(item.IsActive);
			Assert.Equal("North gate", storeService.GetById(109, 9003).Address);
			// Find takes a raw SQL condition; the item is the only one in group 9001 for this
			// company.
			List<ST_Item> found = itemService.Find("CompanyId = 109 And ItemGroupId = 9001");
			Assert.Equal(9002, Assert.Single(found).ItemId);

			// The stock is reached through the store, with company id and store id in that order.
			ST_ItemStock stock = Assert.Single(stockService.GetByST_Store(109, 9003));
			Assert.Equal(9004, stock.ItemStockId);
			Assert.Equal(9002, stock.ItemId);
			Assert.Equal(50, stock.InitialQuantity);
			Assert.Equal(40, stock.CurrentQuantity);

			stock.CurrentQuantity = 35;
			stockService.Update(stock);
			stockService.CommitChanges();
			Assert.Equal(35, stockService.GetById(9004).CurrentQuantity);

			stockService.Delete(stock);
			stockService.CommitChanges();
			Assert.Null(stockService.GetById(9004));
			Assert.Empty(stockService.GetByST_Store(109, 9003));
			// Removing the stock row leaves the item it referred to.
			Assert.NotNull(itemService.GetById(109, 9002));
		}
	}
}
