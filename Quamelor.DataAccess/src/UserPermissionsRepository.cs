using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;


namespace Quamelor.DataAccess
{
	/// <summary>
	/// Encapsulates the data access methods for database table UserPermissions.
	/// This is 'stub' class which is only generated once in the lifetime of a software factory so you can add your own data logic.
	/// </summary>	
	public class UserPermissionsRepository : UserPermissionsRepositoryBase
	{

		/// <summary>
		/// Instantiates a new instance of the repository using the default connection.
		/// </summary>
		public UserPermissionsRepository() : base() {}

		/// <summary>
		///  Instantiates a new instance of the repository using the given Database and connection.
		/// </summary>
		/// <param name="dataBase"></param>
		/// <param name="connection"></param>
		public UserPermissionsRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) {}
	}
}
