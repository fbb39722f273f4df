using Microsoft.Practices.EnterpriseLibrary.Data;

using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    ///<summary>
    ///This class is the repository object of the BankBalance Entity.
    ///This class defines the CRUD operations plus other methods to help managing the BankBalance objects.
    ///</summary>
    public class BankBalanceRepository : BankBalanceRepositoryBase
    {
        #region Constructors
        /// <summary>
        /// This is the default constructor that uses the <see cref="TransactionManager.Database"/> and active <see cref="TransactionManager.Connection"/>
        /// </summary>
        public BankBalanceRepository()
            : base()
        {

        }

        /// <summary>
        /// User can pass a specific <see cref="Database"/> and the current <see cref="DBConnection"/>.
        /// </summary>

        public BankBalanceRepository(Database dataBase, System.Data.Common.DbConnection connection)
            : base(dataBase, connection)
        {

        }
        #endregion
    }
}
