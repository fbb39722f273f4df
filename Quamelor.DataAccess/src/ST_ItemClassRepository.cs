using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Repository;


namespace Quamelor.DataAccess
{
    /// <summary>
    /// ST_ItemClassRepository class provides all the necessary functionalities to manipulate objects 
    /// (i.g. retriving, updating, and deleting objects) of the type "ST_ItemClass".
    /// </summary>
    public class ST_ItemClassRepository : ST_ItemClassRepositoryBase
    {
        /// <summary>
        /// Default constractor of the class.
        /// </summary>
        public ST_ItemClassRepository()
            : base()
        { }

        /// <summary>
        /// Constructor which takes a database & connection parameter.
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="connection"></param>
        public ST_ItemClassRepository(Database dataBase, DbConnection connection)
            : base(dataBase, connection)
        { }
    }
}
