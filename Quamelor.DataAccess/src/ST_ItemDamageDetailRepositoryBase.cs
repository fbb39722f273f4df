/*
 * Typed data access for ST_ItemDamageDetail rows on top of Repository<ST_ItemDamageDetail>.
 * Lookups join column = value pairs into a condition string for Find, which forwards it to FindIQ.
 * Writes set EntityState and call SaveIQ or DeleteIQ with TransactionManager.Transaction, and
 * CommitChanges commits that transaction. Unlike the employee and purchase-delegate repositories,
 * a row is keyed by ItemDamageDetailId alone, with no CompanyId part.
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
	public abstract class ST_ItemDamageDetailRepositoryBase : Repository<ST_ItemDamageDetail>, IST_ItemDamageDetailRepository
	{

		/// <summary>
		/// Without arguments, the database and connection come from TransactionManager.
		/// </summary>
		public ST_ItemDamageDetailRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}

		/// <summary>
		/// Uses a caller-supplied database and connection, but the writes still pass
		/// TransactionManager.Transaction.
		/// </summary>
		public ST_ItemDamageDetailRepositoryBase (Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{
		}

		#region *Get Functions

		public virtual List<ST_ItemDamageDetail> GetAll(params string[] attachedProperties)
		{
			return new List<ST_ItemDamageDetail>(base.GetAllIQ(attachedProperties));
		} 
		
		/// <summary>
		/// Uses a single-column key. The row is returned only when exactly one matches; otherwise
		/// the result is null.
		/// </summary>
		public virtual ST_ItemDamageDetail GetById(int itemDamageDetailId, params string[] attachedProperties)
		{
			List<ST_ItemDamageDetail> collection = Find("ItemDamageDetailId = " + SculptureHelpers.GetWhereValue(itemDamageDetailId.ToString()), attachedProperties);
			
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
		/// Filters on CompanyId and ItemId together, joined with "And".
		/// </summary>
		public List<ST_ItemDamageDetail> GetByST_Item(int companyId, int itemId,params string[] attachedProperties)
		{
			return Find(" CompanyId = "+SculptureHelpers.GetWhereValue(companyId.ToString())+" And  ItemId = "+SculptureHelpers.GetWhereValue(itemId.ToString()),attachedProperties);
		}		
		/// <summary>
		/// Matches by ItemDamageId alone, with no CompanyId term. Example: GetByST_ItemDamage(12)
		/// sends " ItemDamageId = " followed by GetWhereValue("12") to Find.
		/// </summary>
		public List<ST_ItemDamageDetail> GetByST_ItemDamage(int itemDamageId,params string[] attachedProperties)
		{
			return Find(" ItemDamageId = "+SculptureHelpers.GetWhereValue(itemDamageId.ToString()),attachedProperties);
		}		
		/// <summary>
		/// Matches by UnitId alone, so rows from any company and any item that use that unit come
		/// back.
		/// </summary>
		public List<ST_ItemDamageDetail> GetByST_ItemUnit(int unitId,params string[] attachedProperties)
		{
			return Find(" UnitId = "+SculptureHelpers.GetWhereValue(unitId.ToString()),attachedProperties);
		}		
	
        #endregion

        #region *Find Functions
        
		/// <summary>
		/// A null condition becomes string.Empty before FindIQ, and the result is copied into a new
		/// List.
		/// </summary>
		public virtual List<ST_ItemDamageDetail> Find(string conditionString, params string[] attachedProperties)
		{
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			return new List<ST_ItemDamageDetail>(base.FindIQ(conditionString, attachedProperties));
		}
		
		/// <summary>
		/// Counts through FindCountIQ after the same null-to-empty step as Find.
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
        /// Sets EntityState to Added, then saves in the shared transaction. A null argument, or one
        /// that is not an EntityBase, throws NullReferenceException at the assignment.
        /// </summary>
        public virtual void Insert(ST_ItemDamageDetail sT_ItemDamageDetail, params string[] attachedProperties)
        {
			(sT_ItemDamageDetail as EntityBase).EntityState = EntityState.Added;
            base.SaveIQ(sT_ItemDamageDetail, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Tags all items before the single SaveIQ call. An empty list still reaches SaveIQ, while
        /// a null list throws in the foreach.
        /// </summary>
        public virtual void Insert(List<ST_ItemDamageDetail> sT_ItemDamageDetailList, params string[] attachedProperties)
        {
			foreach (ST_ItemDamageDetail sT_ItemDamageDetail in sT_ItemDamageDetailList)
			{
				(sT_ItemDamageDetail as EntityBase).EntityState = EntityState.Added;
			}
            base.SaveIQ(new Collection<ST_ItemDamageDetail>(sT_ItemDamageDetailList), TransactionManager.Transaction, attachedProperties);
        }
        
        #endregion

        #region *Update Functions
        
        /// <summary>
        /// Same path as Insert, with EntityState.Changed.
        /// </summary>
        public virtual void Update(ST_ItemDamageDetail sT_ItemDamageDetail, params string[] attachedProperties)
        {
			(sT_ItemDamageDetail as EntityBase).EntityState = EntityState.Changed;
            base.SaveIQ(sT_ItemDamageDetail, TransactionManager.Transaction, attachedProperties);
        }

        public virtual void Update(List<ST_ItemDamageDetail> sT_ItemDamageDetailList, params string[] attachedProperties)
        {
			foreach (ST_ItemDamageDetail sT_ItemDamageDetail in sT_ItemDamageDetailList)
			{
				(sT_ItemDamageDetail as EntityBase).EntityState = EntityState.Changed;
			}
            base.SaveIQ(new Collection<ST_ItemDamageDetail>(sT_ItemDamageDetailList), TransactionManager.Transaction, attachedProperties);
        }

        #endregion

        #region *Delete Functions
        
        /// <summary>
        /// Deletes set no EntityState and take no attachedProperties; they pass the entity and the
        /// shared transaction to DeleteIQ.
        /// </summary>
        public virtual void Delete(ST_ItemDamageDetail sT_ItemDamageDetail)
        {
            base.DeleteIQ(sT_ItemDamageDetail, TransactionManager.Transaction);
        }

        public virtual void Delete(List<ST_ItemDamageDetail> sT_ItemDamageDetailCollection)
        {
		    base.DeleteIQ(new Collection<ST_ItemDamageDetail>(sT_ItemDamageDetailCollection), TransactionManager.Transaction);
        }

        /// <summary>
        /// The condition reaches DeleteIQ as given, with no null-to-empty step.
        /// </summary>
        public virtual void Delete(string conditionString)
        {
            base.DeleteIQ(conditionString, TransactionManager.Transaction);
        }

		public virtual void CommitChanges()
        {
            try
            {
                // Commit failures are passed on to the caller.
                TransactionManager.Transaction.Commit();
            }
            catch
            {
                // A bare throw; rethrows the exception with its original stack trace.
                throw;
            }
        }
        #endregion
	}
}
