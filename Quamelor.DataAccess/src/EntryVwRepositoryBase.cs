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
	/// EntryVwRepositoryBase.
	/// </summary>
	public abstract class EntryVwRepositoryBase : Repository<EntryVw>, IEntryVwRepository
	{
		#region CTOR

		/// <summary>
		/// The parameterless constructor uses the shared TransactionManager database and
		/// connection, so the view is read in the same transaction as other repositories.
		/// </summary>
		public EntryVwRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{}
		
		public EntryVwRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{}
		#endregion

		#region GetAll...

		public virtual List<EntryVw> GetAll(params string[] attachedProperties)
		{
			return new List<EntryVw> (GetAllIQ(attachedProperties));
		}

		#endregion

		#region Find
		/// <summary>
		/// A null condition becomes an empty string before FindIQ is called.
		/// </summary>
		public virtual List<EntryVw> Find(string conditionString, params string[] attachedProperties)
		{
			if (conditionString == null)
				conditionString = string.Empty;
		
			return new List<EntryVw> (FindIQ(conditionString, attachedProperties));
		}

		public virtual Int32 FindCount(string conditionString)
		{
			if (conditionString == null)
				conditionString = string.Empty;
		
			return this.FindCountIQ(conditionString);
		}
		#endregion

        /// <summary>
        /// Commit failures are passed on to the caller.
        /// </summary>
        public virtual void CommitChanges()
        {
            TransactionManager.Transaction.Commit();
        }
	}
}
