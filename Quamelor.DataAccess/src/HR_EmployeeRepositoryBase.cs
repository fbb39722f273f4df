/*
 * Gives HR_Employee rows a typed repository on top of the generic Repository<HR_Employee> base.
 * The GetById and GetBy lookups build a condition string from column names and key values and send
 * it through Find to FindIQ. Insert and Update tag the entity's EntityState and then call SaveIQ.
 * Every write, deletes included, passes TransactionManager.Transaction, and CommitChanges commits
 * that same transaction. Methods that take attachedProperties pass the names on unchanged to the
 * base call.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using Dawliasoft.Sculpture.DAAB.Entities;
using Dawliasoft.Sculpture.DAAB.Repository;
using Quamelor.DataAccess;
using Quamelor.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;

namespace Quamelor.DataAccess
{
	/// <summary>
	/// A base repository that incorporates CRUD plus some common "gets"
	/// </summary>
	public abstract class HR_EmployeeRepositoryBase : Repository<HR_Employee>, IHR_EmployeeRepository
	{
		
		/// <summary>
		/// Without arguments the Database and Connection come from the static TransactionManager,
		/// so instances built this way share that manager's connection. Both constructors pass the
		/// string "Quamelor.DataAccess" to the base.
		/// </summary>
		public HR_EmployeeRepositoryBase() : base(TransactionManager.Database, TransactionManager.Connection, "Quamelor.DataAccess")
		{
		}

		/// <summary>
		/// Uses a caller-supplied Database and connection for the base repository. The write
		/// methods below still pass TransactionManager.Transaction, whichever constructor was used.
		/// </summary>
		public HR_EmployeeRepositoryBase (Database dataBase, DbConnection connection) : base(dataBase, connection, "Quamelor.DataAccess")
		{
		}
		
		#region *Get Functions

		public virtual List<HR_Employee> GetAll(params string[] attachedProperties)
		{
			// Loads every row through GetAllIQ and copies the result into a new List. This path
			// skips Find, so no condition string is built.
			return new List<HR_Employee>(base.GetAllIQ(attachedProperties));
		} 
		
		/// <summary>
		/// Looks up one employee by CompanyId plus EmployeeId. Each value goes through
		/// SculptureHelpers.GetWhereValue, and the two are joined with "And" into the condition
		/// passed to Find. A null employeeId throws NullReferenceException on its ToString call
		/// before any query runs.
		/// </summary>
		public virtual HR_Employee GetById(int companyId, string employeeId, params string[] attachedProperties)
		{
			List<HR_Employee> collection = Find("CompanyId = " + SculptureHelpers.GetWhereValue(companyId.ToString()) + " And EmployeeId = " + SculptureHelpers.GetWhereValue(employeeId.ToString()), attachedProperties);
			
			// Only a single match is returned. No rows, or more than one (for example two rows
			// sharing the key, Count = 2), both give null, so a caller cannot tell a missing row
			// from a duplicate.
			if (collection.Count == 1)
			{
			    return collection[0];
			}
			else
			{
			    return null;
			}		
	} 
		/// <summary>
		/// Each GetBy method compares one or two columns with "=" and returns whatever Find
		/// returns, including an empty list. Those that take companyId, like this one, add "And
		/// CompanyId = ..." so the results stay within one company.
		/// </summary>
		public List<HR_Employee> GetByAccount(string salaryAccountId,int companyId,params string[] attachedProperties)
		{
			return Find(" SalaryAccountId = "+SculptureHelpers.GetWhereValue(salaryAccountId.ToString())+" And  CompanyId = "+SculptureHelpers.GetWhereValue(companyId.ToString()),attachedProperties);
		}		
		public List<HR_Employee> GetByActivity(int? salaryActivityId,int companyId,params string[] attachedProperties)
		{
			// salaryActivityId is an int?, and ToString on a null value gives an empty string.
			// That empty string is what GetWhereValue receives here and in the other nullable
			// lookups.
			return Find(" SalaryActivityId = "+SculptureHelpers.GetWhereValue(salaryActivityId.ToString())+" And  CompanyId = "+SculptureHelpers.GetWhereValue(companyId.ToString()),attachedProperties);
		}		
		public List<HR_Employee> GetByBranch(int? salaryBranchId,int companyId,params string[] attachedProperties)
		{
			return Find(" SalaryBranchId = "+SculptureHelpers.GetWhereValue(salaryBranchId.ToString())+" And  CompanyId = "+SculptureHelpers.GetWhereValue(companyId.ToString()),attachedProperties);
		}		
		public List<HR_Employee> GetByCompany(int companyId,params string[] attachedProperties)
		{
			// Example: GetByCompany(5) sends " CompanyId = " followed by GetWhereValue("5") to
			// Find.
			return Find(" CompanyId = "+SculptureHelpers.GetWhereValue(companyId.ToString()),attachedProperties);
		}		
		public List<HR_Employee> GetByCostCenter(int? salaryCostCenterId,int companyId,params string[] attachedProperties)
		{
			return Find(" SalaryCostCenterId = "+SculptureHelpers.GetWhereValue(salaryCostCenterId.ToString())+" And  CompanyId = "+SculptureHelpers.GetWhereValue(companyId.ToString()),attachedProperties);
		}		
		public List<HR_Employee> GetByFirstAnalysis(int? salaryFirstAnalysisId,int companyId,params string[] attachedProperties)
		{
			return Find(" SalaryFirstAnalysisId = "+SculptureHelpers.GetWhereValue(salaryFirstAnalysisId.ToString())+" And  CompanyId = "+SculptureHelpers.GetWhereValue(companyId.ToString()),attachedProperties);
		}		
		public List<HR_Employee> GetByParentHR_Employee(int companyId,string directManagerId,params string[] attachedProperties)
		{
			// Matches rows whose DirectManagerId equals the given id within the same company. Only
			// that single level is returned, with no walk further down the chain.
			return Find(" CompanyId = "+SculptureHelpers.GetWhereValue(companyId.ToString())+" And  DirectManagerId = "+SculptureHelpers.GetWhereValue(directManagerId.ToString()),attachedProperties);
		}		
		public List<HR_Employee> GetByHR_EmployeeActivity(int? employeeActivityId,params string[] attachedProperties)
		{
			// This lookup and the HR_* lookups after it, up to GetByHR_SalaryCollectingWay, take
			// no companyId. They can return rows from any company.
			return Find(" EmployeeActivityId = "+SculptureHelpers.GetWhereValue(employeeActivityId.ToString()),attachedProperties);
		}		
		public List<HR_Employee> GetByHR_EmployeeSpecialty(int? employeeSpecialtyId,params string[] attachedProperties)
		{
			return Find(" EmployeeSpecialtyId = "+SculptureHelpers.GetWhereValue(employeeSpecialtyId.ToString()),attachedProperties);
		}		
		public List<HR_Employee> GetByHR_EmploymentNature(int? employmentNatureId,params string[] attachedProperties)
		{
			return Find(" EmploymentNatureId = "+SculptureHelpers.GetWhereValue(employmentNatureId.ToString()),attachedProperties);
		}		
		public List<HR_Employee> GetByHR_EmploymentStatus(int? employmentStatusId,params string[] attachedProperties)
		{
			return Find(" EmploymentStatusId = "+SculptureHelpers.GetWhereValue(employmentStatusId.ToString()),attachedProperties);
		}		
		public List<HR_Employee> GetByHR_EmploymentType(int? employmentTypeId,params string[] attachedProperties)
		{
			return Find(" EmploymentTypeId = "+SculptureHelpers.GetWhereValue(employmentTypeId.ToString()),attachedProperties);
		}		
		public List<HR_Employee> GetByHR_EndOfServiceWay(int? endOfServiceWayId,params string[] attachedProperties)
		{
			return Find(" EndOfServiceWayId = "+SculptureHelpers.GetWhereValue(endOfServiceWayId.ToString()),attachedProperties);
		}		
		public List<HR_Employee> GetByHR_JobDegree(string jobDegreeId,params string[] attachedProperties)
		{
			// jobDegreeId is a string, so a null argument throws NullReferenceException at
			// ToString instead of producing a condition. The same applies to GetByHR_JobName.
			return Find(" JobDegreeId = "+SculptureHelpers.GetWhereValue(jobDegreeId.ToString()),attachedProperties);
		}		
		public List<HR_Employee> GetByHR_JobName(string jobNameId,params string[] attachedProperties)
		{
			return Find(" JobNameId = "+SculptureHelpers.GetWhereValue(jobNameId.ToString()),attachedProperties);
		}		
		public List<HR_Employee> GetByHR_Nationality(int? nationalityId,params string[] attachedProperties)
		{
			return Find(" NationalityId = "+SculptureHelpers.GetWhereValue(nationalityId.ToString()),attachedProperties);
		}		
		public List<HR_Employee> GetByHR_SalaryCollectingWay(int? salaryCollectingWayId,params string[] attachedProperties)
		{
			return Find(" SalaryCollectingWayId = "+SculptureHelpers.GetWhereValue(salaryCollectingWayId.ToString()),attachedProperties);
		}		
		public List<HR_Employee> GetByProject(int? salaryProjectId,int companyId,params string[] attachedProperties)
		{
			return Find(" SalaryProjectId = "+SculptureHelpers.GetWhereValue(salaryProjectId.ToString())+" And  CompanyId = "+SculptureHelpers.GetWhereValue(companyId.ToString()),attachedProperties);
		}		
		public List<HR_Employee> GetBySecondAnalysis(int? salarySecondAnalysisId,int companyId,params string[] attachedProperties)
		{
			return Find(" SalarySecondAnalysisId = "+SculptureHelpers.GetWhereValue(salarySecondAnalysisId.ToString())+" And  CompanyId = "+SculptureHelpers.GetWhereValue(companyId.ToString()),attachedProperties);
		}		
	
        #endregion

        #region *Find Functions
        
		/// <summary>
		/// Every GetBy and GetById lookup runs through this method. A null condition is replaced by
		/// string.Empty so FindIQ never receives null, and the base result is copied into a new
		/// List.
		/// </summary>
		public virtual List<HR_Employee> Find(string conditionString, params string[] attachedProperties)
		{
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			return new List<HR_Employee>(base.FindIQ(conditionString, attachedProperties));
		}
		
		/// <summary>
		/// Returns the row count that FindCountIQ reports for the condition, after the same
		/// null-to-empty step as Find.
		/// </summary>
		public virtual int FindCount(string conditionString)
		{
			if (conditionString == null)
			{
				conditionString = string.Empty;
			}
			
			return base.FindCountIQ(conditionString);
		}
		
		#endregion

        #region *Add Functions
        
        /// <summary>
        /// Marks the entity as Added and saves it in the shared transaction. Insert and Update
        /// differ only in the EntityState value they set before the same SaveIQ call. The "as" cast
        /// gives null for an object that is not an EntityBase, so the assignment then throws
        /// NullReferenceException, as it also does for a null entity.
        /// </summary>
        public virtual void Insert(HR_Employee hR_Employee, params string[] attachedProperties)
        {
			(hR_Employee as EntityBase).EntityState = EntityState.Added;
            base.SaveIQ(hR_Employee, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// Tags every item as Added first, then saves them all in one SaveIQ call, wrapped in a
        /// Collection. An empty list still reaches SaveIQ, while a null list throws in the foreach.
        /// </summary>
        public virtual void Insert(List<HR_Employee> hR_EmployeeList, params string[] attachedProperties)
        {
			foreach (HR_Employee hR_Employee in hR_EmployeeList)
			{
				(hR_Employee as EntityBase).EntityState = EntityState.Added;
			}
            base.SaveIQ(new Collection<HR_Employee>(hR_EmployeeList), TransactionManager.Transaction, attachedProperties);
        }
        
        #endregion

        #region *Update Functions
        
        /// <summary>
        /// Same flow as the single Insert, but with EntityState.Changed.
        /// </summary>
        public virtual void Update(HR_Employee hR_Employee, params string[] attachedProperties)
        {
			(hR_Employee as EntityBase).EntityState = EntityState.Changed;
            base.SaveIQ(hR_Employee, TransactionManager.Transaction, attachedProperties);
        }

        /// <summary>
        /// A null item stops the tagging loop before SaveIQ is reached, so nothing in the list is
        /// saved.
        /// </summary>
        public virtual void Update(List<HR_Employee> hR_EmployeeList, params string[] attachedProperties)
        {
			foreach (HR_Employee hR_Employee in hR_EmployeeList)
			{
				(hR_Employee as EntityBase).EntityState = EntityState.Changed;
			}
            base.SaveIQ(new Collection<HR_Employee>(hR_EmployeeList), TransactionManager.Transaction, attachedProperties);
        }
        #endregion

        #region *Delete Functions
        
        /// <summary>
        /// Deletes go straight to DeleteIQ with the shared transaction. They set no EntityState and
        /// take no attachedProperties.
        /// </summary>
        public virtual void Delete(HR_Employee hR_Employee)
        {
            base.DeleteIQ(hR_Employee, TransactionManager.Transaction);
        }

        public virtual void Delete(List<HR_Employee> hR_EmployeeCollection)
        {
		    base.DeleteIQ(new Collection<HR_Employee>(hR_EmployeeCollection), TransactionManager.Transaction);
        }

        /// <summary>
        /// The condition string goes to DeleteIQ as given. Unlike Find and FindCount, no
        /// null-to-empty step runs here.
        /// </summary>
        public virtual void Delete(string conditionString)
        {
            base.DeleteIQ(conditionString, TransactionManager.Transaction);
        }

		/// <summary>
		/// Commits the shared transaction; any exception from Commit is passed on to the
		/// caller.
		/// </summary>
		public virtual void CommitChanges()
        {
            try
            {
                // Commits TransactionManager.Transaction, the same transaction that every Insert,
                // Update and Delete in this class passed to the base.
                TransactionManager.Transaction.Commit();
            }
            catch
            {
                // A bare throw; rethrows the caught exception with its original stack trace.
                throw;
            }
        }
        #endregion
	}
}
