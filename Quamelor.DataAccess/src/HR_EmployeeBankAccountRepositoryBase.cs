using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;


namespace Quamelor.DataAccess
{
    /// <summary>
    /// HR_EmployeeBankAccountRepositoryBase class provides all the necessary functionalities to manipulate objects 
    /// (i.g. retriving, updating, and deleting objects) of the type "HR_EmployeeBankAccount".
    /// </summary>
    public abstract class HR_EmployeeBankAccountRepositoryBase : Repository<HR_EmployeeBankAccount>, IHR_EmployeeBankAccountRepository
    {
        /// <summary>
        /// Default constractor of the class.
        /// </summary>
        public HR_EmployeeBankAccountRepositoryBase()
            : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        { }

        /// <summary>
        /// Constructor which takes a database & connection parameter.
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="connection"></param>
        public HR_EmployeeBankAccountRepositoryBase(Database dataBase, DbConnection connection)
            : base(dataBase, connection, "Quamelor.DataAccess")
        { }

        #region GetAll Methods

        /// <summary>
        /// Returns all objects of type "HR_EmployeeBankAccount".
        /// </summary>
        /// <param name="attachedProperties">An array of strings of object's properties that will get retrieved from the database.</param>
        /// <returns>A typed collection of "HR_EmployeeBankAccount".</returns>
        public virtual List<HR_EmployeeBankAccount> GetAll(params string[] attachedProperties)
        {
            // A new list is built from GetAllIQ on every call.
            return new List<HR_EmployeeBankAccount>(GetAllIQ(attachedProperties));
        }

        #endregion

        #region GetById Methods

        

        /// <summary>
        /// Selects an object of type HR_EmployeeBankAccount using a given EmployeeBankAccountId.
        /// </summary>
        /// <param name="employeeBankAccountId">(int, not null) is a primary key.</param>
        /// <param name="attachedProperties">An array of strings of object's properties that will get retrieved from the database.</param>
        /// <returns> An object of type "HR_EmployeeBankAccount".</returns>
        public virtual HR_EmployeeBankAccount GetById(int employeeBankAccountId, params string[] attachedProperties)
        {
            // The condition is built as text from the id formatted by GetWhereValue.
            List<HR_EmployeeBankAccount> _hR_EmployeeBankAccount = Find("EmployeeBankAccountId = " + SculptureHelpers.GetWhereValue(employeeBankAccountId.ToString()), attachedProperties);
            // Null is returned when there is no match or when more than one row has this id.
            if (_hR_EmployeeBankAccount.Count == 1)
            {
                return _hR_EmployeeBankAccount[0];
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region GetBy
        
                
        /// <summary>
        /// Select objects of type "HR_EmployeeBankAccount" using 
        /// a given CompanyId.
        /// </summary>
        /// <param name="companyId">(int, null) is a foreign key.</param>
        /// <param name="attachedProperties">An array of strings of object's properties that will get retrieved from the database.</param>
        /// <returns>A typed collection of "HR_EmployeeBankAccount" corresponding to the given search criteria.</returns>
        public List<HR_EmployeeBankAccount> GetByCompany(int? companyId, params string[] attachedProperties)
        {
            // A null companyId gives an empty string from ToString before GetWhereValue, not a
            // test for NULL.
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }
        /// <summary>
        /// Select objects of type "HR_EmployeeBankAccount" using 
        /// a given EmployeeId.
        /// </summary>
        /// <param name="companyId">(int, not null) is a foreign key.</param>
        /// <param name="employeeId">(string, not null) is a foreign key.</param>
        /// <param name="attachedProperties">An array of strings of object's properties that will get retrieved from the database.</param>
        /// <returns>A typed collection of "HR_EmployeeBankAccount" corresponding to the given search criteria.</returns>
        public List<HR_EmployeeBankAccount> GetByHR_Employee(int? companyId, string employeeId, params string[] attachedProperties)
        {
            // employeeId is a string, so a null employeeId throws NullReferenceException on
            // ToString before any query runs.
            return Find((" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString())) + (" And  EmployeeId = " + SculptureHelpers.GetWhereValue(employeeId.ToString())), attachedProperties);
        }

        #endregion

        #region Find Methods

        /// <summary>
        /// Executes a select statement on the "Hr_EmployeeBankAccount" table given a specific condition and an array of strings of the properties 
        /// that to be retrieved from the database.
        /// </summary>
        /// <param name="conditionString">A condition to be applied on the returned objects.</param>
        /// <param name="attachedProperties">An array of strings of object's properties that will get retrieved from the database.</param>
        /// <returns>A typed collection of "HR_EmployeeBankAccount".</returns>
        public virtual List<HR_EmployeeBankAccount> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition becomes an empty string so that FindIQ always receives a string.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }
            return new List<HR_EmployeeBankAccount>(FindIQ(conditionString, attachedProperties));
        }

        /// <summary>
        /// Executes a select statement on the "Hr_EmployeeBankAccount" table given a specific condition and return the count of the returned rows.
        /// </summary>
        /// <param name="conditionString">A condition to be applied on the returned objects.</param>
        /// <returns>Number of rows returned by the select statement.</returns>
        public virtual int FindCount(string conditionString)
        {
            // Null is handled as in Find, keeping the count in line with the list.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }
            return FindCountIQ(conditionString);
        }

        #endregion

        #region Insert Methods

        /// <summary>
        /// Saves the object into the database.
        /// </summary>
        /// <param name="hR_EmployeeBankAccount">The object to be saved in the database.</param>
        /// <param name="attachedProperties">An optional array of strings of object's properties that want to be saved into the database in addition to the object's pure properties.</param>
        public virtual void Insert(HR_EmployeeBankAccount hR_EmployeeBankAccount, params string[] attachedProperties)
        {
            // Marking the account Added before SaveIQ is what makes the save an insert.
            hR_EmployeeBankAccount.EntityState = EntityState.Added;
            SaveIQ(hR_EmployeeBankAccount, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Saves a typed collection of "HR_EmployeeBankAccount" into the database.
        /// </summary>
        /// <param name="hR_EmployeeBankAccountList">The collection to be saved in the database.</param>
        /// <param name="attachedProperties">An optional array of strings of object's properties that want to be saved into the database in addition to the object's pure properties.</param>
        public virtual void Insert(List<HR_EmployeeBankAccount> hR_EmployeeBankAccountList, params string[] attachedProperties)
        {
            // Each account is marked Added first, then one SaveIQ call saves the batch in the
            // shared transaction.
            foreach (HR_EmployeeBankAccount _hR_EmployeeBankAccount in hR_EmployeeBankAccountList)
            {
                _hR_EmployeeBankAccount.EntityState = EntityState.Added;
            }
            SaveIQ(new Collection<HR_EmployeeBankAccount>(hR_EmployeeBankAccountList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion

        #region Update Methods

        /// <summary>
        /// Updates the object in the database.
        /// </summary>
        /// <param name="hR_EmployeeBankAccount">The object to be updated in the database.</param>
        /// <param name="attachedProperties">An optional array of strings of object's properties that want to be updated in the database in addition to the object's pure properties.</param>
        public virtual void Update(HR_EmployeeBankAccount hR_EmployeeBankAccount, params string[] attachedProperties)
        {
            // Setting Modified before SaveIQ makes the save an update.
            hR_EmployeeBankAccount.EntityState = EntityState.Modified;
            SaveIQ(hR_EmployeeBankAccount, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Updates a typed collection of "HR_EmployeeBankAccount" in the database.
        /// </summary>
        /// <param name="hR_EmployeeBankAccountList">The collection to be updated in the database.</param>
        /// <param name="attachedProperties">An optional array of strings of object's properties that want to be updated in the database in addition to the object's pure properties.</param>
        public virtual void Update(List<HR_EmployeeBankAccount> hR_EmployeeBankAccountList, params string[] attachedProperties)
        {
            // All accounts are marked Modified before the single save.
            foreach (HR_EmployeeBankAccount _hR_EmployeeBankAccount in hR_EmployeeBankAccountList)
            {
                _hR_EmployeeBankAccount.EntityState = EntityState.Modified;
            }
            SaveIQ(new Collection<HR_EmployeeBankAccount>(hR_EmployeeBankAccountList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion

        #region Delete Methods

        /// <summary>
        /// Deletes the given object from the database.
        /// </summary>
        /// <param name="hR_EmployeeBankAccount">The object to be deleted from the database.</param>
        public virtual void Delete(HR_EmployeeBankAccount hR_EmployeeBankAccount)
        {
            // The delete joins the shared transaction and waits for CommitChanges.
            DeleteIQ(hR_EmployeeBankAccount, TransactionManager.Transaction);
        }
        /// <summary>
        /// Deletes the given collection from the database.
        /// </summary>
        /// <param name="hR_EmployeeBankAccountCollection">The collection to be deleted from the database.</param>
        public virtual void Delete(List<HR_EmployeeBankAccount> hR_EmployeeBankAccountCollection)
        {
            DeleteIQ(new Collection<HR_EmployeeBankAccount>(hR_EmployeeBankAccountCollection), TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes the a set of objects from the database using a given condition.
        /// </summary>
        /// <param name="conditionString">A condition to be applied on the objects to be deleted from the database.</param>
        public virtual void Delete(string conditionString)
        {
            // The condition is passed straight to DeleteIQ without the null check that Find
            // applies.
            DeleteIQ(conditionString, TransactionManager.Transaction);
        }

        #endregion

        #region Commit
        /// <summary>
        /// Commits the current transaction.
        /// </summary>
        public virtual void CommitChanges()
        {
            try
            {
                // Any exception from Commit is passed on to the caller, so failure is visible
                // here.
                TransactionManager.Transaction.Commit();
            }
            catch { throw; }
        }
        #endregion
    }
}
