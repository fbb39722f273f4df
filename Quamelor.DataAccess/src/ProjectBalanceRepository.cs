/*
 * Concrete project-balance repository that adds no members; both constructors chain to
 * ProjectBalanceRepositoryBase, the parameterless one implicitly, so it uses TransactionManager's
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
    /// ProjectBalanceRepository
    /// </summary>

    public class ProjectBalanceRepository : ProjectBalanceRepositoryBase
    {

        public ProjectBalanceRepository() { }

        public ProjectBalanceRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) { }

    }
}
