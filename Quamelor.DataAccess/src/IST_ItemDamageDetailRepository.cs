/*
 * Declares the data-access contract for ST_ItemDamageDetail rows. They can be read by id, by
 * parent ST_ItemDamage, by item, by unit or by a free condition string. Writes come in
 * single-entity and list overloads, and CommitChanges is declared beside them.
 */
using System.Collections.Generic;

namespace Quamelor.DataAccess
{
    public interface IST_ItemDamageDetailRepository
    {
        List<Quamelor.Entities.ST_ItemDamageDetail> Find(string conditionString, params string[] attachedProperties);
        int FindCount(string conditionString);
        List<Quamelor.Entities.ST_ItemDamageDetail> GetAll(params string[] attachedProperties);
        /// <summary>
        /// The single-record key is one int, with no company part.
        /// </summary>
        Quamelor.Entities.ST_ItemDamageDetail GetById(int itemDamageDetailId, params string[] attachedProperties);
        /// <summary>
        /// Item lookups take companyId and then itemId. The damage and unit lookups below each take
        /// a single id.
        /// </summary>
        List<Quamelor.Entities.ST_ItemDamageDetail> GetByST_Item(int companyId, int itemId, params string[] attachedProperties);
        List<Quamelor.Entities.ST_ItemDamageDetail> GetByST_ItemDamage(int itemDamageId, params string[] attachedProperties);
        /// <summary>
        /// The signature carries only a unit id and no company id.
        /// </summary>
        List<Quamelor.Entities.ST_ItemDamageDetail> GetByST_ItemUnit(int unitId, params string[] attachedProperties);
        void Insert(Quamelor.Entities.ST_ItemDamageDetail sT_ItemDamageDetail, params string[] attachedProperties);
        void Insert(List<Quamelor.Entities.ST_ItemDamageDetail> sT_ItemDamageDetailList, params string[] attachedProperties);
        void Update(Quamelor.Entities.ST_ItemDamageDetail sT_ItemDamageDetail, params string[] attachedProperties);
        void Update(List<Quamelor.Entities.ST_ItemDamageDetail> sT_ItemDamageDetailList, params string[] attachedProperties);
        void Delete(Quamelor.Entities.ST_ItemDamageDetail sT_ItemDamageDetail);
        void Delete(List<Quamelor.Entities.ST_ItemDamageDetail> sT_ItemDamageDetailList);
        void Delete(string conditionString);
        void CommitChanges();
    }
}
