using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// A strongly-typed <see cref="HR_EmployeePyroll"/> Repository class which provides numerous methods for accessing data stored within a DataBase.
    /// <see cref="HR_EmployeePyroll"/> objects map to records in the base <see cref="HR_EmployeePyroll"/> data table.
    /// </summary>
    public class HR_EmployeePyrollRepository : HR_EmployeePyrollRepositoryBase
    {
        #region Constructors
        /// <summary>
        /// Instantiates a new <c>HR_EmployeePyrollRepository</c>.
        /// </summary>
        /// <remarks>
        /// Calling this constructor will cause the <c>HR_EmployeePyrollRepository</c> to be
        /// instantiated with the default TransactionManager as defined by the configuration
        /// properties.
        /// </remarks>
        public HR_EmployeePyrollRepository()
            : base()  {   }
        /// <summary>
        /// Instantiates a new <c>HR_EmployeePyrollRepository</c> with the given
        /// TransactionManager.
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="connection"></param>
        /// <remarks>
        /// Calling this constructor will cause the <c>HR_EmployeePyrollRepository</c> to be
        /// instantiated with the specified TransactionManager.
        /// </remarks>
        public HR_EmployeePyrollRepository(Database dataBase, DbConnection connection)
            : base(dataBase, connection) { }
        #endregion
    }
}
