/*
 * Concrete ST_ItemDamageDetail repository with no members of its own. Both constructors forward to
 * the base, with the database and connection taken from TransactionManager or from the caller.
 */
using System.Data.Common;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.DataAccess;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// A repository that incorporates CRUD plus some common "gets"
	/// </summary>
	public class ST_ItemDamageDetailRepository : ST_ItemDamageDetailRepositoryBase
	{
		public ST_ItemDamageDetailRepository() : base()
		{
		}

		public ST_ItemDamageDetailRepository (Database dataBase, DbConnection connection) : base(dataBase, connection)
		{
		}		
	}
}
