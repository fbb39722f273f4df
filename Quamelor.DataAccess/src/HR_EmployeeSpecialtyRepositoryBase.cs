/*
 * Wraps the inherited Repository<T> IQ methods to read and write HR_EmployeeSpecialty records.
 * Reads go through Find, which GetById builds on, and each read returns a new List<T> built from
 * the base result. Insert and Update set the entity's EntityState, then pass
 * TransactionManager.Transaction to SaveIQ; the Delete overloads pass it to DeleteIQ.
 * CommitChanges commits the transaction read from that same property. Every member is virtual, so
 * a subclass can replace any of them.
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
    /// Abstract, so instances come only from subclasses. Both constructors give Repository&lt;T&gt;
    /// a database, a connection and the fixed string "Quamelor.DataAccess".
    /// </summary>
    public abstract class HR_EmployeeSpecialtyRepositoryBase : Repository<HR_EmployeeSpecialty>, IHR_EmployeeSpecialtyRepository
    {

        //==================================================================================
        //==================================================================================
        //==================================================================================
        #region Constructors
        public HR_EmployeeSpecialtyRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }
        /// <summary>
        /// Takes a Database and DbConnection chosen by the caller, where the parameterless
        /// constructor above reads both from TransactionManager.
        /// </summary>
        public HR_EmployeeSpecialtyRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") { }
        #endregion



        //==================================================================================
        //==================================================================================
        //==================================================================================
        #region Select Methods

        //Get Methods
        public virtual List<HR_EmployeeSpecialty> GetAll(params string[] attachedProperties)
        {
            //Call base public method
            return new List<HR_EmployeeSpecialty>(base.GetAllIQ(attachedProperties));

        }

        /// <summary>
        /// Returns an entity only when the query yields exactly one row. No match, or for example
        /// two rows with the same id, returns null rather than throwing.
        /// </summary>
        public virtual HR_EmployeeSpecialty GetById(int employeeSpecialtyId, params string[] attachedProperties)
        {
            // The condition is the column name followed by whatever SculptureHelpers.GetWhereValue
            // returns for the id's text. attachedProperties is passed to Find unchanged.
            List<HR_EmployeeSpecialty> results = Find("EmployeeSpecialtyId = " + SculptureHelpers.GetWhereValue(employeeSpecialtyId.ToString()), attachedProperties);

            if (results.Count == 1)
            {
                //Return the first and only element
                return results[0];
            }
            else return null;
        }

        /// <summary>
        /// The select methods send their conditions here, and the string goes to FindIQ as it is.
        /// The result is copied into a new List&lt;HR_EmployeeSpecialty&gt;.
        /// </summary>
        public virtual List<HR_EmployeeSpecialty> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition becomes an empty string before FindIQ, so Find(null) and Find("")
            // reach the base with the same argument.
            if (conditionString == null) conditionString = string.Empty;

            //Call base public method
            return new List<HR_EmployeeSpecialty>(base.FindIQ(conditionString, attachedProperties));

        }

        /// <summary>
        /// Counts matches for a Find-style condition, using the same null-to-empty rule, without
        /// loading entities or attached properties.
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

        public virtual void Insert(HR_EmployeeSpecialty hR_EmployeeSpecialty, params string[] attachedProperties)
        {
            // Insert and Update differ only in the EntityState set here, ahead of the same SaveIQ
            // call, so the state must be set before saving.
            hR_EmployeeSpecialty.EntityState = EntityState.Added;

            //Call base public method
            base.SaveIQ(hR_EmployeeSpecialty, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Insert(List<HR_EmployeeSpecialty> hR_EmployeeSpecialtyList, params string[] attachedProperties)
        {
            // Marks every element Added before the list goes to SaveIQ as a Collection<T>. A null
            // list throws at this foreach; an empty list reaches SaveIQ with no items.
            foreach (HR_EmployeeSpecialty entity in hR_EmployeeSpecialtyList)
            {
                entity.EntityState = EntityState.Added;
            }

            //Call base public method
            base.SaveIQ(new Collection<HR_EmployeeSpecialty>(hR_EmployeeSpecialtyList), TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(HR_EmployeeSpecialty hR_EmployeeSpecialty, params string[] attachedProperties)
        {
            // Setting Modified before the same SaveIQ call that Insert uses is what makes this an
            // update rather than an insert.
            hR_EmployeeSpecialty.EntityState = EntityState.Modified;

            //Call base public method
            base.SaveIQ(hR_EmployeeSpecialty, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(List<HR_EmployeeSpecialty> hR_EmployeeSpecialtyList, params string[] attachedProperties)
        {
            // Marks each element Modified, then passes the whole list to SaveIQ as a Collection<T>
            // under the transaction.
            foreach (HR_EmployeeSpecialty entity in hR_EmployeeSpecialtyList)
            {
                entity.EntityState = EntityState.Modified;
            }

            //Call base public method
            base.SaveIQ(new Collection<HR_EmployeeSpecialty>(hR_EmployeeSpecialtyList), TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Sets no EntityState; the entity and TransactionManager.Transaction go straight to
        /// DeleteIQ.
        /// </summary>
        public virtual void Delete(HR_EmployeeSpecialty hR_EmployeeSpecialty)
        {
            //Call base public method
            base.DeleteIQ(hR_EmployeeSpecialty, TransactionManager.Transaction);
        }

        /// <summary>
        /// The list reaches DeleteIQ wrapped in a Collection&lt;T&gt;, under the same transaction
        /// property as the other writes.
        /// </summary>
        public virtual void Delete(List<HR_EmployeeSpecialty> hR_EmployeeSpecialtyCollection)
        {
            //Call base public method
            base.DeleteIQ(new Collection<HR_EmployeeSpecialty>(hR_EmployeeSpecialtyCollection), TransactionManager.Transaction);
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
