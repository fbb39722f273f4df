using System.Data.Common;

using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Quamelor.Entities;

namespace Quamelor.DataAccess
{	
	/// <summary>
	/// This object represents the properties and methods of a HR_MainDocumentRepository.
	/// </summary>
	public class HR_MainDocumentRepository : HR_MainDocumentRepositoryBase
	{
		#region Constructors
		/// <summary>
		/// Uses the shared TransactionManager database and connection through the base constructor.
		/// </summary>
		public HR_MainDocumentRepository()
			: base()
		{
		}
		
		/// <summary>
		/// Passes the given database and connection on. Writes still use the shared transaction.
		/// </summary>
		public HR_MainDocumentRepository(Database dataBase, DbConnection connection) : base(dataBase, connection)
		{
		}
		#endregion
	}
}
