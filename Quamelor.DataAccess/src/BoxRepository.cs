using Quamelor.Entities;

namespace Quamelor.DataAccess
{
	///<summary>
	/// Repository object for <see cref="Box"/> domain class.
	///</summary>
	public class BoxRepository : BoxRepositoryBase
	{
	
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="BoxRepository"/> instance.
		/// </summary>
		public BoxRepository() : base() {}
		
		
		/// <summary>
		/// Creates a new <see cref="BoxRepository"/> instance.
		/// </summary>
		public BoxRepository(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, System.Data.Common.DbConnection connection)  : base(dataBase, connection) {}
		
		#endregion
	#region Custom
		#endregion 
	}
}
