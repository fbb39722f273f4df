/*
 * Declares reads, writes and lookups for payment records, each identified by one int. Most lookups
 * pair a company with a dimension id, while currency and payment type are filtered alone.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface IPaymentService
    {
        List<Payment> GetAll();
        Payment GetById(int paymentId);
        List<Payment> Find(string conditionString);
        void Insert(Payment payment);
        void Update(Payment payment);
        void Delete(Payment payment);


        /// <summary>
        /// The account id is a string, while every other id in this interface is an int.
        /// </summary>
        List<Payment> GetByAccount(int companyId, string accountId);
        List<Payment> GetByActivity(int companyId, int activityId);
        List<Payment> GetByBank(int companyId, int bankId);
        List<Payment> GetByBox(int companyId, int boxId);
        List<Payment> GetByBranch(int companyId, int branchId);
        List<Payment> GetByCompany(int companyId);
        List<Payment> GetByCostCenter(int companyId, int costCenterId);
        List<Payment> GetByCurrency(int currencyId);
        List<Payment> GetByFirstAnalysis(int companyId, int firstAnalysisId);
        List<Payment> GetByPaymentType(int paymentTypeId);
        List<Payment> GetByProject(int companyId, int projectId);
        List<Payment> GetBySecondAnalysis(int companyId, int secondAnalysisId);



        /// <summary>
        /// Stands apart from the write methods. The interface does not state whether writes persist
        /// before it is called.
        /// </summary>
        void CommitChanges();
    }
}
