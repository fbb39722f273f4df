using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;

///<summary>A strongly-typed Repository for the Quamelor.Entities.HR_EmployeePyroll Entity</summary>

namespace Quamelor.DataAccess
{
    /// <summary>
    /// A strongly-typed <see cref="HR_EmployeePyroll"/> RepositoryBase class which provides numerous methods for accessing data stored within a DataBase.
    /// <see cref="HR_EmployeePyroll"/> objects map to records in the base <see cref="HR_EmployeePyroll"/> data table.
    /// </summary>
    public abstract class HR_EmployeePyrollRepositoryBase : Repository<HR_EmployeePyroll>, IHR_EmployeePyrollRepository
    {
        #region Constructors
        /// <summary>
        /// Instantiates a new <c>HR_EmployeePyrollRepository</c>.
        /// </summary>
        /// <remarks>
        /// Calling this constructor will cause the <c>HR_EmployeePyrollRepository</c> to be
        /// instantiated with the default TransactionManager as defined by the configuration
        /// properties.
        /// </remarks>
        public HR_EmployeePyrollRepositoryBase()
            : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }

        /// <summary>
        /// Instantiates a new <c>HR_EmployeePyrollRepository</c> with the given
        /// TransactionManager.
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="connection"></param>
        /// <remarks>
        /// Calling this constructor will cause the <c>HR_EmployeePyrollRepository</c> to be
        /// instantiated with the specified TransactionManager.
        /// </remarks>
        public HR_EmployeePyrollRepositoryBase(Database dataBase, DbConnection connection)
            : base(dataBase, connection, "Quamelor.DataAccess") { }
        #endregion

        #region Get methods
        /// <summary>
        /// Returns a collection of all <see cref="HR_EmployeePyroll"/> objects.
        /// </summary>
        /// <param name="attachedProperties">The attached properties to includes in the result</param>
        /// <returns>A collection of all <see cref="HR_EmployeePyroll"/> objects.</returns>

        // start GetAll
        public virtual List<HR_EmployeePyroll> GetAll(params string[] attachedProperties)
        {
            // Copies the base result into a new List owned by the caller.
            return new List<HR_EmployeePyroll>(base.GetAllIQ(attachedProperties));
        }
        
        // end GetAll

        /// <summary>
        /// Returns a collection of objects that match the specified name/value pair.
        /// </summary>
        /// <param name="attachedProperties">The attached properties to includes in the result</param>
        /// <returns>A collection of <see cref="HR_EmployeePyroll"/> objects.</returns>

        // start GetById
        public virtual HR_EmployeePyroll GetById(int payrollId, params string[] attachedProperties)
        {
            // The int key is turned to text and passed through SculptureHelpers.GetWhereValue
            // before it is placed in the condition.
            List<HR_EmployeePyroll> hR_EmployeePyrolls = Find(@"PayrollId = " + SculptureHelpers.GetWhereValue(payrollId.ToString()), attachedProperties);
            // Exactly one match returns the row. Zero or several matches return null.
            if (hR_EmployeePyrolls.Count==1)
                return hR_EmployeePyrolls[0];
            else
                return null;
        }
        
        /// <summary>
        /// Returns a collection of objects that match the specified name/value pair.
        /// </summary>
        /// <param name="attachedProperties">The attached properties to includes in the result</param>
        /// <returns>A collection of <see cref="HR_EmployeePyroll"/> objects.</returns>

        // start GetByEntry
        public List<HR_EmployeePyroll> GetByEntry(int? entryId, params string[] attachedProperties)
        {
                // entryId is an int?, so a null value turns into an empty string through ToString
                // before GetWhereValue sees it. Any non-null value turns into its digits.
                return Find(@" EntryId = " + SculptureHelpers.GetWhereValue(entryId.ToString()), attachedProperties);
        }
        
        /// <summary>
        /// Returns a collection of objects that match the specified name/value pair.
        /// </summary>
        /// <param name="attachedProperties">The attached properties to includes in the result</param>
        /// <returns>A collection of <see cref="HR_EmployeePyroll"/> objects.</returns>

        // start GetByHR_Employee
        public List<HR_EmployeePyroll> GetByHR_Employee(int? companyId, string employeeId, params string[] attachedProperties)
        {
                // Both keys must match. A null companyId gives an empty string, while a null
                // employeeId would fail on ToString, because ToString on a null string reference
                // throws.
                return Find(@" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString())+
                @" And  EmployeeId = " + SculptureHelpers.GetWhereValue(employeeId.ToString()), attachedProperties);
        }
        
        /// <summary>
        /// Returns a collection of objects that match the specified name/value pair.
        /// </summary>
        /// <param name="attachedProperties">The attached properties to includes in the result</param>
        /// <returns>A collection of <see cref="HR_EmployeePyroll"/> objects.</returns>

        // start GetByHR_PayrollPeriods
        public List<HR_EmployeePyroll> GetByHR_PayrollPeriods(int? periodId, params string[] attachedProperties)
        {
                // A null periodId turns into an empty string through Nullable ToString before
                // GetWhereValue sees it.
                return Find(@" PeriodId = " + SculptureHelpers.GetWhereValue(periodId.ToString()), attachedProperties);
        }
        
        // end GetByHR_PayrollPeriods

        #endregion

        #region Find methods
        /// <summary>
        /// Gets a collection of <see cref="HR_EmployeePyroll"/> objects that match the specified criteria.
        /// </summary>
        /// <param name="conditionString">A string which contains a valid SQL WHERE condition</param>
        /// <param name="attachedProperties">The attached properties to includes in the result</param>
        /// <returns>A collection of <see cref="HR_EmployeePyroll"/> objects.</returns>
        // start Find
        public virtual List<HR_EmployeePyroll> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition becomes an empty string before it reaches the base class.
            if(conditionString == null)
		conditionString = string.Empty ;
            // Wraps the result from FindIQ in a new List.
            return new List<HR_EmployeePyroll>(base.FindIQ(conditionString, attachedProperties));
        }
        // end Find

        /// <summary>
        /// Gets item count that match the specified criteria.
        /// </summary>
        /// <param name="conditionString">A string which contains a valid SQL WHERE condition</param>
        /// <returns>The number of matching objects.</returns>
        // start Find
        public virtual int FindCount(string conditionString)
        {
            // Same null-to-empty rule as Find, so counts stay in line with Find.
            if(conditionString == null)
		conditionString = string.Empty ;
            return base.FindCountIQ(conditionString);
        }
        // end Find
        #endregion
        #region SAVE & DELETE methods
        /// <summary>
        /// Inserts a HR_EmployeePyroll record.
        /// </summary>		
        /// <param name="hR_EmployeePyroll">HR_EmployeePyroll object to insert</param>
        /// <param name="attachedProperties">The attached properties to save</param>
        // start Insert
        public virtual void Insert(HR_EmployeePyroll hR_EmployeePyroll, params string[] attachedProperties)
        {
            // The Added flag must be set before SaveIQ, because SaveIQ reads it to choose an
            // insert.
            hR_EmployeePyroll.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
            // The insert is pending in the shared transaction until CommitChanges.
            base.SaveIQ(hR_EmployeePyroll, TransactionManager.Transaction, attachedProperties);
        }
        // end Insert

        /// <summary>
        /// Inserts a colleciton of HR_EmployeePyroll records.
        /// </summary>		
        /// <param name="hR_EmployeePyrollList">HR_EmployeePyroll object to insert</param>
        /// <param name="attachedProperties">The attached properties to save</param>
        // start Insert multiple
        public virtual void Insert(List<HR_EmployeePyroll> hR_EmployeePyrollList, params string[] attachedProperties)
        {
            // Every item is forced to Added before the single batch save.
            foreach(HR_EmployeePyroll hR_EmployeePyroll in hR_EmployeePyrollList)
                hR_EmployeePyroll.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
            // The List is wrapped in a Collection to fit the batch SaveIQ overload, without
            // copying the items.
            base.SaveIQ(new Collection<HR_EmployeePyroll>(hR_EmployeePyrollList), TransactionManager.Transaction, attachedProperties);
        }
        // end Insert multiple

        /// <summary>
        /// Update method for the HR_EmployeePyroll data class
        /// </summary>  
        /// <param name="hR_EmployeePyroll">HR_EmployeePyroll object to update</param>        
        /// <param name="attachedProperties">The attached properties to save</param>
        // start Update
        public virtual void Update(HR_EmployeePyroll hR_EmployeePyroll, params string[] attachedProperties)
        {
            // The Changed flag selects the update path in SaveIQ. It has to be set before the
            // call.
            hR_EmployeePyroll.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
            // Uses the shared transaction.
            base.SaveIQ(hR_EmployeePyroll, TransactionManager.Transaction, attachedProperties);
        }
        // end Update

        /// <summary>
        /// Update method for the colleciton of HR_EmployeePyroll data class
        /// </summary>  
        /// <param name="hR_EmployeePyrollList">The colleciton of HR_EmployeePyroll object to update</param>        
        /// <param name="attachedProperties">The attached properties to save</param>
        // start Update multiple
        public virtual void Update(List<HR_EmployeePyroll> hR_EmployeePyrollList, params string[] attachedProperties)
        {
            // Every item is forced to Changed before the batch save.
            foreach (HR_EmployeePyroll hR_EmployeePyroll in hR_EmployeePyrollList)
                hR_EmployeePyroll.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;

            // Saves the whole batch in one SaveIQ call inside the shared transaction.
            base.SaveIQ(new Collection<HR_EmployeePyroll>(hR_EmployeePyrollList), TransactionManager.Transaction, attachedProperties);
        }
        // end Update multiple

        /// <summary>
        /// Deletes a HR_EmployeePyroll record.
        /// </summary>
        /// <param name="hR_EmployeePyroll">HR_EmployeePyroll object to delete</param>
        // start Delete
        public virtual void Delete(HR_EmployeePyroll hR_EmployeePyroll)
        {
            // The delete is pending in the shared transaction.
            base.DeleteIQ(hR_EmployeePyroll, TransactionManager.Transaction);
        }
        //  end Delete

        /// <summary>
        /// Deletes a collection of HR_EmployeePyroll records.
        /// </summary>
        /// <param name="hR_EmployeePyrollCollection">HR_EmployeePyroll objects to delete</param>
        // start Delete
        public virtual void Delete(List<HR_EmployeePyroll> hR_EmployeePyrollCollection)
        {
	    // The List is wrapped in a Collection to fit the batch DeleteIQ overload.
	    base.DeleteIQ(new Collection<HR_EmployeePyroll>(hR_EmployeePyrollCollection), TransactionManager.Transaction);
        }
        //  end Delete

        /// <summary>
        /// Deletes a <see cref="HR_EmployeePyroll"/> by a criteria string.
        /// </summary>
        /// <param name="conditionString">A string which contains a valid SQL WHERE condition</param>
        // start CreateDelete
        public virtual void Delete(string conditionString)
        {
            // The condition goes to DeleteIQ as given, with no null-to-empty step.
            base.DeleteIQ(conditionString, TransactionManager.Transaction);
        }
        // end CreateDelete
        #endregion
        #region Custom Methods
        /// <summary>
        /// It Commits all the pending changes
        /// </summary>  
        public virtual void CommitChanges()
        {
            try
            {
                // Commits the transaction shared through TransactionManager, so pending work from
                // other repositories on it is committed too.
                TransactionManager.Transaction.Commit();
            }
	    catch { throw; }
        }
        #endregion
    }
}
