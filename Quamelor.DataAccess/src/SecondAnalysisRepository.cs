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

	#region SecondAnalysisRepository

	/// <summary>
	/// Represents the Repository stub for the <see cref="Quamelor.Entities.SecondAnalysis"/> business object.
	/// </summary>	
	public class SecondAnalysisRepository: SecondAnalysisRepositoryBase 
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the SecondAnalysisRepository class.
		/// </summary>
		public SecondAnalysisRepository() : base() {}
	
		/// <summary>
		/// Initializes a new instance of the SecondAnalysisRepository class.
		/// </summary>
		public SecondAnalysisRepository(Database dataBase, System.Data.Common.DbConnection connection) : base(dataBase, connection) {}
		
		#endregion

		#region Overridden Methods


		#endregion
	}
	#endregion
}
