using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Repository;


namespace Quamelor.DataAccess
{
    /// <summary>
    /// SA_SalesInvoiceRepository class provides all the necessary functionalities to manipulate objects 
    /// (i.g. retriving, updating, and deleting objects) of the type "SA_SalesInvoice".
    /// </summary>
    public class SA_SalesInvoiceRepository : SA_SalesInvoiceRepositoryBase
    {
        /// <summary>
        /// Default constractor of the class.
        /// </summary>
        public SA_SalesInvoiceRepository()
            : base()
        { }

        /// <summary>
        /// Constructor which takes a database & connection parameter.
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="connection"></param>
        public SA_SalesInvoiceRepository(Database dataBase, DbConnection connection)
            : base(dataBase, connection)
        { }
    }
}
