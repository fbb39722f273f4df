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
	/// A HR_ShiftWorkRepository class is data access layer for HR_ShiftWork table
	/// that provides all the methods like Get, Find, Insert, Update, Delete.
	/// </summary>
	public class HR_ShiftWorkRepository : HR_ShiftWorkRepositoryBase
	{
		#region Constructors
		/// <summary>
		/// Initiallize a new instance of the HR_ShiftWorkRepository class.
		/// </summary>
		public HR_ShiftWorkRepository(): base()
		{
		}
		
		/// <summary>
		///  Initiallize a new instance of the HR_ShiftWorkRepository class, 
		///  given the current Database instance.
		/// </summary>
		/// <param name="dataBase">
		/// A <see cref="Database"/> instance.
		/// </param>
		/// <param name="connection">
		/// A <see cref="DbConnection"/> object.
		/// </param>
		public HR_ShiftWorkRepository(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, 
			 DbConnection connection): base(dataBase, connection)
		{
		}
		#endregion
	} // end HR_ShiftWorkRepository
} // end namespace
