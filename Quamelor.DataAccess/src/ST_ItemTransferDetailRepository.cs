/*
 * Concrete ST_ItemTransferDetail repository that adds no members and only selects which database
 * and connection the base receives.
 */
using System.Data.Common;
using Quamelor.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Quamelor.DataAccess
{
	public class ST_ItemTransferDetailRepository : ST_ItemTransferDetailRepositoryBase
	{
		#region Constructors
		public ST_ItemTransferDetailRepository() : base(TransactionManager.Database, TransactionManager.Connection){}
		
		/// <summary>
		/// Inherited writes still join TransactionManager.Transaction, whatever connection is
		/// passed here.
		/// </summary>
		public ST_ItemTransferDetailRepository(Database dataBase, DbConnection connection) : base(dataBase, connection){}
		#endregion
		
	}
}
