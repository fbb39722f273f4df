using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// A strongly-typed <see cref="InvoiceStatus"/> Repository class which provides numerous methods for accessing data stored within a DataBase.
    /// <see cref="InvoiceStatus"/> objects map to records in the base <see cref="InvoiceStatus"/> data table.
    /// </summary>
    public class InvoiceStatusRepository : InvoiceStatusRepositoryBase
    {
        #region Constructors
        /// <summary>
        /// Instantiates a new <c>InvoiceStatusRepository</c>.
        /// </summary>
        /// <remarks>
        /// Calling this constructor will cause the <c>InvoiceStatusRepository</c> to be
        /// instantiated with the default TransactionManager as defined by the configuration
        /// properties.
        /// </remarks>
        public InvoiceStatusRepository()
            : base()  {   }
        /// <summary>
        /// Instantiates a new <c>InvoiceStatusRepository</c> with the given
        /// TransactionManager.
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="connection"></param>
        /// <remarks>
        /// Calling this constructor will cause the <c>InvoiceStatusRepository</c> to be
        /// instantiated with the specified TransactionManager.
        /// </remarks>
        public InvoiceStatusRepository(Database dataBase, DbConnection connection)
            : base(dataBase, connection) { }
        #endregion
    }
}
