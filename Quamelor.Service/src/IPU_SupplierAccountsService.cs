/*
 * Defines what a supplier account store offers: whole-table and keyed reads, free-form filtering
 * by a condition string, writes, and list lookups by each linked dimension. Writes return nothing
 * and CommitChanges stands apart from them. The interface sets no order between writes and the
 * commit.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface IPU_SupplierAccountsService
    {
        List<PU_SupplierAccounts> GetAll();
        PU_SupplierAccounts GetById(int companyId, int supplierId);
        List<PU_SupplierAccounts> Find(string conditionString);
        void Insert(PU_SupplierAccounts pU_SupplierAccounts);
        void Update(PU_SupplierAccounts pU_SupplierAccounts);
        void Delete(PU_SupplierAccounts pU_SupplierAccounts);


        List<PU_SupplierAccounts> GetByAccount(int companyId, string accountId);
        List<PU_SupplierAccounts> GetByActivity(int companyId, int activityId);
        List<PU_SupplierAccounts> GetByBranch(int companyId, int branchId);
        List<PU_SupplierAccounts> GetByCostCenter(int companyId, int costCenterId);
        List<PU_SupplierAccounts> GetByFirstAnalysis(int companyId, int firstAnalysisId);
        List<PU_SupplierAccounts> GetByProject(int companyId, int projectId);
        /// <summary>
        /// Takes supplierId before companyId, the reverse of GetById. Both are int, so swapped
        /// arguments compile silently.
        /// </summary>
        List<PU_SupplierAccounts> GetByPU_Supplier(int supplierId, int companyId);
        List<PU_SupplierAccounts> GetBySecondAnalysis(int companyId, int secondAnalysisId);



        void CommitChanges();
    }
}
