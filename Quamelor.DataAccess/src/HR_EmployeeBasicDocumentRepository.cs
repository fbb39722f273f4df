using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// 	Concrete class providing additional functionality for an inherited HR_EmployeeBasicDocumentRepositoryBase class.
	/// </summary>
	/// <seealso cref="HR_EmployeeBasicDocumentRepositoryBase"/>
	public class HR_EmployeeBasicDocumentRepository : HR_EmployeeBasicDocumentRepositoryBase
    {
		/// <summary>
		/// 	Initializes a new instance of the <see cref="HR_EmployeeBasicDocumentRepository"/> class.
		/// </summary>
		public HR_EmployeeBasicDocumentRepository() : base() {}
		/// <summary>
		/// 	Initializes a new instance of the <see cref="HR_EmployeeBasicDocumentRepository"/> class.
		/// </summary>
		/// <param name="dataBase">The database.</param>
		/// <param name="connection">The connection.</param>
		public HR_EmployeeBasicDocumentRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) { }
    }
}
