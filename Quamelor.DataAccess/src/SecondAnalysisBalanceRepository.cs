/*
 * Concrete SecondAnalysisBalance repository with no behaviour of its own; the parameterless
 * constructor implicitly runs the TransactionManager-based base constructor, and the other passes
 * its arguments on.
 */
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dawliasoft.Sculpture.DAAB.Repository;
using Dawliasoft.Sculpture.DAAB.Entities;

using Quamelor.Entities;

namespace Quamelor.DataAccess
{
    public class SecondAnalysisBalanceRepository : SecondAnalysisBalanceRepositoryBase
    {
	public SecondAnalysisBalanceRepository() {}
	
        public SecondAnalysisBalanceRepository(Database dataBase, DbConnection connection) : base(dataBase, connection)
        { }
    }
}
