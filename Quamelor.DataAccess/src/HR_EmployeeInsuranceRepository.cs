using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// A strongly-typed <see cref="HR_EmployeeInsurance"/> Repository class which provides numerous methods for accessing data stored within a DataBase.
    /// <see cref="HR_EmployeeInsurance"/> objects map to records in the base <see cref="HR_EmployeeInsurance"/> data table.
    /// </summary>
    public class HR_EmployeeInsuranceRepository : HR_EmployeeInsuranceRepositoryBase
    {
        #region Constructors
        /// <summary>
        /// Instantiates a new <c>HR_EmployeeInsuranceRepository</c>.
        /// </summary>
        /// <remarks>
        /// Calling this constructor will cause the <c>HR_EmployeeInsuranceRepository</c> to be
        /// instantiated with the default TransactionManager as defined by the configuration
        /// properties.
        /// </remarks>
        public HR_EmployeeInsuranceRepository()
            : base()  {   }
        /// <summary>
        /// Instantiates a new <c>HR_EmployeeInsuranceRepository</c> with the given
        /// TransactionManager.
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="connection"></param>
        /// <remarks>
        /// Calling this constructor will cause the <c>HR_EmployeeInsuranceRepository</c> to be
        /// instantiated with the specified TransactionManager.
        /// </remarks>
        public HR_EmployeeInsuranceRepository(Database dataBase, DbConnection connection)
            : base(dataBase, connection) { }
        #endregion
    }
}
