/*
 * Provides typed reads and writes for PU_PurchaseDelegate rows over
 * Repository<PU_PurchaseDelegate>. Lookups build condition strings, with each value passed through
 * SculptureHelpers.GetWhereValue, and send them through Find to FindIQ. Insert and Update set
 * EntityState to Added or Changed before calling SaveIQ. Every write, deletes included, runs in
 * TransactionManager.Transaction, which CommitChanges commits.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.DataAccess;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// A base repository that incorporates CRUD plus some common "gets"
	/// </summary>
	public abstract class PU_PurchaseDelegateRepositoryBase : Repository<PU_PurchaseDelegate>, IPU_PurchaseDelegateRepository
	{

		/// <summary>
		/// Without arguments, the database and connection come from TransactionManager.
		/// </summary>
		public PU_PurchaseDelegateRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}

		/// <summary>
		/// Uses an explicit database and connection, but the writes below still use
		/// TransactionManager.Transaction.
		/// </summary>
		public PU_PurchaseDelegateRepositoryBase (Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{
		}

		#region *Get Functions

		public virtual List<PU_PurchaseDelegate> GetAll(params string[] attachedProperties)
		{
			return new List<PU_PurchaseDelegate>(base.GetAllIQ(attachedProperties));
		} 
		
		/// <summary>
		/// The key is PurchaseDelegateId plus CompanyId. The row is returned only on a single
		/// match, so zero matches and two or more matches both give null.
		/// </summary>
		public virtual PU_PurchaseDelegate GetById(int purchaseDelegateId, int companyId, params string[] attachedProperties)
		{
			List<PU_PurchaseDelegate> collection = Find("PurchaseDelegateId = " + SculptureHelpers.GetWhereValue(purchaseDelegateId.ToString()) + " And CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()), attachedProperties);
			
			if (collection.Count == 1)
			{
			    return collection[0];
			}
			else
			{
			    return null;
			}		
	} 
		/// <summary>
		/// Lists the rows linked to one EmployeeId within one company. A null employeeId throws at
		/// ToString before Find runs.
		/// </summary>
		public List<PU_PurchaseDelegate> GetByHR_Employee(int companyId, string employeeId,params string[] attachedProperties)
		{
			return Find(" CompanyId = "+SculptureHelpers.GetWhereValue(companyId.ToString())+" And  EmployeeId = "+SculptureHelpers.GetWhereValue(employeeId.ToString()),attachedProperties);
		}		
	
        #endregion

        #region *Find Functions
        
		/// <summary>
		/// Replaces a null condition with string.Empty so FindIQ never receives null, then copies
		/// the base result into a new List.
		/// </summary>
		public virtual List<PU_PurchaseDelegate> Find(string conditionString, params string[] attachedProperties)
		{
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			return new List<PU_PurchaseDelegate>(base.FindIQ(conditionString, attachedProperties));
		}
		
		/// <summary>
		/// Counts through FindCountIQ after the same null-to-empty step.
		/// </summary>
		public virtual int FindCount(string conditionString)
		{
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			return base.FindCountIQ(conditionString);
		}
		
		#endregion

        #region *Add Functions
        
        /// <summary>
        /// A null argument, or one that is not an EntityBase, makes this assignment throw
        /// NullReferenceException before anything is saved.
        /// </summary>
        public virtual void Insert(PU_PurchaseDelegate pU_PurchaseDelegate, params string[] attachedProperties)
        {
			(pU_PurchaseDelegate as EntityBase).EntityState = EntityState.Added;
            base.SaveIQ(pU_PurchaseDelegate, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Every item is tagged before the single SaveIQ call, so a null item stops the loop before
        /// any save happens.
        /// </summary>
        public virtual void Insert(List<PU_PurchaseDelegate> pU_PurchaseDelegateList, params string[] attachedProperties)
        {
			foreach (PU_PurchaseDelegate pU_PurchaseDelegate in pU_PurchaseDelegateList)
			{
				(pU_PurchaseDelegate as EntityBase).EntityState = EntityState.Added;
			}
            base.SaveIQ(new Collection<PU_PurchaseDelegate>(pU_PurchaseDelegateList), TransactionManager.Transaction, attachedProperties);
        }
        
        #endregion

        #region *Update Functions
        
        /// <summary>
        /// Same flow as Insert, but with EntityState.Changed.
        /// </summary>
        public virtual void Update(PU_PurchaseDelegate pU_PurchaseDelegate, params string[] attachedProperties)
        {
			(pU_PurchaseDelegate as EntityBase).EntityState = EntityState.Changed;
            base.SaveIQ(pU_PurchaseDelegate, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(List<PU_PurchaseDelegate> pU_PurchaseDelegateList, params string[] attachedProperties)
        {
			foreach (PU_PurchaseDelegate pU_PurchaseDelegate in pU_PurchaseDelegateList)
			{
				(pU_PurchaseDelegate as EntityBase).EntityState = EntityState.Changed;
			}
            base.SaveIQ(new Collection<PU_PurchaseDelegate>(pU_PurchaseDelegateList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion

        #region *Delete Functions
        
        public virtual void Delete(PU_PurchaseDelegate pU_PurchaseDelegate)
        {
            base.DeleteIQ(pU_PurchaseDelegate, TransactionManager.Transaction);
        }

        public virtual void Delete(List<PU_PurchaseDelegate> pU_PurchaseDelegateCollection)
        {
		    base.DeleteIQ(new Collection<PU_PurchaseDelegate>(pU_PurchaseDelegateCollection), TransactionManager.Transaction);
        }

        /// <summary>
        /// The condition is passed to DeleteIQ unchanged, without the null handling that Find
        /// applies.
        /// </summary>
        public virtual void Delete(string conditionString)
        {
            base.DeleteIQ(conditionString, TransactionManager.Transaction);
        }

		public virtual void CommitChanges()
        {
            try
            {
                // Any exception from Commit is passed on to the caller.
                TransactionManager.Transaction.Commit();
            }
            catch
            {
                // A bare throw; keeps the original stack trace.
                throw;
            }
        }
        #endregion
	}
}
