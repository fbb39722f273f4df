/*
 * A concrete nationality repository that only adds constructors to HR_NationalityRepositoryBase,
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
	public partial class HR_NationalityRepository : HR_NationalityRepositoryBase
	{
		#region Constructors		
		public HR_NationalityRepository() {}		
		public HR_NationalityRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) {}
		#endregion
	}
}
