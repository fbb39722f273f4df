/*
 * Declares access to HR_EmployeeTravelTicket records. Reads go by condition string, integer id,
 * company, or a company and employee pair. Writes use single-entity and List overloads of Insert,
 * Update and Delete, next to a parameterless CommitChanges. Every query, insert and update
 * signature ends with optional attachedProperties strings.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// This interface is a data access layer for the <typeparam term="Quamelor.Entities.HR_EmployeeTravelTicket" />.
    /// </summary>
    public interface IHR_EmployeeTravelTicketRepository
    {        
        List<HR_EmployeeTravelTicket> Find(string conditionString, params string[] attachedProperties);
        
        int FindCount(string conditionString);
        
        List<HR_EmployeeTravelTicket> GetAll(params string[] attachedProperties);
        
        /// <summary>
        /// Returns one ticket by its own integer id, so no company or employee key is required.
        /// </summary>
        HR_EmployeeTravelTicket GetById(int employeeTravelTicketId, params string[] attachedProperties);
        
        /// <summary>
        /// The nullable companyId lets the caller pass null, but the signature gives no rule for
        /// how null is matched.
        /// </summary>
        List<HR_EmployeeTravelTicket> GetByCompany(int? companyId, params string[] attachedProperties);
        
        /// <summary>
        /// An employee is addressed by companyId plus the string employeeId, which together form
        /// HR_Employee's key.
        /// </summary>
        List<HR_EmployeeTravelTicket> GetByHR_Employee(int? companyId, string employeeId, params string[] attachedProperties);
        
        void Insert(HR_EmployeeTravelTicket hR_EmployeeTravelTicket, params string[] attachedProperties);
        
        void Insert(List<HR_EmployeeTravelTicket> hR_EmployeeTravelTicketList, params string[] attachedProperties);
        
        void Update(HR_EmployeeTravelTicket hR_EmployeeTravelTicket, params string[] attachedProperties);
        
        void Update(List<HR_EmployeeTravelTicket> hR_EmployeeTravelTicketList, params string[] attachedProperties);
        
        void Delete(HR_EmployeeTravelTicket hR_EmployeeTravelTicket);
        
        void Delete(List<HR_EmployeeTravelTicket> hR_EmployeeTravelTicketList);
        
        /// <summary>
        /// Deletes by condition string, the same form Find takes, without loading entities first.
        /// </summary>
        void Delete(string conditionString);

        void CommitChanges();
    }
}
