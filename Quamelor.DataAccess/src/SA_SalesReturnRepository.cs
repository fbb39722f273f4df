using Microsoft.Practices.EnterpriseLibrary.Data;

using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    ///<summary>
    ///This class is the repository object of the SA_SalesReturn Entity.
    ///This class defines the CRUD operations plus other methods to help managing the SA_SalesReturn objects.
    ///</summary>
    public class SA_SalesReturnRepository : SA_SalesReturnRepositoryBase
    {
        #region Constructors
        /// <summary>
        /// This is the default constructor that uses the <see cref="TransactionManager.Database"/> and active <see cref="TransactionManager.Connection"/>
        /// </summary>
        public SA_SalesReturnRepository()
            : base()
        {

        }

        /// <summary>
        /// User can pass a specific <see cref="Database"/> and the current <see cref="DBConnection"/>.
        /// </summary>

        public SA_SalesReturnRepository(Database dataBase, System.Data.Common.DbConnection connection)
            : base(dataBase, connection)
        {

        }
        #endregion
    }
}
