using Microsoft.Practices.EnterpriseLibrary.Data;

using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    ///<summary>
    ///This class is the repository object of the ST_ItemAccounts Entity.
    ///This class defines the CRUD operations plus other methods to help managing the ST_ItemAccounts objects.
    ///</summary>
    public class ST_ItemAccountsRepository : ST_ItemAccountsRepositoryBase
    {
        #region Constructors
        /// <summary>
        /// This is the default constructor that uses the <see cref="TransactionManager.Database"/> and active <see cref="TransactionManager.Connection"/>
        /// </summary>
        public ST_ItemAccountsRepository()
            : base()
        {

        }

        /// <summary>
        /// User can pass a specific <see cref="Database"/> and the current <see cref="DBConnection"/>.
        /// </summary>

        public ST_ItemAccountsRepository(Database dataBase, System.Data.Common.DbConnection connection)
            : base(dataBase, connection)
        {

        }
        #endregion
    }
}
