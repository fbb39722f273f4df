using Quamelor.DataAccess;
using Dawliasoft.Sculpture.DAAB.Repository;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
	
namespace Quamelor.DataAccess
{
	///<summary>
	///   The data access component for the PaymentType table.
	///</summary>		   
	public class PaymentTypeRepository:PaymentTypeRepositoryBase
	{
		#region Constructors
			
		/// <summary>
        /// Initializes a new instance of the <see cref="PaymentType"/> repository class.
        /// </summary>
		public PaymentTypeRepository():base(){}
			
		/// <summary>
        /// Initializes a new instance of the <see cref="PaymentType"/> repository class
        /// using the supplied <see cref="Database"/> and <see cref="DbConnection"/>
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="connection"></param>			 
		public PaymentTypeRepository(Database dataBase, DbConnection connection):base(dataBase, connection) {}
			
		#endregion
	}
}
