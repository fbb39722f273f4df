namespace Quamelor.DataAccess
{
	using Microsoft.Practices.EnterpriseLibrary.Data;
	using System.Data.Common;
	using Quamelor.Entities;

	/// <summary>Represents a specialized repository for the <see cref="Quamelor.Entities.HR_EmployeeCourse"/> entity.</summary>
	public class HR_EmployeeCourseRepository : HR_EmployeeCourseRepositoryBase
	{
		/// <summary>Initializes a new instance of the <see cref="HR_EmployeeCourseRepository"/> class.</summary>
		public HR_EmployeeCourseRepository() : base()
		{
		}
		/// <summary>Initializes a new instance of the <see cref="HR_EmployeeCourseRepository"/> class.</summary>
		/// <param name="dataBase">Instance of <see cref="Microsoft.Practices.EnterpriseLibrary.Data.Database"/>.</param>
		/// <param name="connection">Instance of the current <see cref="System.Data.Common.DbConnection"/>.</param>
		public HR_EmployeeCourseRepository(Database dataBase, DbConnection connection) : base(dataBase, connection)
		{
		}
	} // End of class HR_EmployeeCourseRepository.
} // End of namespace Quamelor.DataAccess
