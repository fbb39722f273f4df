/*
 * A concrete repository for dependent records with no members of its own; both constructors hand
 * their arguments unchanged to the base class.
 */
using System.Data.Common;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
	public class HR_EmployeeDependentRepository : HR_EmployeeDependentRepositoryBase
	{
		#region Constructors.....
		public HR_EmployeeDependentRepository() : base()
		{
		}
		public HR_EmployeeDependentRepository(Microsoft.Practices.EnterpriseLibrary.Data.Database dataBase, DbConnection connection)
			: base(dataBase, connection)
		{
		}
		#endregion
	}	
}
