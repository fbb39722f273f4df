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
	/// A SA_CustomerAccountsRepository class is data access layer for SA_CustomerAccounts table
	/// that provides all the methods like Get, Find, Insert, Update, Delete.
	/// </summary>
	public class SA_CustomerAccountsRepository : SA_CustomerAccountsRepositoryBase
	{
		#region Constructors
		/// <summary>
		/// Initiallize a new instance of the SA_CustomerAccountsRepository class.
		/// </summary>
		public SA_CustomerAccountsRepository(): base()
		{
		}
		
		/// <summary>
		///  Initiallize a new instance of the SA_CustomerAccountsRepository class, 
		///  given the current Database instance.
		/// </summary>
		/// <param name="dataBase">
		/// A <see cref="Database"/> instance.
		/// </param>
		/// <param name="connection">
		/// A <see cref="DbConnection"/> object.
		/// </param>
		public SA_CustomerAccountsRepository(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, 
			 DbConnection connection): base(dataBase, connection)
		{
		}
		#endregion
	} // end SA_CustomerAccountsRepository
} // end namespace
