/*
 * Makes the entry type repository instantiable by forwarding either no arguments or a
 * caller-supplied database and connection to its base.
 */
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Quamelor.DataAccess
{
	public class EntryTypeRepository : EntryTypeRepositoryBase
	{
		#region Constructors
		public EntryTypeRepository() { }
		public EntryTypeRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) { }
		#endregion
	}
}
