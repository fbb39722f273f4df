using Quamelor.DataAccess;
using Dawliasoft.Sculpture.DAAB.Repository;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
	
namespace Quamelor.DataAccess
{
	///<summary>
	///   The data access component for the HR_OverTime table.
	///</summary>		   
	public class HR_OverTimeRepository:HR_OverTimeRepositoryBase
	{
		#region Constructors
			
		/// <summary>
        /// Initializes a new instance of the <see cref="HR_OverTime"/> repository class.
        /// </summary>
		public HR_OverTimeRepository():base(){}
			
		/// <summary>
        /// Initializes a new instance of the <see cref="HR_OverTime"/> repository class
        /// using the supplied <see cref="Database"/> and <see cref="DbConnection"/>
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="connection"></param>			 
		public HR_OverTimeRepository(Database dataBase, DbConnection connection):base(dataBase, connection) {}
			
		#endregion
	}
}
