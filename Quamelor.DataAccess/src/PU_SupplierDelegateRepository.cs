using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// A strongly-typed <see cref="PU_SupplierDelegate"/> Repository class which provides numerous methods for accessing data stored within a DataBase.
    /// <see cref="PU_SupplierDelegate"/> objects map to records in the base <see cref="PU_SupplierDelegate"/> data table.
    /// </summary>
    public class PU_SupplierDelegateRepository : PU_SupplierDelegateRepositoryBase
    {
        #region Constructors
        /// <summary>
        /// Instantiates a new <c>PU_SupplierDelegateRepository</c>.
        /// </summary>
        /// <remarks>
        /// Calling this constructor will cause the <c>PU_SupplierDelegateRepository</c> to be
        /// instantiated with the default TransactionManager as defined by the configuration
        /// properties.
        /// </remarks>
        public PU_SupplierDelegateRepository()
            : base()  {   }
        /// <summary>
        /// Instantiates a new <c>PU_SupplierDelegateRepository</c> with the given
        /// TransactionManager.
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="connection"></param>
        /// <remarks>
        /// Calling this constructor will cause the <c>PU_SupplierDelegateRepository</c> to be
        /// instantiated with the specified TransactionManager.
        /// </remarks>
        public PU_SupplierDelegateRepository(Database dataBase, DbConnection connection)
            : base(dataBase, connection) { }
        #endregion
    }
}
