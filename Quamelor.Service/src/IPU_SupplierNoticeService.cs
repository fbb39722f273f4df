/*
 * Declares reads, writes and lookups for supplier notices, each identified by a single int.
 * Notices can be listed by currency, purchase delegate or supplier.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface IPU_SupplierNoticeService
    {
        List<PU_SupplierNotice> GetAll();
        PU_SupplierNotice GetById(int supplierNoticeId);
        List<PU_SupplierNotice> Find(string conditionString);
        void Insert(PU_SupplierNotice pU_SupplierNotice);
        void Update(PU_SupplierNotice pU_SupplierNotice);
        void Delete(PU_SupplierNotice pU_SupplierNotice);


        List<PU_SupplierNotice> GetByCurrency(int currencyId);
        List<PU_SupplierNotice> GetByPU_PurchaseDelegate(int purchaseDelegateId);
        /// <summary>
        /// Takes companyId first here, while the supplier lookups in the accounts, balance, CP and
        /// delegate interfaces take supplierId first.
        /// </summary>
        List<PU_SupplierNotice> GetByPU_Supplier(int companyId, int supplierId);



        void CommitChanges();
    }
}
