/*
 * Declares reads, writes and lookups for records keyed by company, delegate and supplier. They can
 * be listed by either purchase delegate or supplier.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface IPU_SupplierDelegateService
    {
        List<PU_SupplierDelegate> GetAll();
        PU_SupplierDelegate GetById(int companyId, int delegateId, int supplierId);
        List<PU_SupplierDelegate> Find(string conditionString);
        void Insert(PU_SupplierDelegate pU_SupplierDelegate);
        void Update(PU_SupplierDelegate pU_SupplierDelegate);
        void Delete(PU_SupplierDelegate pU_SupplierDelegate);


        /// <summary>
        /// Filters by purchase delegate id alone, with no company argument.
        /// </summary>
        List<PU_SupplierDelegate> GetByPU_PurchaseDelegate(int purchaseDelegateId);
        List<PU_SupplierDelegate> GetByPU_Supplier(int supplierId, int companyId);



        void CommitChanges();
    }
}
