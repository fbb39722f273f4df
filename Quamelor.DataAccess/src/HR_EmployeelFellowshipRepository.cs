/*
 * Concrete repository for HR_EmployeelFellowship rows that declares only constructors, leaving
 * every query, save, delete and commit to HR_EmployeelFellowshipRepositoryBase.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    /// <summary>
    /// Encapsulates access to the HR_EmployeelFellowship Repository.
    /// </summary>
    public class HR_EmployeelFellowshipRepository : HR_EmployeelFellowshipRepositoryBase
    {
		#region ctor's
        /// <summary>
        /// Takes its database and connection from TransactionManager.
        /// </summary>
        public HR_EmployeelFellowshipRepository() : base() 
        {
        }

        /// <summary>
        /// Takes an explicit database and connection, but inserts, updates and deletes still use
        /// TransactionManager.Transaction.
        /// </summary>
        public HR_EmployeelFellowshipRepository(Database dataBase, DbConnection connection)
            : base(dataBase, connection) 
        { 
        }
		#endregion
    }
}
