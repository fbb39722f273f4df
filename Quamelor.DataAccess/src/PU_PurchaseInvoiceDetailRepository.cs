using Quamelor.DataAccess;
using Dawliasoft.Sculpture.DAAB.Repository;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
	
namespace Quamelor.DataAccess
{
	///<summary>
	///   The data access component for the PU_PurchaseInvoiceDetail table.
	///</summary>		   
	public class PU_PurchaseInvoiceDetailRepository:PU_PurchaseInvoiceDetailRepositoryBase
	{
		#region Constructors
			
		/// <summary>
        /// Initializes a new instance of the <see cref="PU_PurchaseInvoiceDetail"/> repository class.
        /// </summary>
		public PU_PurchaseInvoiceDetailRepository():base(){}
			
		/// <summary>
        /// Initializes a new instance of the <see cref="PU_PurchaseInvoiceDetail"/> repository class
        /// using the supplied <see cref="Database"/> and <see cref="DbConnection"/>
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="connection"></param>			 
		public PU_PurchaseInvoiceDetailRepository(Database dataBase, DbConnection connection):base(dataBase, connection) {}
			
		#endregion
	}
}
