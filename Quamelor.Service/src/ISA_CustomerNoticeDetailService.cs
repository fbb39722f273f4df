/*
 * Declares reads, writes and lookups for customer notice detail lines, each identified by one int.
 * Lines can be listed by parent notice, by sales invoice, by company, or by several accounting
 * dimensions. This mirrors the supplier notice detail interface plus a company lookup.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface ISA_CustomerNoticeDetailService
    {
        List<SA_CustomerNoticeDetail> GetAll();
        SA_CustomerNoticeDetail GetById(int customerNoticeDetailId);
        List<SA_CustomerNoticeDetail> Find(string conditionString);
        void Insert(SA_CustomerNoticeDetail sA_CustomerNoticeDetail);
        void Update(SA_CustomerNoticeDetail sA_CustomerNoticeDetail);
        void Delete(SA_CustomerNoticeDetail sA_CustomerNoticeDetail);


        /// <summary>
        /// The account id is a string paired with a company, while the account type filter below
        /// takes no company.
        /// </summary>
        List<SA_CustomerNoticeDetail> GetByAccount(int companyId, string accountId);
        List<SA_CustomerNoticeDetail> GetByAccountType(int accountTypeId);
        List<SA_CustomerNoticeDetail> GetByActivity(int companyId, int activityId);
        List<SA_CustomerNoticeDetail> GetByBranch(int companyId, int branchId);
        List<SA_CustomerNoticeDetail> GetByCompany(int companyId);
        List<SA_CustomerNoticeDetail> GetByCostCenter(int companyId, int costCenterId);
        List<SA_CustomerNoticeDetail> GetByFirstAnalysis(int companyId, int firstAnalysisId);
        List<SA_CustomerNoticeDetail> GetByProject(int companyId, int projectId);
        /// <summary>
        /// Lists the lines of one notice, selected by the notice's own id.
        /// </summary>
        List<SA_CustomerNoticeDetail> GetBySA_CustomerNotice(int customerNoticeId);
        List<SA_CustomerNoticeDetail> GetBySA_SalesInvoice(int salesInvoiceId);
        List<SA_CustomerNoticeDetail> GetBySecondAnalysis(int companyId, int secondAnalysisId);



        void CommitChanges();
    }
}
