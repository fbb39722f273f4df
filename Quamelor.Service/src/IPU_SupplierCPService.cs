/*
 * Declares reads, writes and a per-supplier lookup for supplier CP records. Unlike the supplier
 * itself, these are identified by a single int.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface IPU_SupplierCPService
    {
        List<PU_SupplierCP> GetAll();
        PU_SupplierCP GetById(int cPId);
        List<PU_SupplierCP> Find(string conditionString);
        void Insert(PU_SupplierCP pU_SupplierCP);
        void Update(PU_SupplierCP pU_SupplierCP);
        void Delete(PU_SupplierCP pU_SupplierCP);


        List<PU_SupplierCP> GetByPU_Supplier(int supplierId, int companyId);



        void CommitChanges();
    }
}
