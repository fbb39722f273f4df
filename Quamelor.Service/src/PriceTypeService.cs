/*
 * Serves price types, keyed by a company id together with a price type id, by delegating to a
 * repository that each service instance creates. Insert copies four properties into a new
 * PriceType. Update and Delete reload the stored row by both keys and work on that object.
 * CommitChanges is a separate call and forwards to the same repository.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
    public abstract class PriceTypeServiceBase : IPriceTypeService
    {
        /// <summary>
        /// The field is protected so a subclass can replace the repository.
        /// </summary>
        protected IPriceTypeRepository priceTypeRepository = new PriceTypeRepository();
        
        #region IPriceTypeService Members

        public virtual List<PriceType> GetAll()
        {
            return priceTypeRepository.GetAll(new string[0]);
        }

        /// <summary>
        /// The company id comes first, in the same order the repository call takes.
        /// </summary>
        public virtual PriceType GetById(int companyId, int priceTypeId)
        {
            return priceTypeRepository.GetById(companyId, priceTypeId, new string[0]);
        }

        public virtual List<PriceType> Find(string conditionString)
        {
            return priceTypeRepository.Find(conditionString, new string[0]);
        }

        public virtual void Insert(PriceType priceType)
        {
            var newPriceType = new PriceType();
            newPriceType.CompanyId = priceType.CompanyId;
            newPriceType.PriceTypeId = priceType.PriceTypeId;
            newPriceType.PriceTypeNameAr = priceType.PriceTypeNameAr;
            newPriceType.PriceTypeNameEn = priceType.PriceTypeNameEn;

            
            priceTypeRepository.Insert(newPriceType, new string[0]);
            

        }

        public virtual void Update(PriceType priceType)
        {
            // Both keys are needed for the lookup; if it returns null, the first assignment
            // throws.
            var newPriceType = priceTypeRepository.GetById(priceType.CompanyId, priceType.PriceTypeId, new string[0]);
            newPriceType.CompanyId = priceType.CompanyId;
            newPriceType.PriceTypeId = priceType.PriceTypeId;
            newPriceType.PriceTypeNameAr = priceType.PriceTypeNameAr;
            newPriceType.PriceTypeNameEn = priceType.PriceTypeNameEn;


           priceTypeRepository.Update(newPriceType, new string[0]);
            

        }

        public virtual void Delete(PriceType priceType)
        {
            // Only CompanyId and PriceTypeId are read from the argument; the deleted object is the
            // one the repository returned.
            var oldPriceType = priceTypeRepository.GetById(priceType.CompanyId, priceType.PriceTypeId, new string[0]);
            priceTypeRepository.Delete(oldPriceType);
        }

        public virtual void CommitChanges()
        {
            priceTypeRepository.CommitChanges();
        }
        #endregion
    }

    public class PriceTypeService : PriceTypeServiceBase
    {
    }
}
