/*
 * Concrete customer notice detail repository with no members of its own; both constructors chain
 * to SA_CustomerNoticeDetailRepositoryBase, the parameterless one implicitly, and so draw on
 * TransactionManager's database and connection.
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
    /// SA_CustomerNoticeDetailRepository
    /// </summary>

    public class SA_CustomerNoticeDetailRepository : SA_CustomerNoticeDetailRepositoryBase
    {

        public SA_CustomerNoticeDetailRepository() { }

        public SA_CustomerNoticeDetailRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) { }

    }
}
