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
    /// This file represents the PU_SupplierNoticeDetailRepository concrete class.
    /// </summary>
    public class PU_SupplierNoticeDetailRepository : DataAccess.PU_SupplierNoticeDetailRepositoryBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PU_SupplierNoticeDetailRepository"/> class.
        /// </summary>
        public PU_SupplierNoticeDetailRepository()
            : base()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="PU_SupplierNoticeDetailRepository"/> class.
        /// </summary>
        public PU_SupplierNoticeDetailRepository(Database dataBase, DbConnection connection)
            : base(dataBase, connection)
        {
        }

        #endregion
    }
}
