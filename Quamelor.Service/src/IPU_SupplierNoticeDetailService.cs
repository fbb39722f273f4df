/*
 * Declares reads, writes and lookups for supplier notice detail lines, each identified by one int.
 * Lines can be listed by their parent notice, by a purchase invoice, or by any of several
 * accounting dimensions scoped by company.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface IPU_SupplierNoticeDetailService
    {
        List<PU_SupplierNoticeDetail> GetAll();
        PU_SupplierNoticeDetail GetById(int supplierNoticeDetailId);
        List<PU_SupplierNoticeDetail> Find(string conditionString);
        void Insert(PU_SupplierNoticeDetail pU_SupplierNoticeDetail);
        void Update(PU_SupplierNoticeDetail pU_SupplierNoticeDetail);
        void Delete(PU_SupplierNoticeDetail pU_SupplierNoticeDetail);


        /// <summary>
        /// The account identifier is a string, unlike every other identifier in this interface, and
        /// is paired with a company.
        /// </summary>
        List<PU_SupplierNoticeDetail> GetByAccount(int companyId, string accountId);
        /// <summary>
        /// Account type is filtered without a company argument.
        /// </summary>
        List<PU_SupplierNoticeDetail> GetByAccountType(int accountTypeId);
        List<PU_SupplierNoticeDetail> GetByActivity(int companyId, int activityId);
        List<PU_SupplierNoticeDetail> GetByBranch(int companyId, int branchId);
        List<PU_SupplierNoticeDetail> GetByCostCenter(int companyId, int costCenterId);
        List<PU_SupplierNoticeDetail> GetByFirstAnalysis(int companyId, int firstAnalysisId);
        List<PU_SupplierNoticeDetail> GetByProject(int companyId, int projectId);
        List<PU_SupplierNoticeDetail> GetByPU_PurchaseInvoice(int purchaseInvoiceId);
        /// <summary>
        /// Lists the detail lines of one notice, selected by the notice's own id.
        /// </summary>
        List<PU_SupplierNoticeDetail> GetByPU_SupplierNotice(int supplierNoticeId);
        List<PU_SupplierNoticeDetail> GetBySecondAnalysis(int companyId, int secondAnalysisId);



        void CommitChanges();
    }
}
