/*
 * An EntryDetail repository that adds no members of its own. Both constructors forward to the
 * base, either with no arguments or with a supplied database and connection.
 */
#region Usings

using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Quamelor.Entities;

#endregion

namespace Quamelor.DataAccess
{
    public class EntryDetailRepository : EntryDetailRepositoryBase
    {
        #region Constructors

        public EntryDetailRepository() : base()
        {
        }

        public EntryDetailRepository(Database dataBase, DbConnection connection)
            : base(dataBase, connection)
        {
        }

        #endregion
    }
}
