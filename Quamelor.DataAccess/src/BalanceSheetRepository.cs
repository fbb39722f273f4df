using Quamelor.Entities;

namespace Quamelor.DataAccess
{
	///<summary>
	/// Repository object for <see cref="BalanceSheet"/> domain class.
	///</summary>
	public class BalanceSheetRepository : BalanceSheetRepositoryBase
	{
	
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="BalanceSheetRepository"/> instance.
		/// </summary>
		public BalanceSheetRepository() : base() {}
		
		
		/// <summary>
		/// Creates a new <see cref="BalanceSheetRepository"/> instance.
		/// </summary>
		public BalanceSheetRepository(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, System.Data.Common.DbConnection connection)  : base(dataBase, connection) {}
		
		#endregion
	#region Custom
		#endregion 
	}
}
