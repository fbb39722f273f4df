/*
 * Concrete invoice detail repository; every query, save and delete comes unchanged from its base
 * class.
 */
using Quamelor.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// Invoice details
    /// </summary>
    public class SA_SalesInvoiceDetailRepository : SA_SalesInvoiceDetailRepositoryBase
    {
        /// <summary>
        /// Binds to TransactionManager's shared database and connection.
        /// </summary>
        public SA_SalesInvoiceDetailRepository() : base()
        {}

        /// <summary>
        /// Uses the caller's database and connection instead.
        /// </summary>
        public SA_SalesInvoiceDetailRepository(Database dataBase, DbConnection connection) 
            : base(dataBase, connection)
        {}
    }
}
