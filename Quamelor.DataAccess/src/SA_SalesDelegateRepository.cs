using System;
using System.Data;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Data.Common;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// This class is the base class for any <see cref="SA_SalesDelegateRepository"/> implementation. It exposes public 
    /// methods that will perform default operations on any <see cref="SA_SalesDelegate"/> object.
    /// </summary>
    public abstract class SA_SalesDelegateRepositoryBase:Dawliasoft.Sculpture.DAAB.Repository.Repository<Quamelor.Entities.SA_SalesDelegate>, Quamelor.DataAccess.ISA_SalesDelegateRepository
    {
        #region Constructors
        /// <summary>
        /// Creates a new <see cref="SA_SalesDelegateRepository"/> instance.
        /// </summary>
		public SA_SalesDelegateRepositoryBase() 
			: base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
        {
        }
		
		/// <summary>
        /// Creates a new <see cref="SA_SalesDelegateRepository"/> instance.
        /// </summary>
        /// <param name="dataBase">The DAAB <see cref="Database"/> object.</param>
        /// <param name="connection">The DAAB wrapper <see cref="DbConnection"/> object.</param>
        public SA_SalesDelegateRepositoryBase(Database dataBase, DbConnection connection) 
            : base(dataBase, connection, "Quamelor.DataAccess")
        {
		}
		#endregion
        
        #region Public Methods
        /// <summary>
        /// Retrieves an <see cref="SA_SalesDelegate"/> collection of <see cref="SA_SalesDelegate"/> objects.
        /// </summary>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be populated and 
        /// attached to the entities.</param>
        /// <returns>An <see cref="SA_SalesDelegate"/> collection of <see cref="SA_SalesDelegate"/> objects.</returns>
        public virtual List<SA_SalesDelegate> GetAll(params string[] attachedProperties)
        {
            // Wraps the base result in a new List to match the interface's return type.
            return new List<SA_SalesDelegate>(base.GetAllIQ(attachedProperties));
        }

        /// <summary>
        /// Retrieves an <see cref="SA_SalesDelegate"/> object that corresponds to the specified primary key.
        /// </summary>
        /// <param name="salesDelegateId">Sales Delegate Id (PK)<br></br>
        /// <i>salesDelegateId is <see cref="System.Int32"/>.</i></param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be populated and 
        /// attached to the entity.</param>
        /// <returns>A <see cref="SA_SalesDelegate"/> object that corresponds to the specified primary key.</returns>
        public virtual SA_SalesDelegate GetById(int salesDelegateId, params string[] attachedProperties)
        {
            // The sales delegate id alone identifies a row. The value passes through
            // SculptureHelpers.GetWhereValue before it is added to the condition.
            List<SA_SalesDelegate> sA_SalesDelegates = this.Find("SalesDelegateId = " +SculptureHelpers.GetWhereValue(salesDelegateId.ToString()),attachedProperties);
            // Exactly one match returns the row. Otherwise the result is null.
            if (sA_SalesDelegates.Count == 1)
                return sA_SalesDelegates[0];
            else
                return null;
        }


        /// <summary>
        /// Retrieves a <see cref="List{SA_SalesDelegate}"/> collection of <see cref="SA_SalesDelegate"/> objects based on CompanyId and EmployeeID.
        /// </summary>
		/// <param name="employeeId">Employee ID (FK)<br></br>
        /// <i>employeeId is <see cref="System.String"/>.</i></param>
		/// <param name="companyId">Company Id (FK)<br></br>
        /// <i>companyId is <see cref="System.Int32"/>.</i></param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be populated and 
        /// attached to the entity.</param>
        /// <returns>An <see cref="SA_SalesDelegate"/> collection of <see cref="SA_SalesDelegate"/> objects.</returns>
        public List<SA_SalesDelegate> GetByHR_Employee(int companyId, string employeeId, params string[] attachedProperties)
        {
            // Note the parameter order: company comes first, then employee. employeeId must not be
            // null, because ToString() is called on it.
            return Find(" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And  EmployeeId = " + SculptureHelpers.GetWhereValue(employeeId.ToString()), attachedProperties);
        }

        /// <summary>
        /// Retrieves an <see cref="SA_SalesDelegate"/> collection of <see cref="SA_SalesDelegate"/> objects by the specified conditions.
        /// </summary>
        /// <param name="conditionString">The condition string used to match and retrieve persistent objects. Conditions should
        /// be specified like SQL conditions without the WHERE keyword.<br></br><br></br>For example : <br></br>
        /// <code>GetByCondition ("CountryName = 'Syrian Arab Republic'")</code></p>
        /// <p>Will retrieve all countries whose names match the 'Syrian Arab Republic' string.</p>
        /// 
        /// Multiple conditions may be used by using the keyword 'and' between the conditions.<br></br><br></br>For example : <br></br>
        /// <code>GetByCondition ("CountryName = 'United States' and CountryID = 'US'")</code></p><br></br></param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be populated and 
        /// attached to the entity.</param>
        /// <returns>An <see cref="SA_SalesDelegate"/> collection of <see cref="SA_SalesDelegate"/> objects that match the specified criteria.</returns>
        public virtual List<SA_SalesDelegate> Find(string conditionString, params string[] attachedProperties)
        {
            // Null becomes an empty string so the base never receives null. Whatever the base does
            // with an empty condition then applies.
            if (conditionString == null)
				conditionString = string.Empty;

            // The condition is used verbatim, so callers must quote their own values.
            return new List<SA_SalesDelegate>(base.FindIQ(conditionString, attachedProperties));
        }


        /// <summary>
        /// Retrieves the number of <see cref="SA_SalesDelegate"/> objects that correspond to a specified condition.
        /// </summary>
        /// <param name="conditionString">The condition string used to match and retrieve persistent objects. Conditions should
        /// be specified like SQL conditions without the WHERE keyword.<br></br><br></br>For example : <br></br>
        /// <code>FindCount ("CountryName = 'Syrian Arab Republic'")</code></p>
        /// <p>Will retrieve all countries whose names match the 'Syrian Arab Republic' string.</p>
        /// 
        /// Multiple conditions may be used by using the keyword 'and' between the conditions.<br></br><br></br>For example : <br></br>
        /// <code>FindCount ("CountryName = 'United States' and CountryID = 'US'")</code></p><br></br></param>
        /// <returns>The number of <see cref="SA_SalesDelegate"/> objects that match the specified criteria.</returns>
        public virtual int FindCount(string conditionString)
        {
            // Uses the same null handling as Find, so counts match fetches for the same input.
            if (conditionString == null)
				conditionString = string.Empty;

            // Counts in the base query without loading entities.
            return base.FindCountIQ(conditionString);
        }

        #region Save Methods

        /// <summary>
        /// Persists a newly created <see cref="SA_SalesDelegate"/> instance.
        /// </summary>
        /// <param name="sA_SalesDelegate">The <see cref="SA_SalesDelegate"/> instance to be persisted.</param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be saved and 
        /// attached to the entity.</param>
        public virtual void Insert(SA_SalesDelegate sA_SalesDelegate, params string[] attachedProperties)
        {            
			// Added tells SaveIQ to insert. This overwrites any existing state on the entity.
			sA_SalesDelegate.EntityState = EntityState.Added;
			// The save joins the shared transaction and is not durable until commit.
			base.SaveIQ(sA_SalesDelegate, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Persists an <see cref="SA_SalesDelegate"/> collection of newly created <see cref="SA_SalesDelegate"/> instances.
        /// </summary>
        /// <param name="sA_SalesDelegateList">The <see cref="SA_SalesDelegate"/> collection of <see cref="SA_SalesDelegate"/> instances to be persisted.</param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be saved and 
        /// attached to the entperovoders.</param>
        public virtual void Insert(List<SA_SalesDelegate> sA_SalesDelegateList, params string[] attachedProperties)
        {            
            foreach (SA_SalesDelegate sA_SalesDelegate in sA_SalesDelegateList)
            {
                // Each item becomes Added, even if it is already stored. The list must not be
                // null.
                sA_SalesDelegate.EntityState = EntityState.Added;
            }
			// Wraps the list without copying it and saves the whole batch in one call.
			base.SaveIQ(new Collection<SA_SalesDelegate>(sA_SalesDelegateList), TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Persists the specified <see cref="SA_SalesDelegate"/> instance.
        /// </summary>
        /// <param name="sA_SalesDelegate">The <see cref="SA_SalesDelegate"/> instance to be persisted.</param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be saved and 
        /// attached to the entperovoders.</param>
        public virtual void Update(SA_SalesDelegate sA_SalesDelegate, params string[] attachedProperties)
        {            
            // Modified makes SaveIQ update the existing row.
            sA_SalesDelegate.EntityState = EntityState.Modified;
            base.SaveIQ(sA_SalesDelegate, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Persists an <see cref="SA_SalesDelegate"/> collection of <see cref="SA_SalesDelegate"/> instances to be persisted.
        /// </summary>
        /// <param name="sA_SalesDelegateList">The <see cref="SA_SalesDelegate"/> collection of <see cref="SA_SalesDelegate"/> instances to be persisted.</param>
        /// <param name="attachedProperties">An Array of Custom Properties that needs to be saved and 
        /// attached to the entperovoders.</param>
        public virtual void Update(List<SA_SalesDelegate> sA_SalesDelegateList, params string[] attachedProperties)
        {
            foreach (SA_SalesDelegate sA_SalesDelegate in sA_SalesDelegateList)
            {
                // Marks each item Modified before the batch save.
                sA_SalesDelegate.EntityState = EntityState.Modified;
            }
            // Saves the batch on the shared transaction.
            base.SaveIQ(new Collection<SA_SalesDelegate>(sA_SalesDelegateList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion
		
		
		#region Delete Methods

        /// <summary>
        /// Deletes a persistent object from a persistent storage.
        /// </summary>
        /// <param name="sA_SalesDelegate">The <see cref="SA_SalesDelegate"/> instance to be deleted.</param>
        public virtual void Delete(SA_SalesDelegate sA_SalesDelegate)
        {
            // The delete takes effect only when the shared transaction commits.
            base.DeleteIQ(sA_SalesDelegate, TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes a collection of persistent objects from a persistent storage.
        /// </summary>
        /// <param name="sA_SalesDelegateCollection">The of <see cref="SA_SalesDelegate"/> instances to be deleted.</param>
        public virtual void Delete(List<SA_SalesDelegate> sA_SalesDelegateCollection)
        {
            // Deletes every item in the wrapped list in one call on the shared transaction.
            base.DeleteIQ(new Collection<SA_SalesDelegate>(sA_SalesDelegateCollection), TransactionManager.Transaction);
        }

        /// <summary>
        /// Deletes a collection of persistent objects that correspond to the specified condition.
        /// </summary>
        /// <param name="conditionString">Condition string (Without the WHERE keyword) that specifies which rows to delete. 
        /// Can't be null.</param>
        public virtual void Delete(string conditionString)
        {
            // The condition is passed on as given, including null.
            base.DeleteIQ(conditionString, TransactionManager.Transaction);
        }
        #endregion

        #region CommitChanges Method
        /// <summary>
        /// Commits Pending Changes (if any) to the Database
        /// </summary>
        /// <remarks>This method is used only when Transactional is turned on. If Transaction is turned off,
        /// then this method won't have any effect</remarks>
        public virtual void CommitChanges()
        {
            try
            {
                // Commits the shared transaction, including pending work from every repository
                // that used TransactionManager.Transaction.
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

    /// <summary>
    /// This class represents the default repository for SQL Server
    /// </summary>
    public class SA_SalesDelegateRepository:SA_SalesDelegateRepositoryBase
    {
		#region Constructors
        /// <summary>
        /// Creates a new <see cref="SA_SalesDelegateRepository"/> instance.
        /// </summary>
        public SA_SalesDelegateRepository()
        {
        }

		/// <summary>
        /// Creates a new <see cref="SA_SalesDelegateRepository"/> instance.
        /// </summary>
        /// <param name="dataBase">The DAAB <see cref="Database"/> object.</param>
        /// <param name="connection">The DAAB wrapper <see cref="DbConnection"/> object.</param>
        public SA_SalesDelegateRepository(Database dataBase, DbConnection connection) 
            : base(dataBase, connection)
        {
		}
		#endregion
		
    }
}
