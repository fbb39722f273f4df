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
    /// This file represents the PU_PurchaseInvoiceRepository concrete class.
    /// </summary>
    public class PU_PurchaseInvoiceRepository : DataAccess.PU_PurchaseInvoiceRepositoryBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PU_PurchaseInvoiceRepository"/> class.
        /// </summary>
        public PU_PurchaseInvoiceRepository()
            : base()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="PU_PurchaseInvoiceRepository"/> class.
        /// </summary>
        public PU_PurchaseInvoiceRepository(Database dataBase, DbConnection connection)
            : base(dataBase, connection)
        {
        }

        #endregion
    }
}
