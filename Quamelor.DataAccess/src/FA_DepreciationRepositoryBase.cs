/*
 * Reads and writes FA_Depreciation rows through the generic Repository base, keyed by fixed asset,
 * month number and year number. Keyed lookups build And-joined Column = value condition text and
 * pass it through Find to FindIQ. Insert and Update set EntityState and then share SaveIQ, and
 * Delete uses DeleteIQ. All write methods pass TransactionManager.Transaction, which CommitChanges
 * commits after the writes.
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
	/// FA_DepreciationRepositoryBase.
	/// </summary>
	public abstract class FA_DepreciationRepositoryBase : Repository<FA_Depreciation>, IFA_DepreciationRepository
	{
		#region CTOR

		public FA_DepreciationRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{}
		
		/// <summary>
		/// The given database and connection go to the base repository, yet the write methods still
		/// use TransactionManager.Transaction.
		/// </summary>
		public FA_DepreciationRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{}
		#endregion

		#region GetAll...

		public virtual List<FA_Depreciation> GetAll(params string[] attachedProperties)
		{
			return new List<FA_Depreciation> (GetAllIQ(attachedProperties));
		}

		#endregion

		#region GetById...
		/// <summary>
		/// fixedAssetId must not be null, because calling ToString on a null reference throws
		/// NullReferenceException before any query runs; a miss or duplicate rows for the asset,
		/// month and year give null.
		/// </summary>
		public virtual FA_Depreciation GetById (string fixedAssetId, Int32 monthNumber, Int32 yearNumber, params string[] attachedProperties)
		{
			List<FA_Depreciation> fA_DepreciationList = this.Find("FixedAssetId = " + fixedAssetId.ToString().GetWhereValue() + " And MonthNumber = " + monthNumber.ToString().GetWhereValue() + " And YearNumber = " + yearNumber.ToString().GetWhereValue(), attachedProperties);
			if (fA_DepreciationList.Count == 1)
				return fA_DepreciationList[0];
			return null;
		}

		#endregion

		#region GetByFA_FixedAsset
		/// <summary>
		/// Returns every month and year recorded for the asset within the company; the company term
		/// here is not part of GetById's key.
		/// </summary>
		public List<FA_Depreciation> GetByFA_FixedAsset(Int32 companyId, String fixedAssetId, params string[] attachedProperties)
        {
		    return Find(" CompanyId = " + companyId.ToString().GetWhereValue() + " And  FixedAssetId = " + fixedAssetId.ToString().GetWhereValue(), attachedProperties);
        }

		#endregion

		#region Find
		/// <summary>
		/// A null condition becomes an empty string before reaching FindIQ, and the results are
		/// copied into a new List.
		/// </summary>
		public virtual List<FA_Depreciation> Find(string conditionString, params string[] attachedProperties)
		{
			if (conditionString == null)
				conditionString = string.Empty;
		
			return new List<FA_Depreciation> (FindIQ(conditionString, attachedProperties));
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
		public virtual void Insert (FA_Depreciation fA_Depreciation, params string[] attachedProperties)
		{
			fA_Depreciation.EntityState = EntityState.Added;
			SaveIQ(fA_Depreciation, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Each item is marked Added first, then one SaveIQ call receives the list wrapped in a
		/// Collection.
		/// </summary>
		public virtual void Insert (List<FA_Depreciation> fA_DepreciationList, params string[] attachedProperties)
		{
			foreach (FA_Depreciation fA_Depreciation in fA_DepreciationList)
				fA_Depreciation.EntityState = EntityState.Added;
			SaveIQ(new Collection<FA_Depreciation>(fA_DepreciationList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion

		#region Update...

		public virtual void Update (FA_Depreciation fA_Depreciation, params string[] attachedProperties)
		{
			fA_Depreciation.EntityState = EntityState.Modified;
			SaveIQ(fA_Depreciation, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Same as the list Insert, but each item is marked Modified.
		/// </summary>
		public virtual void Update (List<FA_Depreciation> fA_DepreciationList, params string[] attachedProperties)
		{
			foreach (FA_Depreciation fA_Depreciation in fA_DepreciationList)
				fA_Depreciation.EntityState = EntityState.Modified;
			SaveIQ(new Collection<FA_Depreciation>(fA_DepreciationList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion

		#region Delete (Methods)

		public virtual void Delete(FA_Depreciation fA_Depreciation)
		{
			DeleteIQ(fA_Depreciation, TransactionManager.Transaction);
		}

		public virtual void Delete(List<FA_Depreciation> fA_DepreciationCollection)
		{
			DeleteIQ(new Collection<FA_Depreciation>(fA_DepreciationCollection), TransactionManager.Transaction);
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
        /// Any exception from Commit is passed on to the caller, so the caller is told when the
        /// changes were not stored.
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
