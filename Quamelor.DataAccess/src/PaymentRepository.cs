/*
 * Concrete Payment repository that adds no members; its constructors pass either nothing or a
 * caller-supplied Database and DbConnection through to PaymentRepositoryBase.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;

using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public class PaymentRepository : PaymentRepositoryBase
    {
        public PaymentRepository() : base() { }

        public PaymentRepository(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection) { }
        #region Custom Methods

        #endregion
    }
}
