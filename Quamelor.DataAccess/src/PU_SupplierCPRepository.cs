/*
 * A concrete supplier CP repository that only adds constructors to PU_SupplierCPRepositoryBase,
 * passing their arguments on so that all query and save logic comes from the base.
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
	public partial class PU_SupplierCPRepository : PU_SupplierCPRepositoryBase
	{
		#region Constructors		
		public PU_SupplierCPRepository() {}		
		public PU_SupplierCPRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) {}
		#endregion
	}
}
