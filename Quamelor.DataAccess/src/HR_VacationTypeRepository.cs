using Quamelor.DataAccess;
using Dawliasoft.Sculpture.DAAB.Repository;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
	
namespace Quamelor.DataAccess
{
	///<summary>
	///   The data access component for the HR_VacationType table.
	///</summary>		   
	public class HR_VacationTypeRepository:HR_VacationTypeRepositoryBase
	{
		#region Constructors
			
		/// <summary>
        /// Initializes a new instance of the <see cref="HR_VacationType"/> repository class.
        /// </summary>
		public HR_VacationTypeRepository():base(){}
			
		/// <summary>
        /// Initializes a new instance of the <see cref="HR_VacationType"/> repository class
        /// using the supplied <see cref="Database"/> and <see cref="DbConnection"/>
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="connection"></param>			 
		public HR_VacationTypeRepository(Database dataBase, DbConnection connection):base(dataBase, connection) {}
			
		#endregion
	}
}
