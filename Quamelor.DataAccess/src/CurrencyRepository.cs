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
	/// A CurrencyRepository class is data access layer for Currency table
	/// that provides all the methods like Get, Find, Insert, Update, Delete.
	/// </summary>
	public class CurrencyRepository : CurrencyRepositoryBase
	{
		#region Constructors
		/// <summary>
		/// Initiallize a new instance of the CurrencyRepository class.
		/// </summary>
		public CurrencyRepository(): base()
		{
		}
		
		/// <summary>
		///  Initiallize a new instance of the CurrencyRepository class, 
		///  given the current Database instance.
		/// </summary>
		/// <param name="dataBase">
		/// A <see cref="Database"/> instance.
		/// </param>
		/// <param name="connection">
		/// A <see cref="DbConnection"/> object.
		/// </param>
		public CurrencyRepository(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, 
			 DbConnection connection): base(dataBase, connection)
		{
		}
		#endregion
	} // end CurrencyRepository
} // end namespace
