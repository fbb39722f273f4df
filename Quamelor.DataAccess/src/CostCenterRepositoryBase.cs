/*
 * Reads and writes CostCenter rows through the generic Repository base, keyed by company and cost
 * center. Keyed lookups build And-joined Column = value condition text and pass it through Find to
 * FindIQ. Insert and Update set EntityState and then share SaveIQ, and Delete uses DeleteIQ. All
 * write methods pass TransactionManager.Transaction, which CommitChanges commits afterwards.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

using Microsoft.Practices.EnterpriseLibrary;
using Microsoft.Practices.EnterpriseLibrary.Data;

using Quamelor.Entities;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// CostCenterRepositoryBase.
	/// </summary>
	public abstract class CostCenterRepositoryBase : Repository<CostCenter>, ICostCenterRepository
	{
		#region CTOR

		public CostCenterRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{}
		
		/// <summary>
		/// The given database and connection go to the base repository, yet the write methods still
		/// use TransactionManager.Transaction.
		/// </summary>
		public CostCenterRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{}
		#endregion

		#region GetAll...

		public virtual List<CostCenter> GetAll(params string[] attachedProperties)
		{
			return new List<CostCenter> (GetAllIQ(attachedProperties));
		}

		#endregion

		#region GetById...
		/// <summary>
		/// A record is returned only when company and cost center match exactly one row; zero
		/// matches or duplicates both give null.
		/// </summary>
		public virtual CostCenter GetById (Int32 companyId, Int32 costCenterId, params string[] attachedProperties)
		{
			List<CostCenter> costCenterList = this.Find("CompanyId = " + companyId.ToString().GetWhereValue() + " And CostCenterId = " + costCenterId.ToString().GetWhereValue(), attachedProperties);
			if (costCenterList.Count == 1)
				return costCenterList[0];
			return null;
		}

		#endregion

		#region GetByCompany
		/// <summary>
		/// Returns the company's cost centers whatever their ParentCostCenterId, top-level and
		/// nested alike.
		/// </summary>
		public List<CostCenter> GetByCompany(Int32 companyId, params string[] attachedProperties)
        {
		    return Find(" CompanyId = " + companyId.ToString().GetWhereValue(), attachedProperties);
        }

		#endregion

		#region GetByParentCostCenter
		/// <summary>
		/// A null parentCostCenterId is tested with IS NULL, so top-level cost centers are returned.
		/// </summary>
		public List<CostCenter> GetByParentCostCenter(Int32 companyId, Nullable<Int32> parentCostCenterId, params string[] attachedProperties)
        {
		    // Example: companyId 4 with parentCostCenterId 7 adds an equality term for 7, while a
		    // null parent switches the second term to IS NULL, because an equality test against
		    // NULL matches no row in SQL.
		    return Find(" CompanyId = " + companyId.ToString().GetWhereValue() + (parentCostCenterId == null ? " And  ParentCostCenterId IS NULL" : " And  ParentCostCenterId = " + parentCostCenterId.ToString().GetWhereValue()), attachedProperties);
        }

		#endregion

		#region Find
		/// <summary>
		/// A null condition becomes an empty string before reaching FindIQ, and the results are
		/// copied into a new List.
		/// </summary>
		public virtual List<CostCenter> Find(string conditionString, params string[] attachedProperties)
		{
			if (conditionString == null)
				conditionString = string.Empty;
		
			return new List<CostCenter> (FindIQ(conditionString, attachedProperties));
		}

		public virtual Int32 FindCount(string conditionString)
		{
			if (conditionString == null)
				conditionString = string.Empty;
		
			return this.FindCountIQ(conditionString);
		}
		#endregion

		#region Insert...

		/// <summary>
		/// SaveIQ is shared with Update; the EntityState set just before it is what tells the two
		/// calls apart.
		/// </summary>
		public virtual void Insert (CostCenter costCenter, params string[] attachedProperties)
		{
			costCenter.EntityState = EntityState.Added;
			SaveIQ(costCenter, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Each item is marked Added first, then one SaveIQ call receives the list wrapped in a
		/// Collection.
		/// </summary>
		public virtual void Insert (List<CostCenter> costCenterList, params string[] attachedProperties)
		{
			foreach (CostCenter costCenter in costCenterList)
				costCenter.EntityState = EntityState.Added;
			SaveIQ(new Collection<CostCenter>(costCenterList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion

		#region Update...

		public virtual void Update (CostCenter costCenter, params string[] attachedProperties)
		{
			costCenter.EntityState = EntityState.Modified;
			SaveIQ(costCenter, TransactionManager.Transaction, attachedProperties);
		}

		public virtual void Update (List<CostCenter> costCenterList, params string[] attachedProperties)
		{
			foreach (CostCenter costCenter in costCenterList)
				costCenter.EntityState = EntityState.Modified;
			SaveIQ(new Collection<CostCenter>(costCenterList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion

		#region Delete (Methods)

		public virtual void Delete(CostCenter costCenter)
		{
			DeleteIQ(costCenter, TransactionManager.Transaction);
		}

		public virtual void Delete(List<CostCenter> costCenterCollection)
		{
			DeleteIQ(new Collection<CostCenter>(costCenterCollection), TransactionManager.Transaction);
		}

        /// <summary>
        /// Takes condition text in the same form Find uses and hands it to DeleteIQ with the shared
        /// transaction.
        /// </summary>
        public virtual void Delete(string conditionString)
        {
        	DeleteIQ(conditionString, TransactionManager.Transaction);
        }
		#endregion

        /// <summary>
        /// Exceptions from Commit are passed on to the caller, so callers can tell whether the
        /// commit succeeded.
        /// </summary>
        public virtual void CommitChanges()
        {
        	try
            {
                // Commits the TransactionManager.Transaction that every write method here passes.
                TransactionManager.Transaction.Commit();
            }
            catch { throw; }
        }
	}
}
