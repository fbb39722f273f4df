/*
 * Serves purchase invoice detail lines through a repository created per service instance. Lines
 * can be read singly by id or by a free-form condition, or in groups by invoice, by item within a
 * company, or by item unit. Insert copies eight properties into a new entity. Update and Delete
 * reload the stored line by PurchaseInvoiceDetailId and act on that loaded object. Saving is a
 * separate CommitChanges call on the same repository.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    public abstract class PU_PurchaseInvoiceDetailServiceBase : IPU_PurchaseInvoiceDetailService
    {
        /// <summary>
        /// The field is protected so a subclass can substitute another repository implementation.
        /// </summary>
        protected IPU_PurchaseInvoiceDetailRepository pU_PurchaseInvoiceDetailRepository = new PU_PurchaseInvoiceDetailRepository();
        
        #region IPU_PurchaseInvoiceDetailService Members

        public virtual List<PU_PurchaseInvoiceDetail> GetAll()
        {
            return pU_PurchaseInvoiceDetailRepository.GetAll(new string[0]);
        }

        public virtual PU_PurchaseInvoiceDetail GetById(int purchaseInvoiceDetailId)
        {
            return pU_PurchaseInvoiceDetailRepository.GetById(purchaseInvoiceDetailId, new string[0]);
        }

        public virtual List<PU_PurchaseInvoiceDetail> Find(string conditionString)
        {
            return pU_PurchaseInvoiceDetailRepository.Find(conditionString, new string[0]);
        }

        public virtual void Insert(PU_PurchaseInvoiceDetail pU_PurchaseInvoiceDetail)
        {
            // CostPrice, PurchasePrice and Quantity are each copied as given. Nothing here derives
            // one from another, so the caller supplies all three.
            var newPU_PurchaseInvoiceDetail = new PU_PurchaseInvoiceDetail();
            newPU_PurchaseInvoiceDetail.PurchaseInvoiceDetailId = pU_PurchaseInvoiceDetail.PurchaseInvoiceDetailId;
            newPU_PurchaseInvoiceDetail.CompanyId = pU_PurchaseInvoiceDetail.CompanyId;
            newPU_PurchaseInvoiceDetail.CostPrice = pU_PurchaseInvoiceDetail.CostPrice;
            newPU_PurchaseInvoiceDetail.ItemId = pU_PurchaseInvoiceDetail.ItemId;
            newPU_PurchaseInvoiceDetail.PurchaseInvoiceId = pU_PurchaseInvoiceDetail.PurchaseInvoiceId;
            newPU_PurchaseInvoiceDetail.PurchasePrice = pU_PurchaseInvoiceDetail.PurchasePrice;
            newPU_PurchaseInvoiceDetail.Quantity = pU_PurchaseInvoiceDetail.Quantity;
            newPU_PurchaseInvoiceDetail.UnitId = pU_PurchaseInvoiceDetail.UnitId;

            
            pU_PurchaseInvoiceDetailRepository.Insert(newPU_PurchaseInvoiceDetail, new string[0]);
            

        }

        public virtual void Update(PU_PurchaseInvoiceDetail pU_PurchaseInvoiceDetail)
        {
            // The lookup uses PurchaseInvoiceDetailId alone. CompanyId and PurchaseInvoiceId are
            // plain overwritten properties, so an update can change either of them. If the lookup
            // yields null, the next assignment throws.
            var newPU_PurchaseInvoiceDetail = pU_PurchaseInvoiceDetailRepository.GetById(pU_PurchaseInvoiceDetail.PurchaseInvoiceDetailId, new string[0]);
            newPU_PurchaseInvoiceDetail.PurchaseInvoiceDetailId = pU_PurchaseInvoiceDetail.PurchaseInvoiceDetailId;
            newPU_PurchaseInvoiceDetail.CompanyId = pU_PurchaseInvoiceDetail.CompanyId;
            newPU_PurchaseInvoiceDetail.CostPrice = pU_PurchaseInvoiceDetail.CostPrice;
            newPU_PurchaseInvoiceDetail.ItemId = pU_PurchaseInvoiceDetail.ItemId;
            newPU_PurchaseInvoiceDetail.PurchaseInvoiceId = pU_PurchaseInvoiceDetail.PurchaseInvoiceId;
            newPU_PurchaseInvoiceDetail.PurchasePrice = pU_PurchaseInvoiceDetail.PurchasePrice;
            newPU_PurchaseInvoiceDetail.Quantity = pU_PurchaseInvoiceDetail.Quantity;
            newPU_PurchaseInvoiceDetail.UnitId = pU_PurchaseInvoiceDetail.UnitId;


           pU_PurchaseInvoiceDetailRepository.Update(newPU_PurchaseInvoiceDetail, new string[0]);
            

        }

        public virtual void Delete(PU_PurchaseInvoiceDetail pU_PurchaseInvoiceDetail)
        {
            var oldPU_PurchaseInvoiceDetail = pU_PurchaseInvoiceDetailRepository.GetById(pU_PurchaseInvoiceDetail.PurchaseInvoiceDetailId, new string[0]);
            // Only the id is read from the argument; the entity that was just loaded is the one
            // that gets deleted.
            pU_PurchaseInvoiceDetailRepository.Delete(oldPU_PurchaseInvoiceDetail);
        }

        public virtual List<PU_PurchaseInvoiceDetail> GetByPU_PurchaseInvoice(int purchaseInvoiceId)
        {
            return pU_PurchaseInvoiceDetailRepository.GetByPU_PurchaseInvoice(purchaseInvoiceId, new string[0]);
        }

        /// <summary>
        /// The caller passes the item and then the company, and the repository call reverses them
        /// to company then item; the swap has to be kept in step if either signature changes.
        /// </summary>
        public virtual List<PU_PurchaseInvoiceDetail> GetByST_Item(int itemId, int companyId)
        {
            return pU_PurchaseInvoiceDetailRepository.GetByST_Item(companyId, itemId, new string[0]);
        }

        public virtual List<PU_PurchaseInvoiceDetail> GetByST_ItemUnit(int itemUnitId)
        {
            return pU_PurchaseInvoiceDetailRepository.GetByST_ItemUnit(itemUnitId, new string[0]);
        }

        public virtual void CommitChanges()
        {
            // None of Insert, Update or Delete call this themselves.
            pU_PurchaseInvoiceDetailRepository.CommitChanges();
        }
        #endregion
    }

    public class PU_PurchaseInvoiceDetailService : PU_PurchaseInvoiceDetailServiceBase
    {
    }
}
