/*
 * Declares reads, writes and an employee lookup for sales delegates, each identified by a single
 * int.
 */
namespace Quamelor.Service
{
    using System.Collections.Generic;
    using Quamelor.Entities;
		
    public interface ISA_SalesDelegateService
    {
        List<SA_SalesDelegate> GetAll();
        SA_SalesDelegate GetById(int salesDelegateId);
        List<SA_SalesDelegate> Find(string conditionString);
        void Insert(SA_SalesDelegate sA_SalesDelegate);
        void Update(SA_SalesDelegate sA_SalesDelegate);
        void Delete(SA_SalesDelegate sA_SalesDelegate);


        /// <summary>
        /// The employee id is a string, and it comes before companyId.
        /// </summary>
        List<SA_SalesDelegate> GetByHR_Employee(string employeeId, int companyId);



        void CommitChanges();
    }
}
