using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// This class implements ICurrencyCostRepository and inherits from CurrencyCostRepositoryBase base class.
	/// You should put your custom code here.
	/// </summary>

	public class CurrencyCostRepository : CurrencyCostRepositoryBase
	{
		public CurrencyCostRepository() : base() {}

		/// <summary>
		/// Forwards both arguments unchanged to the base constructor; every member this class
		/// exposes is inherited from the base.
		/// </summary>
		public CurrencyCostRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) { }

	}
}
