/*
 * Forwards item-damage detail rows to one per-instance repository, with lookups by item, damage
 * and unit and writes that copy eight fields. Insert builds a fresh object. Update and Delete
 * first reload the stored row by ItemDamageDetailId and work on that, so Delete reads only the id
 * of its argument. CommitChanges forwards to the same repository that took the writes.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public abstract class ST_ItemDamageDetailServiceBase : IST_ItemDamageDetailService
	{
	#region Fields
	
		 /// <summary>
		 /// Each service instance owns its own repository, created at field initialization; it is
		 /// protected so a subclass can swap it.
		 /// </summary>
		 protected IST_ItemDamageDetailRepository sT_ItemDamageDetailRepository = new ST_ItemDamageDetailRepository();
		 
		#endregion
		
		#region Constructors

		#endregion

		#region Methods

						public virtual List<ST_ItemDamageDetail> GetAll()
		{
							return sT_ItemDamageDetailRepository.GetAll();		
		}
		
		public virtual ST_ItemDamageDetail GetById(int itemDamageDetailId)
		{
							return sT_ItemDamageDetailRepository.GetById(itemDamageDetailId);		
		}

		public virtual List<ST_ItemDamageDetail> Find(string conditionString)
		{
			return sT_ItemDamageDetailRepository.Find(conditionString);
		}
			
		/// <summary>
		/// Price and Quantity are copied as given; no total or check on them is computed here.
		/// </summary>
		public virtual void Insert(ST_ItemDamageDetail sT_ItemDamageDetail)
		{
			ST_ItemDamageDetail toBeInserted = new ST_ItemDamageDetail();
			toBeInserted.ItemDamageDetailId = sT_ItemDamageDetail.ItemDamageDetailId;
			toBeInserted.CompanyId = sT_ItemDamageDetail.CompanyId;
			toBeInserted.DetailNotes = sT_ItemDamageDetail.DetailNotes;
			toBeInserted.ItemDamageId = sT_ItemDamageDetail.ItemDamageId;
			toBeInserted.ItemId = sT_ItemDamageDetail.ItemId;
			toBeInserted.Price = sT_ItemDamageDetail.Price;
			toBeInserted.Quantity = sT_ItemDamageDetail.Quantity;
			toBeInserted.UnitId = sT_ItemDamageDetail.UnitId;
			sT_ItemDamageDetailRepository.Insert(toBeInserted);		
		}
		
		public virtual void Update(ST_ItemDamageDetail sT_ItemDamageDetail)
		{
			// The row must already exist; a null from GetById throws NullReferenceException at the
			// next assignment.
			ST_ItemDamageDetail toBeUpdated = sT_ItemDamageDetailRepository.GetById(sT_ItemDamageDetail.ItemDamageDetailId );
			toBeUpdated.ItemDamageDetailId = sT_ItemDamageDetail.ItemDamageDetailId;
			toBeUpdated.CompanyId = sT_ItemDamageDetail.CompanyId;
			toBeUpdated.DetailNotes = sT_ItemDamageDetail.DetailNotes;
			toBeUpdated.ItemDamageId = sT_ItemDamageDetail.ItemDamageId;
			toBeUpdated.ItemId = sT_ItemDamageDetail.ItemId;
			toBeUpdated.Price = sT_ItemDamageDetail.Price;
			toBeUpdated.Quantity = sT_ItemDamageDetail.Quantity;
			toBeUpdated.UnitId = sT_ItemDamageDetail.UnitId;
			sT_ItemDamageDetailRepository.Update(toBeUpdated);
		}
		
		public virtual void Delete(ST_ItemDamageDetail sT_ItemDamageDetail)
		{
						ST_ItemDamageDetail toBeDeleted = sT_ItemDamageDetailRepository.GetById(sT_ItemDamageDetail.ItemDamageDetailId );
						sT_ItemDamageDetailRepository.Delete(toBeDeleted);					
		}
		
		/// <summary>
		/// Takes (itemId, companyId) but calls the repository with (companyId, itemId); for
		/// example, GetByST_Item(5, 2) becomes GetByST_Item(2, 5) on the repository.
		/// </summary>
		public virtual List<ST_ItemDamageDetail> GetByST_Item(int itemId, int companyId)
		{
							return  sT_ItemDamageDetailRepository.GetByST_Item(companyId, itemId);		
		}
		
		/// <summary>
		/// The damage and unit lookups pass a single id and no company id.
		/// </summary>
		public virtual List<ST_ItemDamageDetail> GetByST_ItemDamage(int itemDamageId)
		{
							return  sT_ItemDamageDetailRepository.GetByST_ItemDamage(itemDamageId);		
		}
		
		public virtual List<ST_ItemDamageDetail> GetByST_ItemUnit(int itemUnitId)
		{
							return  sT_ItemDamageDetailRepository.GetByST_ItemUnit(itemUnitId);		
		}
		
		public virtual void CommitChanges()
		{
							sT_ItemDamageDetailRepository.CommitChanges();
		}
		
		#endregion
	}
}
