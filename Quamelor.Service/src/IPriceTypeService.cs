/*
 * Declares read, write and commit operations for price types, identified by company and price type
 * id, with no extra lookups.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface IPriceTypeService
    {
        List<PriceType> GetAll();
        PriceType GetById(int companyId, int priceTypeId);
        List<PriceType> Find(string conditionString);
        void Insert(PriceType priceType);
        void Update(PriceType priceType);
        void Delete(PriceType priceType);



        void CommitChanges();
    }
}
