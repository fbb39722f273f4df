/*
 * Reads and writes Entry rows through the generic Repository base, with EntryId as the single key.
 * Lookups by company, document type or entry type build one Column = value term and send it
 * through Find to FindIQ. Insert and Update mark EntityState and share SaveIQ, and Delete uses
 * DeleteIQ. All write methods pass TransactionManager.Transaction, which CommitChanges commits
 * once the writes are done.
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
	/// EntryRepositoryBase.
	/// </summary>
	public abstract class EntryRepositoryBase : Repository<Entry>, IEntryRepository
	{
		#region CTOR

		public EntryRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{}
		
		/// <summary>
		/// The given database and connection go to the base repository, yet the write methods still
		/// use TransactionManager.Transaction.
		/// </summary>
		public EntryRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{}
		#endregion

		#region GetAll...

		public virtual List<Entry> GetAll(params string[] attachedProperties)
		{
			return new List<Entry> (GetAllIQ(attachedProperties));
		}

		#endregion

		#region GetById...
		/// <summary>
		/// Looks up by EntryId alone; any match count other than one, zero included, gives null.
		/// </summary>
		public virtual Entry GetById (Int32 entryId, params string[] attachedProperties)
		{
			List<Entry> entryList = this.Find("EntryId = " + entryId.ToString().GetWhereValue(), attachedProperties);
			if (entryList.Count == 1)
				return entryList[0];
			return null;
		}

		#endregion

		#region GetByCompany
		public List<Entry> GetByCompany(Int32 companyId, params string[] attachedProperties)
        {
		    return Find(" CompanyId = " + companyId.ToString().GetWhereValue(), attachedProperties);
        }

		#endregion

		#region GetByDocumentType
		/// <summary>
		/// Filters on this single column with no company term, so matching entries of every company
		/// are returned.
		/// </summary>
		public List<Entry> GetByDocumentType(Nullable<Int32> documentTypeId, params string[] attachedProperties)
        {
		    return Find(" DocumentTypeId = " + documentTypeId.ToString().GetWhereValue(), attachedProperties);
        }

		#endregion

		#region GetByEntryType
		/// <summary>
		/// As with GetByDocumentType, no company term is added, so matches span all companies.
		/// </summary>
		public List<Entry> GetByEntryType(Int32 entryTypeId, params string[] attachedProperties)
        {
		    return Find(" EntryTypeId = " + entryTypeId.ToString().GetWhereValue(), attachedProperties);
        }

		#endregion

		#region Find
		/// <summary>
		/// A null condition becomes an empty string before reaching FindIQ, and the results are
		/// copied into a new List.
		/// </summary>
		public virtual List<Entry> Find(string conditionString, params string[] attachedProperties)
		{
			if (conditionString == null)
				conditionString = string.Empty;
		
			return new List<Entry> (FindIQ(conditionString, attachedProperties));
		}

		public virtual Int32 FindCount(string conditionString)
		{
			if (conditionString == null)
				conditionString = string.Empty;
		
			return this.FindCountIQ(conditionString);
		}
		#endregion

		#region Insert...

		public virtual void Insert (Entry entry, params string[] attachedProperties)
		{
			entry.EntityState = EntityState.Added;
			SaveIQ(entry, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Each item is marked Added first, then one SaveIQ call receives the list wrapped in a
		/// Collection.
		/// </summary>
		public virtual void Insert (List<Entry> entryList, params string[] attachedProperties)
		{
			foreach (Entry entry in entryList)
				entry.EntityState = EntityState.Added;
			SaveIQ(new Collection<Entry>(entryList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion

		#region Update...

		public virtual void Update (Entry entry, params string[] attachedProperties)
		{
			entry.EntityState = EntityState.Modified;
			SaveIQ(entry, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// Same as the list Insert, but each item is marked Modified.
		/// </summary>
		public virtual void Update (List<Entry> entryList, params string[] attachedProperties)
		{
			foreach (Entry entry in entryList)
				entry.EntityState = EntityState.Modified;
			SaveIQ(new Collection<Entry>(entryList), TransactionManager.Transaction, attachedProperties);
		}
		#endregion

		#region Delete (Methods)

		public virtual void Delete(Entry entry)
		{
			DeleteIQ(entry, TransactionManager.Transaction);
		}

		public virtual void Delete(List<Entry> entryCollection)
		{
			DeleteIQ(new Collection<Entry>(entryCollection), TransactionManager.Transaction);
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
        /// Commit failures are rethrown to the caller.
        /// </summary>
        public virtual void CommitChanges()
        {
        	try
            {
                // Commits the TransactionManager.Transaction that the write methods pass.
                TransactionManager.Transaction.Commit();
            }
            catch { throw; }
        }
	}
}
