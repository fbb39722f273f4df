/*
 * Concrete HR_JobDegree repository whose querying, saving and deleting all come from
 * HR_JobDegreeRepositoryBase; this class only picks the database and connection.
 */
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// HR_JobDegreeRepository
	/// </summary>	
	public class HR_JobDegreeRepository : HR_JobDegreeRepositoryBase
	{
        #region Constructors

        /// <summary>
        /// Uses the database and connection held by TransactionManager.
        /// </summary>
        public HR_JobDegreeRepository() { }
        /// <summary>
        /// Binds to the given database and connection, though saves and deletes still run in
        /// TransactionManager.Transaction.
        /// </summary>
        public HR_JobDegreeRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) { }

        #endregion
	}
}
