/*
 * Concrete item price repository; its base supplies every member, including a four-column GetById
 * that returns null unless exactly one row matches.
 */
using Quamelor.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// Item sale prices
    /// </summary>
    public class ST_ItemPriceRepository : ST_ItemPriceRepositoryBase
    {
        /// <summary>
        /// Uses TransactionManager's shared database and connection.
        /// </summary>
        public ST_ItemPriceRepository() : base()
        {}

        /// <summary>
        /// Uses the caller's database and connection, while saves still run on
        /// TransactionManager.Transaction.
        /// </summary>
        public ST_ItemPriceRepository(Database dataBase, DbConnection connection) 
            : base(dataBase, connection)
        {}
    }
}
