/*
 * Wraps the inherited Repository<T> IQ methods to read and write HR_FamilyCategory records.
 * GetAll, GetById and Find return new lists built from base results; GetById filters the output of
 * Find. Insert and Update mark the EntityState, then call SaveIQ with
 * TransactionManager.Transaction; the Delete overloads call DeleteIQ with the same transaction.
 * CommitChanges commits the transaction held by that property.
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
    /// Abstract, so instances come only from subclasses. Both constructors pass a database, a
    /// connection and the fixed string "Quamelor.DataAccess" to Repository&lt;T&gt;.
    /// </summary>
    public abstract class HR_FamilyCategoryRepositoryBase : Repository<HR_FamilyCategory>, IHR_FamilyCategoryRepository
    {

        //==================================================================================
        //==================================================================================
        //==================================================================================
        #region Constructors
        public HR_FamilyCategoryRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }
        /// <summary>
        /// Takes a caller-chosen Database and DbConnection instead of the TransactionManager values
        /// used by the parameterless constructor.
        /// </summary>
        public HR_FamilyCategoryRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") { }
        #endregion



        //==================================================================================
        //==================================================================================
        //==================================================================================
        #region Select Methods

        //Get Methods
        public virtual List<HR_FamilyCategory> GetAll(params string[] attachedProperties)
        {
            //Call base public method
            return new List<HR_FamilyCategory>(base.GetAllIQ(attachedProperties));

        }

        /// <summary>
        /// Only a single match is returned. Zero matches, or for example two rows with one id,
        /// return null instead of throwing.
        /// </summary>
        public virtual HR_FamilyCategory GetById(int familyCategoryId, params string[] attachedProperties)
        {
            // Builds the condition from the column name and GetWhereValue's result for the id's
            // text, and passes attachedProperties along unchanged.
            List<HR_FamilyCategory> results = Find("FamilyCategoryId = " + SculptureHelpers.GetWhereValue(familyCategoryId.ToString()), attachedProperties);

            if (results.Count == 1)
            {
                //Return the first and only element
                return results[0];
            }
            else return null;
        }

        /// <summary>
        /// GetById's condition reaches FindIQ through here unchanged. The result is copied into a
        /// new List&lt;HR_FamilyCategory&gt;.
        /// </summary>
        public virtual List<HR_FamilyCategory> Find(string conditionString, params string[] attachedProperties)
        {
            // A null condition becomes an empty string, so Find(null) and Find("") behave the
            // same.
            if (conditionString == null) conditionString = string.Empty;

            //Call base public method
            return new List<HR_FamilyCategory>(base.FindIQ(conditionString, attachedProperties));

        }

        /// <summary>
        /// Counts rows matching a Find-style condition, with the same null-to-empty rule and
        /// without loading entities.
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

        public virtual void Insert(HR_FamilyCategory hR_FamilyCategory, params string[] attachedProperties)
        {
            // Assigning Added before SaveIQ is the only thing that distinguishes this from Update,
            // which calls SaveIQ the same way.
            hR_FamilyCategory.EntityState = EntityState.Added;

            //Call base public method
            base.SaveIQ(hR_FamilyCategory, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Insert(List<HR_FamilyCategory> hR_FamilyCategoryList, params string[] attachedProperties)
        {
            // Every element is marked Added before the list goes to SaveIQ as a Collection<T>. A
            // null list throws at this foreach; an empty list reaches SaveIQ with nothing in it.
            foreach (HR_FamilyCategory entity in hR_FamilyCategoryList)
            {
                entity.EntityState = EntityState.Added;
            }

            //Call base public method
            base.SaveIQ(new Collection<HR_FamilyCategory>(hR_FamilyCategoryList), TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(HR_FamilyCategory hR_FamilyCategory, params string[] attachedProperties)
        {
            // Modified is set before the same SaveIQ call that Insert makes.
            hR_FamilyCategory.EntityState = EntityState.Modified;

            //Call base public method
            base.SaveIQ(hR_FamilyCategory, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(List<HR_FamilyCategory> hR_FamilyCategoryList, params string[] attachedProperties)
        {
            // Marks each element Modified, then saves the whole list under the transaction.
            foreach (HR_FamilyCategory entity in hR_FamilyCategoryList)
            {
                entity.EntityState = EntityState.Modified;
            }

            //Call base public method
            base.SaveIQ(new Collection<HR_FamilyCategory>(hR_FamilyCategoryList), TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Sets no EntityState; the entity goes straight to DeleteIQ with
        /// TransactionManager.Transaction.
        /// </summary>
        public virtual void Delete(HR_FamilyCategory hR_FamilyCategory)
        {
            //Call base public method
            base.DeleteIQ(hR_FamilyCategory, TransactionManager.Transaction);
        }

        /// <summary>
        /// The list is passed to DeleteIQ as a Collection&lt;T&gt; under the same transaction
        /// property.
        /// </summary>
        public virtual void Delete(List<HR_FamilyCategory> hR_FamilyCategoryCollection)
        {
            //Call base public method
            base.DeleteIQ(new Collection<HR_FamilyCategory>(hR_FamilyCategoryCollection), TransactionManager.Transaction);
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
