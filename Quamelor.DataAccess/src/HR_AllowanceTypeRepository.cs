namespace Quamelor.DataAccess
{
	using Microsoft.Practices.EnterpriseLibrary.Data;
	using System.Data.Common;
	using Quamelor.Entities;

	/// <summary>Represents a specialized repository for the <see cref="Quamelor.Entities.HR_AllowanceType"/> entity.</summary>
	public class HR_AllowanceTypeRepository : HR_AllowanceTypeRepositoryBase
	{
		/// <summary>Initializes a new instance of the <see cref="HR_AllowanceTypeRepository"/> class.</summary>
		public HR_AllowanceTypeRepository() : base()
		{
		}
		/// <summary>Initializes a new instance of the <see cref="HR_AllowanceTypeRepository"/> class.</summary>
		/// <param name="dataBase">Instance of <see cref="Microsoft.Practices.EnterpriseLibrary.Data.Database"/>.</param>
		/// <param name="connection">Instance of the current <see cref="System.Data.Common.DbConnection"/>.</param>
		public HR_AllowanceTypeRepository(Database dataBase, DbConnection connection) : base(dataBase, connection)
		{
		}
	} // End of class HR_AllowanceTypeRepository.
} // End of namespace Quamelor.DataAccess
