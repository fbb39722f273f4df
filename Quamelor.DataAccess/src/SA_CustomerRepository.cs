/*
 * An SA_Customer repository that adds no members of its own. Both constructors forward to the
 * base, either with no arguments or with a supplied database and connection.
 */
#region Usings

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Quamelor.Entities;

#endregion

namespace Quamelor.DataAccess
{
    public class SA_CustomerRepository : SA_CustomerRepositoryBase
    {
        #region Constructors

        public SA_CustomerRepository() : base()
        {
        }

        public SA_CustomerRepository(Database dataBase, DbConnection connection)
            : base(dataBase, connection)
        {
        }

        #endregion
    }
}
