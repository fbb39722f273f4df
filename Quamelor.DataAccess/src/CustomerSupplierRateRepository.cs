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

	#region CustomerSupplierRateRepository

	/// <summary>
	/// Represents the Repository stub for the <see cref="Quamelor.Entities.CustomerSupplierRate"/> business object.
	/// </summary>	
	public class CustomerSupplierRateRepository: CustomerSupplierRateRepositoryBase 
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the CustomerSupplierRateRepository class.
		/// </summary>
		public CustomerSupplierRateRepository() : base() {}
	
		/// <summary>
		/// Initializes a new instance of the CustomerSupplierRateRepository class.
		/// </summary>
		public CustomerSupplierRateRepository(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection) {}
		
		#endregion

		#region Overridden Methods


		#endregion
	}
	#endregion
}
