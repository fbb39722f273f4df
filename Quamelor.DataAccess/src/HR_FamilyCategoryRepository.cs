/*
 * Concrete HR_FamilyCategory repository whose two constructors forward to
 * HR_FamilyCategoryRepositoryBase, with no arguments or with a caller-supplied Database and
 * DbConnection. It declares no other members.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;

using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public class HR_FamilyCategoryRepository : HR_FamilyCategoryRepositoryBase
    {
        public HR_FamilyCategoryRepository() : base() { }

        public HR_FamilyCategoryRepository(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection) { }
        #region Custom Methods

        #endregion
    }
}
