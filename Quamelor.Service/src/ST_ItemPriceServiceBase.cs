/*
 * Maintains ST_ItemPrice rows, each keyed by company, item, price type and unit, with Bonus,
 * DiscountAllow and Price as the only other values. Every call goes through one repository field.
 * Update and Delete locate the stored row by all four keys before acting, and no method commits on
 * its own.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    public abstract class ST_ItemPriceServiceBase : IST_ItemPriceService
    {
        /// <summary>
        /// One repository per service instance; protected so it can be replaced in a subclass.
        /// </summary>
        protected IST_ItemPriceRepository sT_ItemPriceRepository = new ST_ItemPriceRepository();


        public virtual List<ST_ItemPrice> GetAll()
        {
            return sT_ItemPriceRepository.GetAll();
        }

        public virtual ST_ItemPrice GetById(int companyId, int itemId, int priceTypeId, int unitId)
        {
            return sT_ItemPriceRepository.GetById(companyId, itemId, priceTypeId, unitId);
        }

        public virtual List<ST_ItemPrice> Find(string conditionString)
        {
            return sT_ItemPriceRepository.Find(conditionString);
        }

        public virtual void Insert(ST_ItemPrice sT_ItemPrice)
        {

            ST_ItemPrice ObjectToSave = new ST_ItemPrice();

            ObjectToSave.CompanyId = sT_ItemPrice.CompanyId;
            ObjectToSave.ItemId = sT_ItemPrice.ItemId;
            ObjectToSave.PriceTypeId = sT_ItemPrice.PriceTypeId;
            ObjectToSave.UnitId = sT_ItemPrice.UnitId;
            ObjectToSave.Bonus = sT_ItemPrice.Bonus;
            ObjectToSave.DiscountAllow = sT_ItemPrice.DiscountAllow;
            ObjectToSave.Price = sT_ItemPrice.Price;
            sT_ItemPriceRepository.Insert(ObjectToSave);
        }

        public virtual void Update(ST_ItemPrice sT_ItemPrice)
        {

            // With all four keys used for the lookup, only Bonus, DiscountAllow and Price can
            // really change. Changing a key field means deleting the row and inserting a new one.
            // A null lookup result throws on the next line.
            ST_ItemPrice ObjectToUpdate = sT_ItemPriceRepository.GetById(sT_ItemPrice.CompanyId, sT_ItemPrice.ItemId, sT_ItemPrice.PriceTypeId, sT_ItemPrice.UnitId);

            ObjectToUpdate.CompanyId = sT_ItemPrice.CompanyId;
            ObjectToUpdate.ItemId = sT_ItemPrice.ItemId;
            ObjectToUpdate.PriceTypeId = sT_ItemPrice.PriceTypeId;
            ObjectToUpdate.UnitId = sT_ItemPrice.UnitId;
            ObjectToUpdate.Bonus = sT_ItemPrice.Bonus;
            ObjectToUpdate.DiscountAllow = sT_ItemPrice.DiscountAllow;
            ObjectToUpdate.Price = sT_ItemPrice.Price;
            sT_ItemPriceRepository.Update(ObjectToUpdate);
        }

        public virtual void Delete(ST_ItemPrice sT_ItemPrice)
        {

            ST_ItemPrice ObjectToDelete = sT_ItemPriceRepository.GetById(sT_ItemPrice.CompanyId, sT_ItemPrice.ItemId, sT_ItemPrice.PriceTypeId, sT_ItemPrice.UnitId);
            sT_ItemPriceRepository.Delete(ObjectToDelete);
        }

        /// <summary>
        /// Parameters arrive as company then price type, but the repository receives price type
        /// then company.
        /// </summary>
        public virtual List<ST_ItemPrice> GetByPriceType(int companyId, int priceTypeId)
        {

            return sT_ItemPriceRepository.GetByPriceType(priceTypeId, companyId);
        }

        /// <summary>
        /// This method swaps in the opposite direction from GetByPriceType: item then company comes
        /// in, and company then item goes to the repository.
        /// </summary>
        public virtual List<ST_ItemPrice> GetByST_Item(int itemId, int companyId)
        {

            return sT_ItemPriceRepository.GetByST_Item(companyId, itemId);
        }

        public virtual List<ST_ItemPrice> GetByST_ItemUnit(int itemUnitId)
        {

            return sT_ItemPriceRepository.GetByST_ItemUnit(itemUnitId);
        }

        /// <summary>
        /// Must be called by the user of the service, since the write methods never invoke it.
        /// </summary>
        public virtual void CommitChanges()
        {
            sT_ItemPriceRepository.CommitChanges();
        }
    }
}
