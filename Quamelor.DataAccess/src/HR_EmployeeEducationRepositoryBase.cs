#region Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Collections.ObjectModel;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.Entities;
using Quamelor.DataAccess;
using Microsoft.Practices.EnterpriseLibrary.Data;
#endregion

namespace Quamelor.DataAccess
{
	/// <summary>
	/// This class is the base repository class that provides access to the HR_EmployeeEducation that are stored
	///  in the 'HR_EmployeeEducation' table, 
	///     implements all Create, Read, Update and Delete, and additional custom finder methods.
	/// </summary>		
	[CLSCompliant(true)]
	public abstract class HR_EmployeeEducationRepositoryBase : Repository<HR_EmployeeEducation>, IHR_EmployeeEducationRepository
	{
		
		#region Constructors
		/// <summary>
		/// Class constructor without parameters.
		/// </summary>
		public HR_EmployeeEducationRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }
		
		/// <summary>
		/// Class constructor with Database and Connection parameters.
		/// </summary>
		/// <param name="dataBase">Database that is used to instantiate the connection.</param>
		/// <param name="connection">DbConnection that is used to instantiate the connection.</param>
		public HR_EmployeeEducationRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") { }
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Returns a collection of HR_EmployeeEducation as a collection of type List<HR_EmployeeEducation>.
		/// </summary>
		/// <returns>A collection of HR_EmployeeEducation as a collection of type List<HR_EmployeeEducation>.</returns>
		public virtual List<HR_EmployeeEducation> GetAll(params string[] attachedProperties)
		{
			// Copying into a List runs the query at once and returns a snapshot.
			return new List<HR_EmployeeEducation>(GetAllIQ(attachedProperties));
		}

		/// <summary>
		/// Returns a HR_EmployeeEducation instance filtered by the primary key parameter.
		/// </summary>
		/// <param name="employeeEducationId"> Primary Key.</param>
		/// <returns>An instance of HR_EmployeeEducation class.</returns>
		public virtual HR_EmployeeEducation GetById(int employeeEducationId, params string[] attachedProperties)
		{
			// The primary-key lookup goes through Find with a text condition built from the
			// formatted id.
			string sqlQuery = @"EmployeeEducationId = " + SculptureHelpers.GetWhereValue(employeeEducationId.ToString()) + "";
			List<HR_EmployeeEducation> filteredByPKCollection = Find(sqlQuery, attachedProperties);
			
			// Null is returned both when nothing matches and when more than one row matches.
			if (filteredByPKCollection.Count == 1)
			{
				return filteredByPKCollection[0];
			}
			return null;
		}

		public List<HR_EmployeeEducation> GetByCompany(Nullable<int> companyId, params string[] attachedProperties)
		{
			string sqlQuery = String.Empty;

			sqlQuery += @" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + "";

			return Find(sqlQuery, attachedProperties);
		}

		/// <summary>
		/// Filtered by EducationDegreeId alone, with no company scope, so rows from all companies
		/// are returned.
		/// </summary>
		public List<HR_EmployeeEducation> GetByHR_EducationDegree(Nullable<int> educationDegreeId, params string[] attachedProperties)
		{
			string sqlQuery = String.Empty;

			sqlQuery += @" EducationDegreeId = " + SculptureHelpers.GetWhereValue(educationDegreeId.ToString()) + "";

			return Find(sqlQuery, attachedProperties);
		}

		public List<HR_EmployeeEducation> GetByHR_Employee(Nullable<int> companyId, string employeeId, params string[] attachedProperties)
		{
			string sqlQuery = String.Empty;

			sqlQuery += @" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + "";
			// Calling ToString on a null employeeId throws before Find runs; the company and
			// employee clauses are joined with " And ".
			sqlQuery += @" And  EmployeeId = " + SculptureHelpers.GetWhereValue(employeeId.ToString()) + "";
			
			return Find(sqlQuery, attachedProperties);
		}
		
		/// <summary>
		/// Returns a collection of HR_EmployeeEducation instances filtered by the parameter.
		/// </summary>
		/// <param name="conditionString">conditions to be satisfied.</param>
		/// <param name="attachedProperties"></param>
		/// <returns>A collection of HR_EmployeeEducation instances.</returns>
		public virtual List<HR_EmployeeEducation> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition becomes the empty string before FindIQ runs.
			if (conditionString == null) conditionString = string.Empty;
			return new List<HR_EmployeeEducation>(FindIQ(conditionString, attachedProperties));
		}		
		
		/// <summary>
		/// Returns the number of HR_EmployeeEducation instances filtered by the parameter.
		/// </summary>
		/// <param name="conditionString">conditions to be satisfied.</param>
		/// <returns>Count of HR_EmployeeEducation type.</returns>
		public virtual int FindCount(string conditionString)
		{
			if (conditionString == null) conditionString = string.Empty;
			return FindCountIQ(conditionString);
		}
		
		/// <summary>
		/// 	Inserts the HR_EmployeeEducation instance.
		/// </summary>
		/// <param name="hR_EmployeeEducation"> the HR_EmployeeEducation instance to be saved.</param>
		public virtual void Insert(HR_EmployeeEducation hR_EmployeeEducation, params string[] attachedProperties)
		{
			// The Added state drives SaveIQ to insert inside the shared transaction.
			hR_EmployeeEducation.EntityState = EntityState.Added;
			base.SaveIQ(hR_EmployeeEducation, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// 	Inserts the HR_EmployeeEducation instances of the list.
		/// </summary>
		/// <param name="hR_EmployeeEducationList"> the HR_EmployeeEducation instances to be saved.</param>
		public virtual void Insert(List<HR_EmployeeEducation> hR_EmployeeEducationList, params string[] attachedProperties)
		{
			// Each item is marked Added, then the list is saved in a single SaveIQ call.
			foreach (HR_EmployeeEducation item in hR_EmployeeEducationList)
			{
				item.EntityState = EntityState.Added;
			}
			base.SaveIQ(new Collection<HR_EmployeeEducation>(hR_EmployeeEducationList), TransactionManager.Transaction, attachedProperties);
		}		
		
		/// <summary>
		/// 	Updates the HR_EmployeeEducation instance.
		/// </summary>
		/// <param name="hR_EmployeeEducation"> the HR_EmployeeEducation instance to be saved.</param>
		public virtual void Update(HR_EmployeeEducation hR_EmployeeEducation, params string[] attachedProperties)
		{
			hR_EmployeeEducation.EntityState = EntityState.Modified;
			base.SaveIQ(hR_EmployeeEducation, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// 	Updates the HR_EmployeeEducation instances of the list.
		/// </summary>
		/// <param name="hR_EmployeeEducationList"> the HR_EmployeeEducation instances to be saved.</param>
		public virtual void Update(List<HR_EmployeeEducation> hR_EmployeeEducationList, params string[] attachedProperties)
		{
			// Each item is forced to Modified so SaveIQ updates every one of them.
			foreach (HR_EmployeeEducation item in hR_EmployeeEducationList)
			{
				item.EntityState = EntityState.Modified;
			}
			base.SaveIQ(new Collection<HR_EmployeeEducation>(hR_EmployeeEducationList), TransactionManager.Transaction, attachedProperties);
		}
		
		/// <summary>
		/// 	Deletes the HR_EmployeeEducation instance.
		/// </summary>
		/// <param name="hR_EmployeeEducation"> the HR_EmployeeEducation instance to be deleted.</param>
		public virtual void Delete(HR_EmployeeEducation hR_EmployeeEducation)
		{
			base.DeleteIQ(hR_EmployeeEducation, TransactionManager.Transaction);
		}
		
		/// <summary>
		/// 	Deletes the HR_EmployeeEducation collection instance.
		/// </summary>
		/// <param name="hR_EmployeeEducationCollection"> the HR_EmployeeEducation collection instance to be deleted.</param>
		public virtual void Delete(List<HR_EmployeeEducation> hR_EmployeeEducationCollection)
		{
			base.DeleteIQ(new Collection<HR_EmployeeEducation>(hR_EmployeeEducationCollection), TransactionManager.Transaction);
		}
		
		/// <summary>
		/// 	Deletes the HR_EmployeeEducation collection by the condition passed in parameter
		/// </summary>
		/// <param name="conditionString"> condition to be satisfied.</param>
		public virtual void Delete(string conditionString)
		{
			// The condition goes to DeleteIQ as the caller wrote it; its reach is that of the
			// text.
			base.DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		
		/// <summary>
		/// 	Commits the changes to database.
		/// </summary>
		public virtual void CommitChanges()
		{
			// Exceptions from Commit are caught and passed on, so the caller is told that the
			// commit failed.
			try
			{
				TransactionManager.Transaction.Commit();
			}
			catch
			{
				throw;
			}
		}
		#endregion
	}
}
