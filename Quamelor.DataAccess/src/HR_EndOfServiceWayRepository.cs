#region Using system library
using System.Data.Common;
#endregion
#region Using Sculpture library
using Dawliasoft.Sculpture.DAAB.Repository;
using Dawliasoft.Sculpture.DAAB.Entities;
#endregion
#region Using Enterprise data library

using Microsoft.Practices.EnterpriseLibrary.Data;
#endregion
#region Using Quamelor group libraries

using EntitiesNameSpace = Quamelor.Entities;
using DataAccessNameSpace = Quamelor.DataAccess ;
#endregion

namespace Quamelor.DataAccess
{
	/// <summary>
	/// A HR_EndOfServiceWayRepository class is data access layer for HR_EndOfServiceWay table
	/// that provides all the methods like Get, Find, Insert, Update, Delete.
	/// </summary>
	public class HR_EndOfServiceWayRepository : HR_EndOfServiceWayRepositoryBase
	{
		#region Constructors
		/// <summary>
		/// Initiallize a new instance of the HR_EndOfServiceWayRepository class.
		/// </summary>
		public HR_EndOfServiceWayRepository(): base()
		{
		}
		
		/// <summary>
		///  Initiallize a new instance of the HR_EndOfServiceWayRepository class, 
		///  given the current Database instance.
		/// </summary>
		/// <param name="dataBase">
		/// A <see cref="Database"/> instance.
		/// </param>
		/// <param name="connection">
		/// A <see cref="DbConnection"/> object.
		/// </param>
		public HR_EndOfServiceWayRepository(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, 
			 DbConnection connection): base(dataBase, connection)
		{
		}
		#endregion
	} // end HR_EndOfServiceWayRepository
} // end namespace
