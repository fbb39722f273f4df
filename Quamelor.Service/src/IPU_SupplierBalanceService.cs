/*
 * Declares reads, writes and lookups for supplier balance records, each identified by four ints:
 * company, currency, fiscal year and supplier.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface IPU_SupplierBalanceService
    {
        List<PU_SupplierBalance> GetAll();
        /// <summary>
        /// All four key parts are int, so passing them out of this order still compiles but looks
        /// up a different key.
        /// </summary>
        PU_SupplierBalance GetById(int companyId, int currencyId, int fiscalYearId, int supplierId);
        List<PU_SupplierBalance> Find(string conditionString);
        void Insert(PU_SupplierBalance pU_SupplierBalance);
        void Update(PU_SupplierBalance pU_SupplierBalance);
        void Delete(PU_SupplierBalance pU_SupplierBalance);


        List<PU_SupplierBalance> GetByCurrency(int currencyId);
        List<PU_SupplierBalance> GetByFiscalYear(int fiscalYearId);
        List<PU_SupplierBalance> GetByPU_Supplier(int supplierId, int companyId);



        void CommitChanges();
    }
}
