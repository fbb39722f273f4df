/*
 * Reads and writes SA_Customer rows through the generic Repository<SA_Customer> base. A customer
 * is identified by CompanyId together with CustomerId. The GetBy methods turn their arguments into
 * condition text via SculptureHelpers.GetWhereValue and pass it to Find, which calls FindIQ and
 * copies the result into a List. Inserts and updates set EntityState before SaveIQ, deletes call
 * DeleteIQ, and every write uses TransactionManager.Transaction, which CommitChanges commits.
 */
#region Usings

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Data.SqlClient;
using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Quamelor.Entities;
using Dawliasoft.Sculpture.DAAB.Entities;

#endregion

namespace Quamelor.DataAccess
{
    /// <summary>
    /// Abstract, so SA_CustomerRepository is the class to create, and any of these virtual members
    /// can be overridden there.
    /// </summary>
    public abstract class SA_CustomerRepositoryBase : Repository<SA_Customer>, ISA_CustomerRepository
    {
        #region Constructors

        /// <summary>
        /// Takes the database and connection from TransactionManager.
        /// </summary>
        public SA_CustomerRepositoryBase()
            : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        {
        }

        /// <summary>
        /// The supplied database and connection go to the base, but writes still use
        /// TransactionManager.Transaction.
        /// </summary>
        public SA_CustomerRepositoryBase(Database dataBase, DbConnection connection)
            : base(dataBase, connection, "Quamelor.DataAccess")
        {
        }

        #endregion

        #region Methods

        #region Get Methods

        public virtual List<SA_Customer> GetAll(params string[] attachedProperties)
        {
            return new List<SA_Customer>(this.GetAllIQ(attachedProperties));
        }

        /// <summary>
        /// The key is composite: both CompanyId and CustomerId, joined with " And ". Example: (1,
        /// 20) builds a condition from GetWhereValue("1") and GetWhereValue("20").
        /// </summary>
        public virtual SA_Customer GetById(int companyId, int customerId, params string[] attachedProperties)
        {
            List<SA_Customer> sA_CustomerList = this.Find("CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And CustomerId = " + SculptureHelpers.GetWhereValue(customerId.ToString()), attachedProperties);
            // Returns the row only when exactly one matches. No match and duplicates both give
            // null.
            if (sA_CustomerList.Count == 1)
            {
                return sA_CustomerList[0];
            }
            else
            {
                return null;
            }
        }

        public List<SA_Customer> GetByCompany(int companyId, params string[] attachedProperties)
        {
            return this.Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        public List<SA_Customer> GetByCustomerSupplierRate(int customerRateId, params string[] attachedProperties)
        {
            // Filters on CustomerRateId only, with no company scope, despite the method's name.
            return this.Find(" CustomerRateId = " + SculptureHelpers.GetWhereValue(customerRateId.ToString()), attachedProperties);
        }

        public List<SA_Customer> GetBySA_SalesArea(int? salesAreaId, int companyId, params string[] attachedProperties)
        {
            // salesAreaId is nullable. With no value, ToString yields an empty string for
            // GetWhereValue, and the result is scoped by CompanyId.
            return this.Find(" SalesAreaId = " + SculptureHelpers.GetWhereValue(salesAreaId.ToString()) + " And " + " CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
        }

        #endregion

        #region Find and FindCount Methods

        public virtual List<SA_Customer> Find(string conditionString, params string[] attachedProperties)
        {
            // Null is replaced with an empty string before FindIQ.
            if (conditionString == null)
                conditionString = string.Empty;
            return new List<SA_Customer>(this.FindIQ(conditionString, attachedProperties));
        }

        public virtual int FindCount(string conditionString)
        {
            if (conditionString == null)
                conditionString = string.Empty;
            return this.FindCountIQ(conditionString);
        }

        #endregion

        #region Save Methods

        public virtual void Insert(SA_Customer sA_Customer, params string[] attachedProperties)
        {
            // EntityState.New stays set on the caller's object after the call.
            sA_Customer.EntityState = EntityState.New;
            this.SaveIQ(sA_Customer, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Insert(List<SA_Customer> sA_CustomerList, params string[] attachedProperties)
        {
            // Marks all items New before one batch SaveIQ call. A null list throws at the foreach.
            foreach (SA_Customer sA_Customer in sA_CustomerList)
            {
                sA_Customer.EntityState = EntityState.New;
            }
            this.SaveIQ(new Collection<SA_Customer>(sA_CustomerList), TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(SA_Customer sA_Customer, params string[] attachedProperties)
        {
            // Marks the caller's object Changed before saving.
            sA_Customer.EntityState = EntityState.Changed;
            this.SaveIQ(sA_Customer, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(List<SA_Customer> sA_CustomerList, params string[] attachedProperties)
        {
            // Every item is marked Changed, then the list is saved in one batch call.
            foreach (SA_Customer sA_Customer in sA_CustomerList)
            {
                sA_Customer.EntityState = EntityState.Changed;
            }
            this.SaveIQ(new Collection<SA_Customer>(sA_CustomerList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion

        #region Delete Methods

        public virtual void Delete(SA_Customer sA_Customer)
        {
            // No EntityState is set and no attachedProperties are taken.
            this.DeleteIQ(sA_Customer, TransactionManager.Transaction);
        }

        public virtual void Delete(List<SA_Customer> sA_CustomerCollection)
        {
            this.DeleteIQ(new Collection<SA_Customer>(sA_CustomerCollection), TransactionManager.Transaction);
        }

        public virtual void Delete(string conditionString)
        {
            this.DeleteIQ(conditionString, TransactionManager.Transaction);
        }

        #endregion

        #region Transaction Methods

        /// <summary>
        /// Any exception from Commit is passed on to the caller.
        /// </summary>
        public virtual void CommitChanges()
        {
            try
            {
                // The bare throw rethrows the original exception with its stack trace unchanged.
                TransactionManager.Transaction.Commit();
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #endregion
    }
}
