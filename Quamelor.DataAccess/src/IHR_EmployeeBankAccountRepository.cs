/*
 * Defines what callers can do with HR_EmployeeBankAccount records: read them by a condition
 * string, by integer id, by company, or by a company and employee pair, and insert, update or
 * delete them singly or as a list. The write methods return nothing. CommitChanges is a separate
 * method with no parameters.
 */
using System.Collections.Generic;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// This interface is a data access layer for the <typeparam term="Quamelor.Entities.HR_EmployeeBankAccount" />.
    /// </summary>
    public interface IHR_EmployeeBankAccountRepository
    {        
        List<HR_EmployeeBankAccount> Find(string conditionString, params string[] attachedProperties);
        
        /// <summary>
        /// Takes the same kind of condition string as Find but returns an int count. It takes no
        /// attachedProperties, since no entities are returned.
        /// </summary>
        int FindCount(string conditionString);
        
        List<HR_EmployeeBankAccount> GetAll(params string[] attachedProperties);
        
        HR_EmployeeBankAccount GetById(int employeeBankAccountId, params string[] attachedProperties);
        
        List<HR_EmployeeBankAccount> GetByCompany(int? companyId, params string[] attachedProperties);
        
        /// <summary>
        /// An employee is identified by companyId together with the string employeeId, the same
        /// two-part key that HR_Employee's GetById takes.
        /// </summary>
        List<HR_EmployeeBankAccount> GetByHR_Employee(int? companyId, string employeeId, params string[] attachedProperties);
        
        void Insert(HR_EmployeeBankAccount hR_EmployeeBankAccount, params string[] attachedProperties);
        
        void Insert(List<HR_EmployeeBankAccount> hR_EmployeeBankAccountList, params string[] attachedProperties);
        
        void Update(HR_EmployeeBankAccount hR_EmployeeBankAccount, params string[] attachedProperties);
        
        void Update(List<HR_EmployeeBankAccount> hR_EmployeeBankAccountList, params string[] attachedProperties);
        
        void Delete(HR_EmployeeBankAccount hR_EmployeeBankAccount);
        
        void Delete(List<HR_EmployeeBankAccount> hR_EmployeeBankAccountList);
        
        void Delete(string conditionString);

        /// <summary>
        /// The signature does not say whether Insert, Update and Delete take effect at once or only
        /// once this is called.
        /// </summary>
        void CommitChanges();
    }
}
