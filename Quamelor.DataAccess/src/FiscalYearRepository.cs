/*
 * Concrete FiscalYear repository with no behaviour of its own; the parameterless constructor
 * implicitly runs the base constructor that reads TransactionManager, and the other forwards its
 * arguments.
 */
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Repository;
using Dawliasoft.Sculpture.DAAB.Entities;

using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public class FiscalYearRepository : FiscalYearRepositoryBase
    {
	public FiscalYearRepository() {}
	
        public FiscalYearRepository(Database dataBase, DbConnection connection) : base(dataBase, connection)
        { }
    }
}
