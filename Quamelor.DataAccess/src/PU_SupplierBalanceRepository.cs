using System.Data.SqlClient;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// This file represents the PU_SupplierBalanceRepository concrete class.
    /// </summary>
    public class PU_SupplierBalanceRepository : DataAccess.PU_SupplierBalanceRepositoryBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PU_SupplierBalanceRepository"/> class.
        /// </summary>
        public PU_SupplierBalanceRepository()
            : base()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="PU_SupplierBalanceRepository"/> class.
        /// </summary>
        public PU_SupplierBalanceRepository(Database dataBase, DbConnection connection)
            : base(dataBase, connection)
        {
        }

        #endregion
    }
}
