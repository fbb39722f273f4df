/*
 * Concrete ST_ItemCostPrice repository that adds nothing, so its only job is to forward a database
 * and connection to the base.
 */
using System.Data.Common;
using Quamelor.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Quamelor.DataAccess
{
	public class ST_ItemCostPriceRepository : ST_ItemCostPriceRepositoryBase
	{
		#region Constructors
		public ST_ItemCostPriceRepository() : base(TransactionManager.Database, TransactionManager.Connection){}
		
		/// <summary>
		/// Inherited writes still join TransactionManager.Transaction, whatever connection is
		/// passed here.
		/// </summary>
		public ST_ItemCostPriceRepository(Database dataBase, DbConnection connection) : base(dataBase, connection){}
		#endregion
		
	}
}
