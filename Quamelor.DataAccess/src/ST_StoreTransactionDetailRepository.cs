/*
 * Concrete store transaction detail repository; its base supplies the lookups, most of which
 * filter on a key column plus CompanyId, with AccountId passed as a string.
 */
using Quamelor.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// Transaction details
    /// تفاصيل الحركة
    /// </summary>
    public class ST_StoreTransactionDetailRepository : ST_StoreTransactionDetailRepositoryBase
    {
        /// <summary>
        /// Uses TransactionManager's shared database and connection, the same ones CommitChanges
        /// commits through.
        /// </summary>
        public ST_StoreTransactionDetailRepository() : base()
        {}

        /// <summary>
        /// Uses the caller-supplied database and connection.
        /// </summary>
        public ST_StoreTransactionDetailRepository(Database dataBase, DbConnection connection) 
            : base(dataBase, connection)
        {}
    }
}
