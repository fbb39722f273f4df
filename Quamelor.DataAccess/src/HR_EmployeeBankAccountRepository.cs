using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Repository;


namespace Quamelor.DataAccess
{
    /// <summary>
    /// HR_EmployeeBankAccountRepository class provides all the necessary functionalities to manipulate objects 
    /// (i.g. retriving, updating, and deleting objects) of the type "HR_EmployeeBankAccount".
    /// </summary>
    public class HR_EmployeeBankAccountRepository : HR_EmployeeBankAccountRepositoryBase
    {
        /// <summary>
        /// Default constractor of the class.
        /// </summary>
        public HR_EmployeeBankAccountRepository()
            : base()
        { }

        /// <summary>
        /// Constructor which takes a database & connection parameter.
        /// </summary>
        /// <param name="dataBase"></param>
        /// <param name="connection"></param>
        public HR_EmployeeBankAccountRepository(Database dataBase, DbConnection connection)
            : base(dataBase, connection)
        { }
    }
}
