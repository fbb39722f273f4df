/*
 * Concrete repository for FA_ReEvaluarte rows that adds no members, so all lookups, saves, deletes
 * and commits are inherited from FA_ReEvaluarteRepositoryBase.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// Encapsulates access to the FA_ReEvaluarte Repository.
    /// </summary>
    public class FA_ReEvaluarteRepository : FA_ReEvaluarteRepositoryBase
    {
		#region ctor's
        /// <summary>
        /// Uses the database and connection held by TransactionManager.
        /// </summary>
        public FA_ReEvaluarteRepository() : base() 
        {
        }

        /// <summary>
        /// Uses the caller's database and connection, while writes still go through
        /// TransactionManager.Transaction.
        /// </summary>
        public FA_ReEvaluarteRepository(Database dataBase, DbConnection connection)
            : base(dataBase, connection) 
        { 
        }
		#endregion
    }
}
