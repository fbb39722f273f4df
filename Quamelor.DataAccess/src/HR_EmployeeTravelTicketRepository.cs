/*
 * Reads and writes HR_EmployeeTravelTicket rows through the generic Repository base class, using
 * TransactionManager's database and connection unless the caller passes its own. Lookups build a
 * condition string from column names and GetWhereValue results and route it through Find. Inserts
 * and updates set EntityState before calling SaveIQ, and every write and delete uses
 * TransactionManager.Transaction, which CommitChanges commits.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;

using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;
using Quamelor.DataAccess;

using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// Abstract base holding all logic; the concrete HR_EmployeeTravelTicketRepository below only
    /// forwards constructors.
    /// </summary>
    public abstract class HR_EmployeeTravelTicketRepositoryBase : Repository<HR_EmployeeTravelTicket>, IHR_EmployeeTravelTicketRepository
    {
        /// <summary>
        /// Uses TransactionManager for both database and connection, matching the transaction used
        /// by the write methods.
        /// </summary>
        public HR_EmployeeTravelTicketRepositoryBase()
            : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        {
            // NOP
        }

        /// <summary>
        /// Caller-supplied database and connection; writes still use the shared
        /// TransactionManager.Transaction.
        /// </summary>
        public HR_EmployeeTravelTicketRepositoryBase(Database dataBase, DbConnection connection)
            : base(dataBase, connection, "Quamelor.DataAccess")
        {
            // NOP
        }

    //  GetAll...
        public virtual List<HR_EmployeeTravelTicket> GetAll(params string[] attachedProperties)
        {
            return new List<HR_EmployeeTravelTicket>(GetAllIQ(attachedProperties));
        }

    //  GetById...
        public virtual HR_EmployeeTravelTicket GetById(int employeeTravelTicketId, params string[] attachedProperties)
        {
            // For id 7 the condition is "EmployeeTravelTicketId = " joined with
            // GetWhereValue("7"), run through Find.
            List<HR_EmployeeTravelTicket> list = this.Find("EmployeeTravelTicketId = " + employeeTravelTicketId.ToString().GetWhereValue(), attachedProperties);
            // Exactly one match returns it; no match or several matches return null.
            return (list.Count == 1 ? list[0] : null);
        }

	//  GetByCompany...
        public List<HR_EmployeeTravelTicket> GetByCompany(int? companyId, params string[] attachedProperties)
        {
            // A null companyId turns into an empty string via Nullable ToString before
            // GetWhereValue formats it.
            return this.Find(" CompanyId = " + companyId.ToString().GetWhereValue(), attachedProperties);
        }

	//  GetByHR_Employee...
        public List<HR_EmployeeTravelTicket> GetByHR_Employee(int? companyId, string employeeId, params string[] attachedProperties)
        {
            // Joins company and employee conditions with And; a null employeeId string throws at
            // ToString.
            return this.Find(" CompanyId = " + companyId.ToString().GetWhereValue() + " And  EmployeeId = " + employeeId.ToString().GetWhereValue(), attachedProperties);
        }


    //  Find...
        public virtual List<HR_EmployeeTravelTicket> Find(string conditionString, params string[] attachedProperties)
        {
            // Null becomes an empty string so FindIQ always receives a string.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }
            return new List<HR_EmployeeTravelTicket>(FindIQ(conditionString, attachedProperties));
        }

    //  FindCount...
        public virtual int FindCount(string conditionString)
        {
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }
            // Same null handling as Find, but only the count is returned.
            return base.FindCountIQ(conditionString);
        }


    //  Insert...
        public virtual void Insert(HR_EmployeeTravelTicket hR_EmployeeTravelTicket, params string[] attachedProperties)
        {
            // Sets the state on the caller's object, then saves on the shared transaction.
            hR_EmployeeTravelTicket.EntityState = EntityState.Added;
            SaveIQ(hR_EmployeeTravelTicket, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Insert(List<HR_EmployeeTravelTicket> hR_EmployeeTravelTicketList, params string[] attachedProperties)
        {
            foreach (HR_EmployeeTravelTicket hR_EmployeeTravelTicket in hR_EmployeeTravelTicketList)
            {
                hR_EmployeeTravelTicket.EntityState = EntityState.Added;
            }
            // Every entity is marked first; the Collection wraps the same list, so SaveIQ sees
            // those marked objects in one call.
            SaveIQ(new Collection<HR_EmployeeTravelTicket>(hR_EmployeeTravelTicketList), TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(HR_EmployeeTravelTicket hR_EmployeeTravelTicket, params string[] attachedProperties)
        {
            // Same path as Insert but marked Modified.
            hR_EmployeeTravelTicket.EntityState = EntityState.Modified;
            SaveIQ(hR_EmployeeTravelTicket, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(List<HR_EmployeeTravelTicket> hR_EmployeeTravelTicketList, params string[] attachedProperties)
        {
            foreach (HR_EmployeeTravelTicket hR_EmployeeTravelTicket in hR_EmployeeTravelTicketList)
            {
                hR_EmployeeTravelTicket.EntityState = EntityState.Modified;
            }
            SaveIQ(new Collection<HR_EmployeeTravelTicket>(hR_EmployeeTravelTicketList), TransactionManager.Transaction, attachedProperties);
        }
             
        public virtual void Delete(HR_EmployeeTravelTicket hR_EmployeeTravelTicket)
        {
            // Deletes pass the entity straight to DeleteIQ with no state change.
            base.DeleteIQ(hR_EmployeeTravelTicket, TransactionManager.Transaction);
        }

        public virtual void Delete(List<HR_EmployeeTravelTicket> hR_EmployeeTravelTicketCollection)
        {
            // Wraps the caller's list without copying before DeleteIQ.
            base.DeleteIQ(new Collection<HR_EmployeeTravelTicket>(hR_EmployeeTravelTicketCollection), TransactionManager.Transaction);
        }

        public virtual void Delete(string conditionString)
        {
            // The condition is not null-checked here, unlike Find.
            base.DeleteIQ(conditionString, TransactionManager.Transaction);
        }
        public virtual void CommitChanges()
        {
            try
            {
                // Commits the shared transaction that all writes above were given.
                TransactionManager.Transaction.Commit();
            }
            catch
            {
                // Rethrow keeps the original exception and stack trace.
                throw;
            }
        }
    }

    /// <summary>
    /// Concrete type with no added behaviour; both constructors forward to the base.
    /// </summary>
    public class HR_EmployeeTravelTicketRepository : HR_EmployeeTravelTicketRepositoryBase
    {
        public HR_EmployeeTravelTicketRepository()
            : base()
        {
            // NOP
        }
        public HR_EmployeeTravelTicketRepository(Database dataBase, DbConnection connection)
            : base(dataBase, connection)
        {
            // NOP
        }
    }
}
