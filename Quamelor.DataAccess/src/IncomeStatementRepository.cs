/*
 * A concrete income statement repository that only adds constructors to
 * IncomeStatementRepositoryBase, passing their arguments on so that all query and save logic comes
 * from the base.
 */
#region Namespaces
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;

using Quamelor.Entities;
#endregion

namespace Quamelor.DataAccess
{
	public partial class IncomeStatementRepository : IncomeStatementRepositoryBase
	{
		#region Constructors		
		public IncomeStatementRepository() {}		
		public IncomeStatementRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) {}
		#endregion
	}
}
