using Dawliasoft.Sculpture.DAAB.Repository;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Quamelor.Entities;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// This class implements IHR_DependentInsuranceRepository and inherits from HR_DependentInsuranceRepositoryBase base class.
	/// You should put your custom code here.
	/// </summary>

	public class HR_DependentInsuranceRepository : HR_DependentInsuranceRepositoryBase
	{
		public HR_DependentInsuranceRepository() : base() {}

		/// <summary>
		/// Like the parameterless constructor, this only calls the base; the repository adds no
		/// members beyond the inherited ones.
		/// </summary>
		public HR_DependentInsuranceRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) { }

	}
}
