/*
 * Concrete repository for FA_FixedAsset rows that adds nothing of its own, so every get, find,
 * save, delete and commit comes from FA_FixedAssetRepositoryBase.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// Encapsulates access to the FA_FixedAsset Repository.
    /// </summary>
    public class FA_FixedAssetRepository : FA_FixedAssetRepositoryBase
    {
		#region ctor's
        /// <summary>
        /// Binds to the shared TransactionManager database and connection.
        /// </summary>
        public FA_FixedAssetRepository() : base() 
        {
        }

        /// <summary>
        /// Binds to the given database and connection, though inserts, updates and deletes still
        /// run inside TransactionManager.Transaction.
        /// </summary>
        public FA_FixedAssetRepository(Database dataBase, DbConnection connection)
            : base(dataBase, connection) 
        { 
        }
		#endregion
    }
}
