/*
 * Concrete PU_SupplierNotice repository whose lookups, saves and deletes all come from
 * PU_SupplierNoticeRepositoryBase; this class only picks the database and connection.
 */
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// PU_SupplierNoticeRepository
	/// </summary>	
	public class PU_SupplierNoticeRepository : PU_SupplierNoticeRepositoryBase
	{
        #region Constructors

        /// <summary>
        /// Uses the database and connection held by TransactionManager.
        /// </summary>
        public PU_SupplierNoticeRepository() { }
        /// <summary>
        /// Binds to the given database and connection, though saves and deletes still run in
        /// TransactionManager.Transaction.
        /// </summary>
        public PU_SupplierNoticeRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) { }

        #endregion
	}
}
