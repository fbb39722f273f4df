/*
 * Concrete supplier repository with no members of its own; both constructors chain to
 * PU_SupplierRepositoryBase, the parameterless one implicitly, so it picks up TransactionManager's
 * database and connection.
 */
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// PU_SupplierRepository
    /// </summary>

    public class PU_SupplierRepository : PU_SupplierRepositoryBase
    {

        public PU_SupplierRepository() { }

        public PU_SupplierRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) { }

    }
}
