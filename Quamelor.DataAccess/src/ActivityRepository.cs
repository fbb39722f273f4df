/*
 * Makes the activity repository instantiable by forwarding either no arguments or a
 * caller-supplied database and connection to ActivityRepositoryBase.
 */
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Quamelor.DataAccess
{
	public class ActivityRepository : ActivityRepositoryBase
	{
		#region Constructors
		public ActivityRepository() { }
		public ActivityRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) { }
		#endregion
	}
}
