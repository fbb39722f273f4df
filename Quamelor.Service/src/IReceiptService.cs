/*
 * Declares reads, writes and lookups for receipts, each identified by one int, with the same set
 * of lookups as IPaymentService. Currency and payment type are filtered without a company
 * argument, and the rest take companyId.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface IReceiptService
    {
        List<Receipt> GetAll();
        Receipt GetById(int receiptId);
        List<Receipt> Find(string conditionString);
        void Insert(Receipt receipt);
        void Update(Receipt receipt);
        void Delete(Receipt receipt);


        /// <summary>
        /// Here accountId is a string, where all other ids are int.
        /// </summary>
        List<Receipt> GetByAccount(int companyId, string accountId);
        List<Receipt> GetByActivity(int companyId, int activityId);
        List<Receipt> GetByBank(int companyId, int bankId);
        List<Receipt> GetByBox(int companyId, int boxId);
        List<Receipt> GetByBranch(int companyId, int branchId);
        List<Receipt> GetByCompany(int companyId);
        List<Receipt> GetByCostCenter(int companyId, int costCenterId);
        List<Receipt> GetByCurrency(int currencyId);
        List<Receipt> GetByFirstAnalysis(int companyId, int firstAnalysisId);
        List<Receipt> GetByPaymentType(int paymentTypeId);
        List<Receipt> GetByProject(int companyId, int projectId);
        List<Receipt> GetBySecondAnalysis(int companyId, int secondAnalysisId);



        /// <summary>
        /// Stands apart from Insert, Update and Delete. Nothing in the interface says whether those
        /// persist on their own.
        /// </summary>
        void CommitChanges();
    }
}
