/*
 * A CompanyAccounts repository that adds no members of its own. Both constructors forward to the
 * base, either with no arguments or with a supplied database and connection.
 */
#region Usings

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Quamelor.Entities;

#endregion

namespace Quamelor.DataAccess
{
    public class CompanyAccountsRepository : CompanyAccountsRepositoryBase
    {
        #region Constructors

        public CompanyAccountsRepository() : base()
        {
        }

        public CompanyAccountsRepository(Database dataBase, DbConnection connection)
            : base(dataBase, connection)
        {
        }

        #endregion
    }
}
