/*
 * Concrete Entry repository with no members of its own; both constructors forward unchanged to
 * EntryRepositoryBase, which holds all query and save code.
 */
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary;
using Microsoft.Practices.EnterpriseLibrary.Data;

using Quamelor.Entities;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// EntryRepository.
	/// </summary>
	public class EntryRepository : EntryRepositoryBase
	{
		#region CTOR

		public EntryRepository() : base()
		{}
		
		public EntryRepository(Database dataBase, DbConnection connection) : base(dataBase, connection)
		{}
		#endregion
	}
}
