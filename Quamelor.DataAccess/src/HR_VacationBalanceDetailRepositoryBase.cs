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
    /// HR_VacationBalanceDetailRepositoryBase class provides all the necessary functionalities to manipulate objects 
    /// (i.g. retriving, updating, and deleting objects) of the type "HR_VacationBalanceDetail".
    /// </summary>
    public abstract class HR_VacationBalanceDetailRepositoryBase : Repository<HR_VacationBalanceDetail>, IHR_VacationBalanceDetailRepository
    {
        /// <summary>
        /// Default constractor of the class.
        /// </summary>
        public HR_VacationBalanceDetailRepositoryBase()
            : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        { }

        /// <summary>
        /// Constructor which takes a database & connection parameter.
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="connection"></param>
        public HR_VacationBalanceDetailRepositoryBase(Database dataBase, DbConnection connection)
            : base(dataBase, connection, "Quamelor.DataAccess")
        { }

        #region GetAll Methods

        /// <summary>
        /// Returns all objects of type "HR_VacationBalanceDetail".
        /// </summary>
        /// <param name="attachedProperties">An array of strings of object's properties that will get retrieved from the database.</param>
        /// <returns>A typed collection of "HR_VacationBalanceDetail".</returns>
        public virtual List<HR_VacationBalanceDetail> GetAll(params string[] attachedProperties)
        {
            // A fresh list is returned each call, built from GetAllIQ.
            return new List<HR_VacationBalanceDetail>(GetAllIQ(attachedProperties));
        }

        #endregion

        #region GetById Methods

        

        /// <summary>
        /// Selects an object of type HR_VacationBalanceDetail using a given BalancesDetailId.
        /// </summary>
        /// <param name="balancesDetailId">(int, not null) is a foreign key of HR_VacationBalanceDetail.</param>
        /// <param name="attachedProperties">An array of strings of object's properties that will get retrieved from the database.</param>
        /// <returns> An object of type "HR_VacationBalanceDetail".</returns>
        public virtual HR_VacationBalanceDetail GetById(int balancesDetailId, params string[] attachedProperties)
        {
            // The id is formatted by SculptureHelpers.GetWhereValue and joined into the condition
            // text.
            List<HR_VacationBalanceDetail> _hR_VacationBalanceDetail = Find("BalancesDetailId = " + SculptureHelpers.GetWhereValue(balancesDetailId.ToString()), attachedProperties);
            // A single match is required; no match or a duplicate BalancesDetailId both give null.
            if (_hR_VacationBalanceDetail.Count == 1)
            {
                return _hR_VacationBalanceDetail[0];
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region GetBy
        
                
        /// <summary>
        /// Select objects of type "HR_VacationBalanceDetail" using 
        /// a given EmployeeVacationId.
        /// </summary>
        /// <param name="employeeVacationId">(int, null) is a foreign key.</param>
        /// <param name="attachedProperties">An array of strings of object's properties that will get retrieved from the database.</param>
        /// <returns>A typed collection of "HR_VacationBalanceDetail" corresponding to the given search criteria.</returns>
        public List<HR_VacationBalanceDetail> GetByHR_EmployeeVacation(int? employeeVacationId, params string[] attachedProperties)
        {
            // The id is nullable; a null id gives an empty string from ToString, and that is what
            // is passed to GetWhereValue.
            return Find(" EmployeeVacationId = " + SculptureHelpers.GetWhereValue(employeeVacationId.ToString()), attachedProperties);
        }
        /// <summary>
        /// Select objects of type "HR_VacationBalanceDetail" using 
        /// a given VacationBalancesId.
        /// </summary>
        /// <param name="vacationBalancesId">(int, null) is a foreign key.</param>
        /// <param name="attachedProperties">An array of strings of object's properties that will get retrieved from the database.</param>
        /// <returns>A typed collection of "HR_VacationBalanceDetail" corresponding to the given search criteria.</returns>
        public List<HR_VacationBalanceDetail> GetByHR_VacationBalance(int? vacationBalancesId, params string[] attachedProperties)
        {
            // As with the employee vacation lookup, a null id is turned into an empty string
            // before GetWhereValue.
            return Find(" VacationBalancesId = " + SculptureHelpers.GetWhereValue(vacationBalancesId.ToString()), attachedProperties);
        }

        #endregion

        #region Find Methods

        /// <summary>
        /// Executes a select statement on the "Hr_VacationBalanceDetail" table given a specific condition and an array of strings of the properties 
        /// that to be retrieved from the database.
        /// </summary>
        /// <param name="conditionString">A condition to be applied on the returned objects.</param>
        /// <param name="attachedProperties">An array of strings of object's properties that will get retrieved from the database.</param>
        /// <returns>A typed collection of "HR_VacationBalanceDetail".</returns>
        public virtual List<HR_VacationBalanceDetail> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition is changed to an empty string before FindIQ is called.
            if (conditionString == null)
            {
                conditionString = string.Empty;
            }
            // The FindIQ result is copied into a new List.
            return new List<HR_VacationBalanceDetail>(FindIQ(conditionString, attachedProperties));
        }

        /// <summary>
        /// Executes a select statement on the "Hr_VacationBalanceDetail" table given a specific condition and return the count of the returned rows.
        /// </summary>
        /// <param name="conditionString">A condition to be applied on the returned objects.</param>
        /// <returns>Number of rows returned by the select statement.</returns>
        public virtual int FindCount(string conditionString)
        {
            // Null is treated as empty here too, matching Find.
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
        /// <param name="hR_VacationBalanceDetail">The object to be saved in the database.</param>
        /// <param name="attachedProperties">An optional array of strings of object's properties that want to be saved into the database in addition to the object's pure properties.</param>
        public virtual void Insert(HR_VacationBalanceDetail hR_VacationBalanceDetail, params string[] attachedProperties)
        {
            // The Added state set here is what makes SaveIQ insert the record.
            hR_VacationBalanceDetail.EntityState = EntityState.Added;
            SaveIQ(hR_VacationBalanceDetail, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Saves a typed collection of "HR_VacationBalanceDetail" into the database.
        /// </summary>
        /// <param name="hR_VacationBalanceDetailList">The collection to be saved in the database.</param>
        /// <param name="attachedProperties">An optional array of strings of object's properties that want to be saved into the database in addition to the object's pure properties.</param>
        public virtual void Insert(List<HR_VacationBalanceDetail> hR_VacationBalanceDetailList, params string[] attachedProperties)
        {
            // Every detail is marked Added before the single SaveIQ call for the batch.
            foreach (HR_VacationBalanceDetail _hR_VacationBalanceDetail in hR_VacationBalanceDetailList)
            {
                _hR_VacationBalanceDetail.EntityState = EntityState.Added;
            }
            // The list is wrapped in a Collection for SaveIQ, holding the same objects.
            SaveIQ(new Collection<HR_VacationBalanceDetail>(hR_VacationBalanceDetailList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion

        #region Update Methods

        /// <summary>
        /// Updates the object in the database.
        /// </summary>
        /// <param name="hR_VacationBalanceDetail">The object to be updated in the database.</param>
        /// <param name="attachedProperties">An optional array of strings of object's properties that want to be updated in the database in addition to the object's pure properties.</param>
        public virtual void Update(HR_VacationBalanceDetail hR_VacationBalanceDetail, params string[] attachedProperties)
        {
            // Setting Modified before SaveIQ makes the save an update.
            hR_VacationBalanceDetail.EntityState = EntityState.Modified;
            SaveIQ(hR_VacationBalanceDetail, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Updates a typed collection of "HR_VacationBalanceDetail" in the database.
        /// </summary>
        /// <param name="hR_VacationBalanceDetailList">The collection to be updated in the database.</param>
        /// <param name="attachedProperties">An optional array of strings of object's properties that want to be updated in the database in addition to the object's pure properties.</param>
        public virtual void Update(List<HR_VacationBalanceDetail> hR_VacationBalanceDetailList, params string[] attachedProperties)
        {
            // All details are marked Modified before they are saved together.
            foreach (HR_VacationBalanceDetail _hR_VacationBalanceDetail in hR_VacationBalanceDetailList)
            {
                _hR_VacationBalanceDetail.EntityState = EntityState.Modified;
            }
            SaveIQ(new Collection<HR_VacationBalanceDetail>(hR_VacationBalanceDetailList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion

        #region Delete Methods

        /// <summary>
        /// Deletes the given object from the database.
        /// </summary>
        /// <param name="hR_VacationBalanceDetail">The object to be deleted from the database.</param>
        public virtual void Delete(HR_VacationBalanceDetail hR_VacationBalanceDetail)
        {
            // The delete runs in the shared transaction and becomes permanent only on commit.
            DeleteIQ(hR_VacationBalanceDetail, TransactionManager.Transaction);
        }
        /// <summary>
        /// Deletes the given collection from the database.
        /// </summary>
        /// <param name="hR_VacationBalanceDetailCollection">The collection to be deleted from the database.</param>
        public virtual void Delete(List<HR_VacationBalanceDetail> hR_VacationBalanceDetailCollection)
        {
            DeleteIQ(new Collection<HR_VacationBalanceDetail>(hR_VacationBalanceDetailCollection), TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes the a set of objects from the database using a given condition.
        /// </summary>
        /// <param name="conditionString">A condition to be applied on the objects to be deleted from the database.</param>
        public virtual void Delete(string conditionString)
        {
            // The condition string is passed on unchanged, with no null check.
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
                // A failed commit is rethrown, so the caller gets the error.
                TransactionManager.Transaction.Commit();
            }
            catch { throw; }
        }
        #endregion
    }
}
