/*
 * Declares reads, writes and lookups for supplier records, identified by company and supplier id.
 * Suppliers can be listed by company or by customer-supplier rate.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface IPU_SupplierService
    {
        List<PU_Supplier> GetAll();
        PU_Supplier GetById(int companyId, int supplierId);
        List<PU_Supplier> Find(string conditionString);
        void Insert(PU_Supplier pU_Supplier);
        void Update(PU_Supplier pU_Supplier);
        void Delete(PU_Supplier pU_Supplier);


        List<PU_Supplier> GetByCompany(int companyId);
        /// <summary>
        /// Takes a rate id with no company argument.
        /// </summary>
        List<PU_Supplier> GetByCustomerSupplierRate(int rateId);



        void CommitChanges();
    }
}
