namespace Quamelor.DataAccess
{
	#region using
	
	using System.Xml.Serialization;
	using Quamelor.Entities;
	using Quamelor.DataAccess;
	using Dawliasoft.Sculpture.DAAB.Entities;
	using Dawliasoft.Sculpture.DAAB.Repository;
	using Microsoft.Practices.EnterpriseLibrary.Data;

	#endregion

	#region ST_StoreTransferDetailRepository

	/// <summary>
	/// Represents the Repository stub for the <see cref="Quamelor.Entities.ST_StoreTransferDetail"/> business object.
	/// </summary>	
	public class ST_StoreTransferDetailRepository: ST_StoreTransferDetailRepositoryBase 
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the ST_StoreTransferDetailRepository class.
		/// </summary>
		public ST_StoreTransferDetailRepository() : base() {}
	
		/// <summary>
		/// Initializes a new instance of the ST_StoreTransferDetailRepository class.
		/// </summary>
		public ST_StoreTransferDetailRepository(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection) {}
		
		#endregion

		#region Overridden Methods


		#endregion
	}
	#endregion
}
