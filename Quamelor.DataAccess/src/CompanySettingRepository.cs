using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;


namespace Quamelor.DataAccess
{
	/// <summary>
	/// Encapsulates the data access methods for database table CompanySetting.
	/// This is 'stub' class which is only generated once in the lifetime of a software factory so you can add your own data logic.
	/// </summary>	
	public class CompanySettingRepository : CompanySettingRepositoryBase
	{

		/// <summary>
		/// Instantiates a new instance of the repository using the default connection.
		/// </summary>
		public CompanySettingRepository() : base() {}

		/// <summary>
		///  Instantiates a new instance of the repository using the given Database and connection.
		/// </summary>
		/// <param name="dataBase"></param>
		/// <param name="connection"></param>
		public CompanySettingRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) {}
	}
}
