using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// 	Concrete class providing additional functionality for an inherited HR_DayRepositoryBase class.
	/// </summary>
	/// <seealso cref="HR_DayRepositoryBase"/>
	public class HR_DayRepository : HR_DayRepositoryBase
    {
		/// <summary>
		/// 	Initializes a new instance of the <see cref="HR_DayRepository"/> class.
		/// </summary>
		public HR_DayRepository() : base() {}
		/// <summary>
		/// 	Initializes a new instance of the <see cref="HR_DayRepository"/> class.
		/// </summary>
		/// <param name="dataBase">The database.</param>
		/// <param name="connection">The connection.</param>
		public HR_DayRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) { }
    }
}
