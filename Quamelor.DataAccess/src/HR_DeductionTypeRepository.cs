using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;


namespace Quamelor.DataAccess
{
	/// <summary>
	/// Encapsulates the data access methods for database table HR_DeductionType.
	/// This is 'stub' class which is only generated once in the lifetime of a software factory so you can add your own data logic.
	/// </summary>	
	public class HR_DeductionTypeRepository : HR_DeductionTypeRepositoryBase
	{

		/// <summary>
		/// Instantiates a new instance of the repository using the default connection.
		/// </summary>
		public HR_DeductionTypeRepository() : base() {}

		/// <summary>
		///  Instantiates a new instance of the repository using the given Database and connection.
		/// </summary>
		/// <param name="dataBase"></param>
		/// <param name="connection"></param>
		public HR_DeductionTypeRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) {}
	}
}
