/*
 * Wraps the inherited Repository<T> IQ methods to read and write HR_EmployeeVacation records.
 * Reads, including the company, employee and vacation-type filters, build a condition string and
 * pass it to Find. Find calls FindIQ and copies the result into a new list. Writes set EntityState
 * where needed and pass TransactionManager.Transaction to SaveIQ or DeleteIQ. CommitChanges then
 * commits the transaction from that property.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// Abstract, so instances come only from subclasses. Both constructors pass the fixed string
    /// "Quamelor.DataAccess" to Repository&lt;T&gt; along with a database and a connection.
    /// </summary>
    public abstract class HR_EmployeeVacationRepositoryBase : Repository<HR_EmployeeVacation>, IHR_EmployeeVacationRepository
    {

        //==================================================================================
        //==================================================================================
        //==================================================================================
        #region Constructors
        public HR_EmployeeVacationRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }
        /// <summary>
        /// Takes a Database and DbConnection chosen by the caller, where the parameterless
        /// constructor reads both from TransactionManager.
        /// </summary>
        public HR_EmployeeVacationRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") { }
        #endregion



        //==================================================================================
        //==================================================================================
        //==================================================================================
        #region Select Methods

        //Get Methods
        public virtual List<HR_EmployeeVacation> GetAll(params string[] attachedProperties)
        {
            //Call base public method
            return new List<HR_EmployeeVacation>(base.GetAllIQ(attachedProperties));

        }

        /// <summary>
        /// Returns the entity only when exactly one row matches. Zero rows, or for example two rows
        /// sharing the id, return null.
        /// </summary>
        public virtual HR_EmployeeVacation GetById(int employeeVacationId, params string[] attachedProperties)
        {
            // The condition is the column name plus whatever GetWhereValue returns for the id's
            // text.
            List<HR_EmployeeVacation> results = Find("EmployeeVacationId = " + SculptureHelpers.GetWhereValue(employeeVacationId.ToString()), attachedProperties);

            if (results.Count == 1)
            {
                //Return the first and only element
                return results[0];
            }
            else return null;
        }

        /// <summary>
        /// Filters on CompanyId alone. A null companyId has an empty ToString(), so GetWhereValue
        /// receives "" for it.
        /// </summary>
        public List<HR_EmployeeVacation> GetByCompany(int? companyId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Joins a CompanyId clause and an EmployeeId clause with " And ". Because employeeId is a
        /// string, a null value throws at employeeId.ToString() before any query runs.
        /// </summary>
        public List<HR_EmployeeVacation> GetByHR_Employee(int? companyId, string employeeId, params string[] attachedProperties)
        {
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And " +
                " EmployeeId = " + SculptureHelpers.GetWhereValue(employeeId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Filters on VacationTypeId alone. As in GetByCompany, a null id passes an empty string to
        /// GetWhereValue.
        /// </summary>
        public List<HR_EmployeeVacation> GetByHR_VacationType(int? vacationTypeId, params string[] attachedProperties)
        {
            return Find(" VacationTypeId = " + SculptureHelpers.GetWhereValue(vacationTypeId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Each lookup above ends here, and the condition goes to FindIQ as written. The result is
        /// copied into a new List&lt;HR_EmployeeVacation&gt;.
        /// </summary>
        public virtual List<HR_EmployeeVacation> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition becomes empty, so Find(null) and Find("") reach FindIQ with the
            // same argument.
            if (conditionString == null) conditionString = string.Empty;

            //Call base public method
            return new List<HR_EmployeeVacation>(base.FindIQ(conditionString, attachedProperties));

        }

        /// <summary>
        /// Counts rows for a Find-style condition, with the same null-to-empty rule and without
        /// loading entities.
        /// </summary>
        public virtual int FindCount(string conditionString)
        {
            if (conditionString == null) conditionString = string.Empty;

            //Call base public method
            return base.FindCountIQ(conditionString);
        }
        #endregion

        //==================================================================================
        //==================================================================================
        //==================================================================================
        #region Update Methods

        public virtual void Insert(HR_EmployeeVacation hR_EmployeeVacation, params string[] attachedProperties)
        {
            // The EntityState set here is the only thing that separates Insert from Update, since
            // both make the same SaveIQ call.
            hR_EmployeeVacation.EntityState = EntityState.Added;

            //Call base public method
            base.SaveIQ(hR_EmployeeVacation, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Insert(List<HR_EmployeeVacation> hR_EmployeeVacationList, params string[] attachedProperties)
        {
            // Marks each element Added, then passes the list to SaveIQ as a Collection<T>. A null
            // list throws at this foreach; an empty list reaches SaveIQ with no items.
            foreach (HR_EmployeeVacation entity in hR_EmployeeVacationList)
            {
                entity.EntityState = EntityState.Added;
            }

            //Call base public method
            base.SaveIQ(new Collection<HR_EmployeeVacation>(hR_EmployeeVacationList), TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(HR_EmployeeVacation hR_EmployeeVacation, params string[] attachedProperties)
        {
            // Set to Modified before the SaveIQ call that Insert also uses.
            hR_EmployeeVacation.EntityState = EntityState.Modified;

            //Call base public method
            base.SaveIQ(hR_EmployeeVacation, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(List<HR_EmployeeVacation> hR_EmployeeVacationList, params string[] attachedProperties)
        {
            // Marks every element Modified before the whole list is saved under the transaction.
            foreach (HR_EmployeeVacation entity in hR_EmployeeVacationList)
            {
                entity.EntityState = EntityState.Modified;
            }

            //Call base public method
            base.SaveIQ(new Collection<HR_EmployeeVacation>(hR_EmployeeVacationList), TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Sets no EntityState; the entity and the current transaction go straight to DeleteIQ.
        /// </summary>
        public virtual void Delete(HR_EmployeeVacation hR_EmployeeVacation)
        {
            //Call base public method
            base.DeleteIQ(hR_EmployeeVacation, TransactionManager.Transaction);
        }

        /// <summary>
        /// The list reaches DeleteIQ as a Collection&lt;T&gt; under the same transaction property.
        /// </summary>
        public virtual void Delete(List<HR_EmployeeVacation> hR_EmployeeVacationCollection)
        {
            //Call base public method
            base.DeleteIQ(new Collection<HR_EmployeeVacation>(hR_EmployeeVacationCollection), TransactionManager.Transaction);
        }

        /// <summary>
        /// Passes the condition to DeleteIQ exactly as given.
        /// </summary>
        public virtual void Delete(string conditionString)
        {
            //Call base public method
            base.DeleteIQ(conditionString, TransactionManager.Transaction);
        }

        /// <summary>
        /// Commit the changes made in a transaction
        /// </summary>
        public virtual void CommitChanges()
        {
            //Commit Transaction
            try
            {
                // Failures from Commit are passed on to the caller.
                TransactionManager.Transaction.Commit();
            }
            catch { throw; }
        }
        #endregion

    }
}
