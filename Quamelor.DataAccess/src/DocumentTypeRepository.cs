using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// 	Concrete class providing additional functionality for an inherited DocumentTypeRepositoryBase class.
	/// </summary>
	/// <seealso cref="DocumentTypeRepositoryBase"/>
	public class DocumentTypeRepository : DocumentTypeRepositoryBase
    {
		/// <summary>
		/// 	Initializes a new instance of the <see cref="DocumentTypeRepository"/> class.
		/// </summary>
		public DocumentTypeRepository() : base() {}
		/// <summary>
		/// 	Initializes a new instance of the <see cref="DocumentTypeRepository"/> class.
		/// </summary>
		/// <param name="dataBase">The database.</param>
		/// <param name="connection">The connection.</param>
		public DocumentTypeRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) { }
    }
}
