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

	#region CompanyRepository

	/// <summary>
	/// Represents the Repository stub for the <see cref="Quamelor.Entities.Company"/> business object.
	/// </summary>	
	public class CompanyRepository: CompanyRepositoryBase 
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the CompanyRepository class.
		/// </summary>
		public CompanyRepository() : base() {}
	
		/// <summary>
		/// Initializes a new instance of the CompanyRepository class.
		/// </summary>
		public CompanyRepository(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection) {}
		
		#endregion

		#region Overridden Methods


		#endregion
	}
	#endregion
}
