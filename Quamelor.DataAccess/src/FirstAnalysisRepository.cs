/*
 * Concrete FirstAnalysis repository that adds nothing of its own; all lookups, saves and deletes
 * come from FirstAnalysisRepositoryBase, and this class only picks the database and connection.
 */
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// FirstAnalysisRepository
	/// </summary>	
	public class FirstAnalysisRepository : FirstAnalysisRepositoryBase
	{
        #region Constructors

        /// <summary>
        /// Uses the database and connection held by TransactionManager.
        /// </summary>
        public FirstAnalysisRepository() { }
        /// <summary>
        /// Binds to the given database and connection, though saves and deletes still run in
        /// TransactionManager.Transaction.
        /// </summary>
        public FirstAnalysisRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) { }

        #endregion
	}
}
