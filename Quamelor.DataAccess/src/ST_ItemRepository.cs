/*
 * Makes the ST_Item repository instantiable by forwarding either no arguments or a caller-supplied
 * database and connection to its base.
 */
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Quamelor.DataAccess
{
	public class ST_ItemRepository : ST_ItemRepositoryBase
	{
		#region Constructors
		public ST_ItemRepository() { }
		public ST_ItemRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) { }
		#endregion
	}
}
