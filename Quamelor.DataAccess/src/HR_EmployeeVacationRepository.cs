/*
 * Concrete HR_EmployeeVacation repository that adds nothing to HR_EmployeeVacationRepositoryBase;
 * its constructors pass either no arguments or a caller-supplied Database and DbConnection to the
 * base.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;

using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public class HR_EmployeeVacationRepository : HR_EmployeeVacationRepositoryBase
    {
        public HR_EmployeeVacationRepository() : base() { }

        public HR_EmployeeVacationRepository(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection) { }
        #region Custom Methods

        #endregion
    }
}
