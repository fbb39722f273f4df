/*
 * Forwards stock records, one per ItemStockId, to a per-instance repository, with lookups by
 * company, fiscal year, item, unit and store. Insert copies the nine fields, including
 * CurrentQuantity, InitialQuantity and WarningLimit, onto a new object. Update reloads the stored
 * record by id and overwrites those fields. No quantity arithmetic or limit check happens here, so
 * values are stored as the caller supplies them. CommitChanges forwards to the repository that
 * took the writes.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public abstract class ST_ItemStockServiceBase : IST_ItemStockService
	{
	#region Fields
	
		 /// <summary>
		 /// Created per service instance and shared by every method below.
		 /// </summary>
		 protected IST_ItemStockRepository sT_ItemStockRepository = new ST_ItemStockRepository();
		 
		#endregion
		
		#region Constructors

		#endregion

		#region Methods

						public virtual List<ST_ItemStock> GetAll()
		{
							return sT_ItemStockRepository.GetAll();		
		}
		
		public virtual ST_ItemStock GetById(int itemStockId)
		{
							return sT_ItemStockRepository.GetById(itemStockId);		
		}

		public virtual List<ST_ItemStock> Find(string conditionString)
		{
			return sT_ItemStockRepository.Find(conditionString);
		}
			
		public virtual void Insert(ST_ItemStock sT_ItemStock)
		{
			ST_ItemStock toBeInserted = new ST_ItemStock();
			toBeInserted.ItemStockId = sT_ItemStock.ItemStockId;
			toBeInserted.CompanyId = sT_ItemStock.CompanyId;
			toBeInserted.CurrentQuantity = sT_ItemStock.CurrentQuantity;
			toBeInserted.FiscalYearId = sT_ItemStock.FiscalYearId;
			toBeInserted.InitialQuantity = sT_ItemStock.InitialQuantity;
			toBeInserted.ItemId = sT_ItemStock.ItemId;
			toBeInserted.StoreId = sT_ItemStock.StoreId;
			toBeInserted.UnitId = sT_ItemStock.UnitId;
			toBeInserted.WarningLimit = sT_ItemStock.WarningLimit;
			sT_ItemStockRepository.Insert(toBeInserted);		
		}
		
		/// <summary>
		/// CurrentQuantity is replaced, not adjusted: sending 8 stores 8 whatever the stored value
		/// was. The record must exist, or the next line throws NullReferenceException.
		/// </summary>
		public virtual void Update(ST_ItemStock sT_ItemStock)
		{
			ST_ItemStock toBeUpdated = sT_ItemStockRepository.GetById(sT_ItemStock.ItemStockId );
			toBeUpdated.ItemStockId = sT_ItemStock.ItemStockId;
			toBeUpdated.CompanyId = sT_ItemStock.CompanyId;
			toBeUpdated.CurrentQuantity = sT_ItemStock.CurrentQuantity;
			toBeUpdated.FiscalYearId = sT_ItemStock.FiscalYearId;
			toBeUpdated.InitialQuantity = sT_ItemStock.InitialQuantity;
			toBeUpdated.ItemId = sT_ItemStock.ItemId;
			toBeUpdated.StoreId = sT_ItemStock.StoreId;
			toBeUpdated.UnitId = sT_ItemStock.UnitId;
			toBeUpdated.WarningLimit = sT_ItemStock.WarningLimit;
			sT_ItemStockRepository.Update(toBeUpdated);
		}
		
		public virtual void Delete(ST_ItemStock sT_ItemStock)
		{
						ST_ItemStock toBeDeleted = sT_ItemStockRepository.GetById(sT_ItemStock.ItemStockId );
						sT_ItemStockRepository.Delete(toBeDeleted);					
		}
		
		public virtual List<ST_ItemStock> GetByCompany(int companyId)
		{
							return  sT_ItemStockRepository.GetByCompany(companyId);		
		}
		
		/// <summary>
		/// The fiscal-year and unit lookups take one id and pass no company id.
		/// </summary>
		public virtual List<ST_ItemStock> GetByFiscalYear(int fiscalYearId)
		{
							return  sT_ItemStockRepository.GetByFiscalYear(fiscalYearId);		
		}
		
		/// <summary>
		/// The repository takes (companyId, itemId), the reverse of this method's signature.
		/// </summary>
		public virtual List<ST_ItemStock> GetByST_Item(int itemId, int companyId)
		{
							return  sT_ItemStockRepository.GetByST_Item(companyId, itemId);		
		}
		
		public virtual List<ST_ItemStock> GetByST_ItemUnit(int itemUnitId)
		{
							return  sT_ItemStockRepository.GetByST_ItemUnit(itemUnitId);		
		}
		
		/// <summary>
		/// The service takes (companyId, storeId) and the repository takes (storeId, companyId), so
		/// GetByST_Store(1, 4) calls the repository with (4, 1).
		/// </summary>
		public virtual List<ST_ItemStock> GetByST_Store(int companyId, int storeId)
		{
							return  sT_ItemStockRepository.GetByST_Store(storeId, companyId);		
		}
		
		public virtual void CommitChanges()
		{
							sT_ItemStockRepository.CommitChanges();
		}
		
		#endregion
	}
}
