#region Directives
using System;
using System.Data.Common;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Quamelor.DataAccess;

#endregion

namespace Quamelor.DataAccess
{
	/// <summary>
	/// This class is the custom repository class, derived from base class,
	///  that provides access to the HR_EmployeeEducation that are stored 
	///     in the 'HR_EmployeeEducation' table. 
	/// </summary>
	[CLSCompliant(true)]
	public class HR_EmployeeEducationRepository : HR_EmployeeEducationRepositoryBase
	{
		
		#region Constructors
		/// <summary>
		/// Class constructor without parameters.
		/// </summary>
		public HR_EmployeeEducationRepository() {}
		
		/// <summary>
		/// Class constructor with Database and Connection parameters.
		/// </summary>
		/// <param name="dataBase">Database that is used to instantiate the connection.</param>
		/// <param name="connection">DbConnection that is used to instantiate the connection.</param>
		public HR_EmployeeEducationRepository(Database dataBase, DbConnection connection) : base(dataBase, connection) { }		
		#endregion
	}
}
