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
	/// This class is the base repository class that provides access to the HR_EmployeePayrollAllowances that are stored
	///  in the 'HR_EmployeePayrollAllowances' table, 
	///     implements all Create, Read, Update and Delete, and additional custom finder methods.
	/// </summary>		
	[CLSCompliant(true)]
	public abstract class HR_EmployeePayrollAllowancesRepositoryBase : Repository<HR_EmployeePayrollAllowances>, IHR_EmployeePayrollAllowancesRepository
	{
		
		#region Constructors
		/// <summary>
		/// Class constructor without parameters.
		/// </summary>
		public HR_EmployeePayrollAllowancesRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess") { }
		
		/// <summary>
		/// Class constructor with Database and Connection parameters.
		/// </summary>
		/// <param name="dataBase">Database that is used to instantiate the connection.</param>
		/// <param name="connection">DbConnection that is used to instantiate the connection.</param>
		public HR_EmployeePayrollAllowancesRepositoryBase(Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess") { }
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Returns a collection of HR_EmployeePayrollAllowances as a collection of type List<HR_EmployeePayrollAllowances>.
		/// </summary>
		/// <returns>A collection of HR_EmployeePayrollAllowances as a collection of type List<HR_EmployeePayrollAllowances>.</returns>
		public virtual List<HR_EmployeePayrollAllowances> GetAll(params string[] attachedProperties)
		{
			return new List<HR_EmployeePayrollAllowances>(GetAllIQ(attachedProperties));
		}

		/// <summary>
		/// Returns a HR_EmployeePayrollAllowances instance filtered by the primary key parameter.
		/// </summary>
		/// <param name="payrollAllowanceId"> Primary Key.</param>
		/// <returns>An instance of HR_EmployeePayrollAllowances class.</returns>
		public virtual HR_EmployeePayrollAllowances GetById(int payrollAllowanceId, params string[] attachedProperties)
		{
			// The key is turned into text, formatted by GetWhereValue and used as a condition
			// string through Find, like every other lookup in this class.
			string sqlQuery = @"PayrollAllowanceId = " + SculptureHelpers.GetWhereValue(payrollAllowanceId.ToString()) + "";
			List<HR_EmployeePayrollAllowances> filteredByPKCollection = Find(sqlQuery, attachedProperties);
			
			// Only a single match is returned; zero or several matches both give null.
			if (filteredByPKCollection.Count == 1)
			{
				return filteredByPKCollection[0];
			}
			return null;
		}

		/// <summary>
		/// Every dimension lookup here is scoped by CompanyId first, so the same dimension id under
		/// another company is never matched.
		/// </summary>
		public List<HR_EmployeePayrollAllowances> GetByAccount(Nullable<int> companyId, string allowanceAccountId, params string[] attachedProperties)
		{
			string sqlQuery = String.Empty;

			sqlQuery += @" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + "";
			// allowanceAccountId is a string, so a null value throws at ToString before the query
			// is built, while the Nullable<int> parameters turn null into empty text.
			sqlQuery += @" And  AllowanceAccountId = " + SculptureHelpers.GetWhereValue(allowanceAccountId.ToString()) + "";
			
			return Find(sqlQuery, attachedProperties);
		}

		public List<HR_EmployeePayrollAllowances> GetByActivity(Nullable<int> companyId, Nullable<int> allowanceActivityId, params string[] attachedProperties)
		{
			string sqlQuery = String.Empty;

			// A Nullable<int> without a value turns into an empty string instead of throwing; the
			// resulting condition depends on GetWhereValue.
			sqlQuery += @" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + "";
			sqlQuery += @" And  AllowanceActivityId = " + SculptureHelpers.GetWhereValue(allowanceActivityId.ToString()) + "";
			
			return Find(sqlQuery, attachedProperties);
		}

		public List<HR_EmployeePayrollAllowances> GetByBranch(Nullable<int> companyId, Nullable<int> allowanceBranchId, params string[] attachedProperties)
		{
			string sqlQuery = String.Empty;

			sqlQuery += @" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + "";
			sqlQuery += @" And  AllowanceBranchId = " + SculptureHelpers.GetWhereValue(allowanceBranchId.ToString()) + "";
			
			return Find(sqlQuery, attachedProperties);
		}

		public List<HR_EmployeePayrollAllowances> GetByCompany(Nullable<int> companyId, params string[] attachedProperties)
		{
			string sqlQuery = String.Empty;

			sqlQuery += @" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + "";

			return Find(sqlQuery, attachedProperties);
		}

		public List<HR_EmployeePayrollAllowances> GetByCostCenter(Nullable<int> companyId, Nullable<int> allowanceCostCenterId, params string[] attachedProperties)
		{
			string sqlQuery = String.Empty;

			sqlQuery += @" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + "";
			sqlQuery += @" And  AllowanceCostCenterId = " + SculptureHelpers.GetWhereValue(allowanceCostCenterId.ToString()) + "";
			
			return Find(sqlQuery, attachedProperties);
		}

		public List<HR_EmployeePayrollAllowances> GetByFirstAnalysis(Nullable<int> companyId, Nullable<int> allowanceFirstAnalysisId, params string[] attachedProperties)
		{
			string sqlQuery = String.Empty;

			sqlQuery += @" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + "";
			sqlQuery += @" And  AllowanceFirstAnalysisId = " + SculptureHelpers.GetWhereValue(allowanceFirstAnalysisId.ToString()) + "";
			
			return Find(sqlQuery, attachedProperties);
		}

		public List<HR_EmployeePayrollAllowances> GetByProject(Nullable<int> companyId, Nullable<int> allowanceProjectId, params string[] attachedProperties)
		{
			string sqlQuery = String.Empty;

			sqlQuery += @" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + "";
			sqlQuery += @" And  AllowanceProjectId = " + SculptureHelpers.GetWhereValue(allowanceProjectId.ToString()) + "";
			
			return Find(sqlQuery, attachedProperties);
		}

		public List<HR_EmployeePayrollAllowances> GetBySecondAnalysis(Nullable<int> companyId, Nullable<int> allowanceSecondAnalysisId, params string[] attachedProperties)
		{
			string sqlQuery = String.Empty;

			sqlQuery += @" CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + "";
			sqlQuery += @" And  AllowanceSecondAnalysisId = " + SculptureHelpers.GetWhereValue(allowanceSecondAnalysisId.ToString()) + "";
			
			return Find(sqlQuery, attachedProperties);
		}

		/// <summary>
		/// Unlike the dimension lookups, this filter has no CompanyId clause, so it matches every
		/// company's rows with that allowance type.
		/// </summary>
		public List<HR_EmployeePayrollAllowances> GetByHR_AllowanceType(Nullable<int> allowanceTypeId, params string[] attachedProperties)
		{
			string sqlQuery = String.Empty;

			sqlQuery += @" AllowanceTypeId = " + SculptureHelpers.GetWhereValue(allowanceTypeId.ToString()) + "";

			return Find(sqlQuery, attachedProperties);
		}

		public List<HR_EmployeePayrollAllowances> GetByHR_EmployeePyroll(Nullable<int> payrollId, params string[] attachedProperties)
		{
			string sqlQuery = String.Empty;

			// Rows are filtered by PayrollId alone, with no company scope.
			sqlQuery += @" PayrollId = " + SculptureHelpers.GetWhereValue(payrollId.ToString()) + "";

			return Find(sqlQuery, attachedProperties);
		}
		
		/// <summary>
		/// Returns a collection of HR_EmployeePayrollAllowances instances filtered by the parameter.
		/// </summary>
		/// <param name="conditionString">conditions to be satisfied.</param>
		/// <param name="attachedProperties"></param>
		/// <returns>A collection of HR_EmployeePayrollAllowances instances.</returns>
		public virtual List<HR_EmployeePayrollAllowances> Find(string conditionString, params string[] attachedProperties)
		{
			// A null condition is sent on as the empty string; what that selects is decided by
			// FindIQ.
			if (conditionString == null) conditionString = string.Empty;
			return new List<HR_EmployeePayrollAllowances>(FindIQ(conditionString, attachedProperties));
		}		
		
		/// <summary>
		/// Returns the number of HR_EmployeePayrollAllowances instances filtered by the parameter.
		/// </summary>
		/// <param name="conditionString">conditions to be satisfied.</param>
		/// <returns>Count of HR_EmployeePayrollAllowances type.</returns>
		public virtual int FindCount(string conditionString)
		{
			if (conditionString == null) conditionString = string.Empty;
			return FindCountIQ(conditionString);
		}
		
		/// <summary>
		/// 	Inserts the HR_EmployeePayrollAllowances instance.
		/// </summary>
		/// <param name="hR_EmployeePayrollAllowances"> the HR_EmployeePayrollAllowances instance to be saved.</param>
		public virtual void Insert(HR_EmployeePayrollAllowances hR_EmployeePayrollAllowances, params string[] attachedProperties)
		{
			// The Added state set here is what makes SaveIQ insert; the write waits in the shared
			// transaction until CommitChanges.
			hR_EmployeePayrollAllowances.EntityState = EntityState.Added;
			base.SaveIQ(hR_EmployeePayrollAllowances, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// 	Inserts the HR_EmployeePayrollAllowances instances of the list.
		/// </summary>
		/// <param name="hR_EmployeePayrollAllowancesList"> the HR_EmployeePayrollAllowances instances to be saved.</param>
		public virtual void Insert(List<HR_EmployeePayrollAllowances> hR_EmployeePayrollAllowancesList, params string[] attachedProperties)
		{
			// All items are marked before one SaveIQ call on a Collection wrapped around the same
			// list.
			foreach (HR_EmployeePayrollAllowances item in hR_EmployeePayrollAllowancesList)
			{
				item.EntityState = EntityState.Added;
			}
			base.SaveIQ(new Collection<HR_EmployeePayrollAllowances>(hR_EmployeePayrollAllowancesList), TransactionManager.Transaction, attachedProperties);
		}		
		
		/// <summary>
		/// 	Updates the HR_EmployeePayrollAllowances instance.
		/// </summary>
		/// <param name="hR_EmployeePayrollAllowances"> the HR_EmployeePayrollAllowances instance to be saved.</param>
		public virtual void Update(HR_EmployeePayrollAllowances hR_EmployeePayrollAllowances, params string[] attachedProperties)
		{
			// Forcing Modified makes SaveIQ update whatever state the entity arrived with.
			hR_EmployeePayrollAllowances.EntityState = EntityState.Modified;
			base.SaveIQ(hR_EmployeePayrollAllowances, TransactionManager.Transaction, attachedProperties);
		}

		/// <summary>
		/// 	Updates the HR_EmployeePayrollAllowances instances of the list.
		/// </summary>
		/// <param name="hR_EmployeePayrollAllowancesList"> the HR_EmployeePayrollAllowances instances to be saved.</param>
		public virtual void Update(List<HR_EmployeePayrollAllowances> hR_EmployeePayrollAllowancesList, params string[] attachedProperties)
		{
			foreach (HR_EmployeePayrollAllowances item in hR_EmployeePayrollAllowancesList)
			{
				item.EntityState = EntityState.Modified;
			}
			base.SaveIQ(new Collection<HR_EmployeePayrollAllowances>(hR_EmployeePayrollAllowancesList), TransactionManager.Transaction, attachedProperties);
		}
		
		/// <summary>
		/// 	Deletes the HR_EmployeePayrollAllowances instance.
		/// </summary>
		/// <param name="hR_EmployeePayrollAllowances"> the HR_EmployeePayrollAllowances instance to be deleted.</param>
		public virtual void Delete(HR_EmployeePayrollAllowances hR_EmployeePayrollAllowances)
		{
			base.DeleteIQ(hR_EmployeePayrollAllowances, TransactionManager.Transaction);
		}
		
		/// <summary>
		/// 	Deletes the HR_EmployeePayrollAllowances collection instance.
		/// </summary>
		/// <param name="hR_EmployeePayrollAllowancesCollection"> the HR_EmployeePayrollAllowances collection instance to be deleted.</param>
		public virtual void Delete(List<HR_EmployeePayrollAllowances> hR_EmployeePayrollAllowancesCollection)
		{
			base.DeleteIQ(new Collection<HR_EmployeePayrollAllowances>(hR_EmployeePayrollAllowancesCollection), TransactionManager.Transaction);
		}
		
		/// <summary>
		/// 	Deletes the HR_EmployeePayrollAllowances collection by the condition passed in parameter
		/// </summary>
		/// <param name="conditionString"> condition to be satisfied.</param>
		public virtual void Delete(string conditionString)
		{
			// The condition reaches DeleteIQ unchanged and has no null-to-empty step like Find.
			base.DeleteIQ(conditionString, TransactionManager.Transaction);
		}
		
		/// <summary>
		/// 	Commits the changes to database.
		/// </summary>
		public virtual void CommitChanges()
		{
			// Commit errors are passed on to the caller, so a failed commit is not taken for a
			// successful one.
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
