/*
 * Concrete HR_EmployeeSpecialty repository with no members of its own: both constructors forward
 * to HR_EmployeeSpecialtyRepositoryBase, either with no arguments or with a caller-supplied
 * Database and DbConnection.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;

using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public class HR_EmployeeSpecialtyRepository : HR_EmployeeSpecialtyRepositoryBase
    {
        public HR_EmployeeSpecialtyRepository() : base() { }

        public HR_EmployeeSpecialtyRepository(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection) { }
        #region Custom Methods

        #endregion
    }
}
