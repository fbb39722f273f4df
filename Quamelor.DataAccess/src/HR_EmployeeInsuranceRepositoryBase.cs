using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;

///<summary>A strongly-typed Repository for the Quamelor.Entities.HR_EmployeeInsurance Entity</summary>

namespace Quamelor.DataAccess
{
    /// <summary>
    /// A strongly-typed <see cref="HR_EmployeeInsurance"/> RepositoryBase class which provides numerous methods for accessing data stored within a DataBase.
    /// <see cref="HR_EmployeeInsurance"/> objects map to records in the base <see cref="HR_EmployeeInsurance"/> data table.
    /// </summary>
    public abstract class HR_EmployeeInsuranceRepositoryBase : Repository<HR_EmployeeInsurance>, IHR_EmployeeInsuranceRepository
    {
        #region Constructors
        /// <summary>
        /// Instantiates a new <c>HR_EmployeeInsuranceRepository</c>.
        /// </summary>
        /// <remarks>
        /// Calling this constructor will cause the <c>HR_EmployeeInsuranceRepository</c> to be
        /// instantiated with the default TransactionManager as defined by the configuration
        /// properties.
        /// </remarks>
        public HR_EmployeeInsuranceRepositoryBase()
            : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }

        /// <summary>
        /// Instantiates a new <c>HR_EmployeeInsuranceRepository</c> with the given
        /// TransactionManager.
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="connection"></param>
        /// <remarks>
        /// Calling this constructor will cause the <c>HR_EmployeeInsuranceRepository</c> to be
        /// instantiated with the specified TransactionManager.
        /// </remarks>
        public HR_EmployeeInsuranceRepositoryBase(Database dataBase, DbConnection connection)
            : base(dataBase, connection, "Quamelor.DataAccess") { }
        #endregion

        #region Get methods
        /// <summary>
        /// Returns a collection of all <see cref="HR_EmployeeInsurance"/> objects.
        /// </summary>
        /// <param name="attachedProperties">The attached properties to includes in the result</param>
        /// <returns>A collection of all <see cref="HR_EmployeeInsurance"/> objects.</returns>

        // start GetAll
        public virtual List<HR_EmployeeInsurance> GetAll(params string[] attachedProperties)
        {
            // Copies the base result into a new List owned by the caller.
            return new List<HR_EmployeeInsurance>(base.GetAllIQ(attachedProperties));
        }
        
        // end GetAll

        /// <summary>
        /// Returns a collection of objects that match the specified name/value pair.
        /// </summary>
        /// <param name="attachedProperties">The attached properties to includes in the result</param>
        /// <returns>A collection of <see cref="HR_EmployeeInsurance"/> objects.</returns>

        // start GetById
        public virtual HR_EmployeeInsurance GetById(int employeeInsuranceId, params string[] attachedProperties)
        {
            // The int key is turned to text and passed through SculptureHelpers.GetWhereValue
            // before it is placed in the condition.
            List<HR_EmployeeInsurance> hR_EmployeeInsurances = Find(@"EmployeeInsuranceId = " + SculptureHelpers.GetWhereValue(employeeInsuranceId.ToString()), attachedProperties);
            // Returns the row only when exactly one matched. Zero or several matches give null.
            if (hR_EmployeeInsurances.Count==1)
                return hR_EmployeeInsurances[0];
            else
                return null;
        }
        
        /// <summary>
        /// Returns a collection of objects that match the specified name/value pair.
        /// </summary>
        /// <param name="attachedProperties">The attached properties to includes in the result</param>
        /// <returns>A collection of <see cref="HR_EmployeeInsurance"/> objects.</returns>

        // start GetByCompany
        public List<HR_EmployeeInsurance> GetByCompany(int? companyId, params string[] attachedProperties)
        {
                // Filters on CompanyId only. A null companyId turns into an empty string through
                // Nullable ToString.
                return Find(@" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }
        
        /// <summary>
        /// Returns a collection of objects that match the specified name/value pair.
        /// </summary>
        /// <param name="attachedProperties">The attached properties to includes in the result</param>
        /// <returns>A collection of <see cref="HR_EmployeeInsurance"/> objects.</returns>

        // start GetByHR_Employee
        public List<HR_EmployeeInsurance> GetByHR_Employee(int? companyId, string employeeId, params string[] attachedProperties)
        {
                // Both keys must match. A null companyId gives an empty string, while a null
                // employeeId would throw on ToString, because ToString on a null string reference
                // throws.
                return Find(@" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString())+
                @" And  EmployeeId = " + SculptureHelpers.GetWhereValue(employeeId.ToString()), attachedProperties);
        }
        
        /// <summary>
        /// Returns a collection of objects that match the specified name/value pair.
        /// </summary>
        /// <param name="attachedProperties">The attached properties to includes in the result</param>
        /// <returns>A collection of <see cref="HR_EmployeeInsurance"/> objects.</returns>

        // start GetByHR_HealthInsuranceDegree
        public List<HR_EmployeeInsurance> GetByHR_HealthInsuranceDegree(int? healthInsuranceDegreeId, params string[] attachedProperties)
        {
                // A null healthInsuranceDegreeId turns into an empty string through Nullable
                // ToString before GetWhereValue sees it.
                return Find(@" HealthInsuranceDegreeId = " + SculptureHelpers.GetWhereValue(healthInsuranceDegreeId.ToString()), attachedProperties);
        }
        
        // end GetByHR_HealthInsuranceDegree

        #endregion

        #region Find methods
        /// <summary>
        /// Gets a collection of <see cref="HR_EmployeeInsurance"/> objects that match the specified criteria.
        /// </summary>
        /// <param name="conditionString">A string which contains a valid SQL WHERE condition</param>
        /// <param name="attachedProperties">The attached properties to includes in the result</param>
        /// <returns>A collection of <see cref="HR_EmployeeInsurance"/> objects.</returns>
        // start Find
        public virtual List<HR_EmployeeInsurance> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition becomes an empty string before it reaches the base class.
            if(conditionString == null)
		conditionString = string.Empty ;
            // Wraps the result from FindIQ in a new List.
            return new List<HR_EmployeeInsurance>(base.FindIQ(conditionString, attachedProperties));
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
        /// Inserts a HR_EmployeeInsurance record.
        /// </summary>		
        /// <param name="hR_EmployeeInsurance">HR_EmployeeInsurance object to insert</param>
        /// <param name="attachedProperties">The attached properties to save</param>
        // start Insert
        public virtual void Insert(HR_EmployeeInsurance hR_EmployeeInsurance, params string[] attachedProperties)
        {
            // The Added flag must be set before SaveIQ, because SaveIQ reads it to choose an
            // insert.
            hR_EmployeeInsurance.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
            // The insert is pending in the shared transaction until CommitChanges.
            base.SaveIQ(hR_EmployeeInsurance, TransactionManager.Transaction, attachedProperties);
        }
        // end Insert

        /// <summary>
        /// Inserts a colleciton of HR_EmployeeInsurance records.
        /// </summary>		
        /// <param name="hR_EmployeeInsuranceList">HR_EmployeeInsurance object to insert</param>
        /// <param name="attachedProperties">The attached properties to save</param>
        // start Insert multiple
        public virtual void Insert(List<HR_EmployeeInsurance> hR_EmployeeInsuranceList, params string[] attachedProperties)
        {
            // Every item is forced to Added before the single batch save, replacing whatever state
            // it held.
            foreach(HR_EmployeeInsurance hR_EmployeeInsurance in hR_EmployeeInsuranceList)
                hR_EmployeeInsurance.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Added;
            // The List is wrapped in a Collection to fit the batch SaveIQ overload, without
            // copying the items.
            base.SaveIQ(new Collection<HR_EmployeeInsurance>(hR_EmployeeInsuranceList), TransactionManager.Transaction, attachedProperties);
        }
        // end Insert multiple

        /// <summary>
        /// Update method for the HR_EmployeeInsurance data class
        /// </summary>  
        /// <param name="hR_EmployeeInsurance">HR_EmployeeInsurance object to update</param>        
        /// <param name="attachedProperties">The attached properties to save</param>
        // start Update
        public virtual void Update(HR_EmployeeInsurance hR_EmployeeInsurance, params string[] attachedProperties)
        {
            // The Changed flag selects the update path in SaveIQ. It has to be set before the
            // call.
            hR_EmployeeInsurance.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
            // Uses the shared transaction.
            base.SaveIQ(hR_EmployeeInsurance, TransactionManager.Transaction, attachedProperties);
        }
        // end Update

        /// <summary>
        /// Update method for the colleciton of HR_EmployeeInsurance data class
        /// </summary>  
        /// <param name="hR_EmployeeInsuranceList">The colleciton of HR_EmployeeInsurance object to update</param>        
        /// <param name="attachedProperties">The attached properties to save</param>
        // start Update multiple
        public virtual void Update(List<HR_EmployeeInsurance> hR_EmployeeInsuranceList, params string[] attachedProperties)
        {
            // Every item is forced to Changed before the batch save.
            foreach (HR_EmployeeInsurance hR_EmployeeInsurance in hR_EmployeeInsuranceList)
                hR_EmployeeInsurance.EntityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;

            // Saves the whole batch in one SaveIQ call inside the shared transaction.
            base.SaveIQ(new Collection<HR_EmployeeInsurance>(hR_EmployeeInsuranceList), TransactionManager.Transaction, attachedProperties);
        }
        // end Update multiple

        /// <summary>
        /// Deletes a HR_EmployeeInsurance record.
        /// </summary>
        /// <param name="hR_EmployeeInsurance">HR_EmployeeInsurance object to delete</param>
        // start Delete
        public virtual void Delete(HR_EmployeeInsurance hR_EmployeeInsurance)
        {
            // The delete is pending in the shared transaction.
            base.DeleteIQ(hR_EmployeeInsurance, TransactionManager.Transaction);
        }
        //  end Delete

        /// <summary>
        /// Deletes a collection of HR_EmployeeInsurance records.
        /// </summary>
        /// <param name="hR_EmployeeInsuranceCollection">HR_EmployeeInsurance objects to delete</param>
        // start Delete
        public virtual void Delete(List<HR_EmployeeInsurance> hR_EmployeeInsuranceCollection)
        {
	    // The List is wrapped in a Collection to fit the batch DeleteIQ overload.
	    base.DeleteIQ(new Collection<HR_EmployeeInsurance>(hR_EmployeeInsuranceCollection), TransactionManager.Transaction);
        }
        //  end Delete

        /// <summary>
        /// Deletes a <see cref="HR_EmployeeInsurance"/> by a criteria string.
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
