using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// 	Concrete class providing additional functionality for an inherited BankRepositoryBase class.
	/// </summary>
	/// <seealso cref="BankRepositoryBase"/>
	public class BankRepository : BankRepositoryBase
    {
		/// <summary>
		/// 	Initializes a new instance of the <see cref="BankRepository"/> class.
		/// </summary>
		public BankRepository() : base() {}
		/// <summary>
		/// 	Initializes a new instance of the <see cref="BankRepository"/> class.
		/// </summary>
		/// <param name="dataBase">The database.</param>
		/// <param name="connection">The connection.</param>
		public BankRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) { }
    }
}
