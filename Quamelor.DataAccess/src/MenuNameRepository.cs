/*
 * Concrete MenuName repository whose lookups, saves and deletes all come from
 * MenuNameRepositoryBase; this class only picks the database and connection.
 */
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// MenuNameRepository
	/// </summary>	
	public class MenuNameRepository : MenuNameRepositoryBase
	{
        #region Constructors

        /// <summary>
        /// Uses the database and connection held by TransactionManager.
        /// </summary>
        public MenuNameRepository() { }
        /// <summary>
        /// Binds to the given database and connection, though saves and deletes still run in
        /// TransactionManager.Transaction.
        /// </summary>
        public MenuNameRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) { }

        #endregion
	}
}
