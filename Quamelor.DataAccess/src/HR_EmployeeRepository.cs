using System.Data.Common;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.DataAccess;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// A repository that incorporates CRUD plus some common "gets"
	/// </summary>
	public class HR_EmployeeRepository : HR_EmployeeRepositoryBase
	{
		/// <summary>
		/// Uses the TransactionManager database and connection through the base constructor.
		/// </summary>
		public HR_EmployeeRepository() : base()
		{
		}

		/// <summary>
		/// Passes a caller-supplied database and connection through to the base.
		/// </summary>
		public HR_EmployeeRepository (Database dataBase, DbConnection connection) : base(dataBase, connection)
		{
		}		
	}
}
