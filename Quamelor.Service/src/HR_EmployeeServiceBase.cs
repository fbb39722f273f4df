/*
 * Passes employee reads, lookups by related entity and writes through to one repository held in a
 * per-instance field. Writes never hand the caller's object to the repository. Insert builds a
 * fresh HR_Employee. Update and Delete first reload the stored record by the (CompanyId,
 * EmployeeId) pair and then work on that instance. Every two-argument lookup reverses its
 * arguments before forwarding. CommitChanges forwards to the same repository object that received
 * the writes.
 */
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	public abstract class HR_EmployeeServiceBase : IHR_EmployeeService
	{
	#region Fields
	
		 /// <summary>
		 /// Created at field initialization, so each service instance owns its own repository
		 /// object. It is protected and not readonly, so a subclass may replace it before use.
		 /// Every method below forwards to this one object.
		 /// </summary>
		 protected IHR_EmployeeRepository hR_EmployeeRepository = new HR_EmployeeRepository();
		 
		#endregion
		
		#region Constructors

		#endregion

		#region Methods

						/// <summary>
						/// Returns the repository's list as it comes; no filtering or copying
						/// happens here.
						/// </summary>
						public virtual List<HR_Employee> GetAll()
		{
							return hR_EmployeeRepository.GetAll();		
		}
		
		/// <summary>
		/// Employees are keyed by company id and employee id together, the same pair Update and
		/// Delete use to reload a record.
		/// </summary>
		public virtual HR_Employee GetById(int companyId, string employeeId)
		{
							return hR_EmployeeRepository.GetById(companyId, employeeId);		
		}

		/// <summary>
		/// conditionString is passed through unchanged; its syntax and any handling of it belong to
		/// the repository.
		/// </summary>
		public virtual List<HR_Employee> Find(string conditionString)
		{
			return hR_EmployeeRepository.Find(conditionString);
		}
			
		/// <summary>
		/// Copies each listed property onto a new HR_Employee, so the repository never receives the
		/// caller's instance. A property not listed here keeps whatever the HR_Employee constructor
		/// gives it, so a new column needs a line here and in Update. Created and LastUpdated are
		/// taken from the caller, not set here.
		/// </summary>
		public virtual void Insert(HR_Employee hR_Employee)
		{
			HR_Employee toBeInserted = new HR_Employee();
			toBeInserted.CompanyId = hR_Employee.CompanyId;
			toBeInserted.EmployeeId = hR_Employee.EmployeeId;
			toBeInserted.Address = hR_Employee.Address;
			toBeInserted.arEmployeeName = hR_Employee.arEmployeeName;
			toBeInserted.BirthDate = hR_Employee.BirthDate;
			toBeInserted.CityName = hR_Employee.CityName;
			toBeInserted.CountryName = hR_Employee.CountryName;
			toBeInserted.Created = hR_Employee.Created;
			toBeInserted.DirectManagerId = hR_Employee.DirectManagerId;
			toBeInserted.Email = hR_Employee.Email;
			toBeInserted.EmployeeActivityId = hR_Employee.EmployeeActivityId;
			toBeInserted.EmployeeSpecialtyId = hR_Employee.EmployeeSpecialtyId;
			toBeInserted.EmploymentNatureId = hR_Employee.EmploymentNatureId;
			toBeInserted.EmploymentStatusId = hR_Employee.EmploymentStatusId;
			toBeInserted.EmploymentTypeId = hR_Employee.EmploymentTypeId;
			toBeInserted.EndOfServiceWayId = hR_Employee.EndOfServiceWayId;
			toBeInserted.enEmployeeName = hR_Employee.enEmployeeName;
			toBeInserted.FaxNumber = hR_Employee.FaxNumber;
			toBeInserted.HireDate = hR_Employee.HireDate;
			toBeInserted.HomePhoneNumber = hR_Employee.HomePhoneNumber;
			toBeInserted.JobDegreeId = hR_Employee.JobDegreeId;
			toBeInserted.JobNameId = hR_Employee.JobNameId;
			toBeInserted.LastUpdated = hR_Employee.LastUpdated;
			toBeInserted.MobileNumber = hR_Employee.MobileNumber;
			toBeInserted.NationalityId = hR_Employee.NationalityId;
			toBeInserted.PhoneNumber = hR_Employee.PhoneNumber;
			toBeInserted.Photo = hR_Employee.Photo;
			toBeInserted.Salary = hR_Employee.Salary;
			toBeInserted.SalaryAccountId = hR_Employee.SalaryAccountId;
			toBeInserted.SalaryActivityId = hR_Employee.SalaryActivityId;
			toBeInserted.SalaryBranchId = hR_Employee.SalaryBranchId;
			toBeInserted.SalaryCollectingWayId = hR_Employee.SalaryCollectingWayId;
			toBeInserted.SalaryCostCenterId = hR_Employee.SalaryCostCenterId;
			toBeInserted.SalaryFirstAnalysisId = hR_Employee.SalaryFirstAnalysisId;
			toBeInserted.SalaryProjectId = hR_Employee.SalaryProjectId;
			toBeInserted.SalarySecondAnalysisId = hR_Employee.SalarySecondAnalysisId;
			toBeInserted.SocialStatus = hR_Employee.SocialStatus;
			toBeInserted.Website = hR_Employee.Website;
			toBeInserted.OverTimePercent = hR_Employee.OverTimePercent;
			hR_EmployeeRepository.Insert(toBeInserted);		
		}
		
		/// <summary>
		/// Loads the stored record by (CompanyId, EmployeeId) and overwrites each listed property
		/// on it, so the repository updates the object it returned itself. The record must exist: a
		/// null from GetById would throw NullReferenceException at the first assignment.
		/// </summary>
		public virtual void Update(HR_Employee hR_Employee)
		{
			HR_Employee toBeUpdated = hR_EmployeeRepository.GetById(hR_Employee.CompanyId, hR_Employee.EmployeeId);
			// These two lines assign the very values used for the lookup, so Update has no way to
			// move a record to a different key.
			toBeUpdated.CompanyId = hR_Employee.CompanyId;
			toBeUpdated.EmployeeId = hR_Employee.EmployeeId;
			toBeUpdated.Address = hR_Employee.Address;
			toBeUpdated.arEmployeeName = hR_Employee.arEmployeeName;
			toBeUpdated.BirthDate = hR_Employee.BirthDate;
			toBeUpdated.CityName = hR_Employee.CityName;
			toBeUpdated.CountryName = hR_Employee.CountryName;
			// Created is overwritten from the argument as well, so callers must send the stored
			// value back or it is replaced.
			toBeUpdated.Created = hR_Employee.Created;
			toBeUpdated.DirectManagerId = hR_Employee.DirectManagerId;
			toBeUpdated.Email = hR_Employee.Email;
			toBeUpdated.EmployeeActivityId = hR_Employee.EmployeeActivityId;
			toBeUpdated.EmployeeSpecialtyId = hR_Employee.EmployeeSpecialtyId;
			toBeUpdated.EmploymentNatureId = hR_Employee.EmploymentNatureId;
			toBeUpdated.EmploymentStatusId = hR_Employee.EmploymentStatusId;
			toBeUpdated.EmploymentTypeId = hR_Employee.EmploymentTypeId;
			toBeUpdated.EndOfServiceWayId = hR_Employee.EndOfServiceWayId;
			toBeUpdated.enEmployeeName = hR_Employee.enEmployeeName;
			toBeUpdated.FaxNumber = hR_Employee.FaxNumber;
			toBeUpdated.HireDate = hR_Employee.HireDate;
			toBeUpdated.HomePhoneNumber = hR_Employee.HomePhoneNumber;
			toBeUpdated.JobDegreeId = hR_Employee.JobDegreeId;
			toBeUpdated.JobNameId = hR_Employee.JobNameId;
			// LastUpdated likewise comes from the caller and is not stamped here.
			toBeUpdated.LastUpdated = hR_Employee.LastUpdated;
			toBeUpdated.MobileNumber = hR_Employee.MobileNumber;
			toBeUpdated.NationalityId = hR_Employee.NationalityId;
			toBeUpdated.PhoneNumber = hR_Employee.PhoneNumber;
			toBeUpdated.Photo = hR_Employee.Photo;
			toBeUpdated.Salary = hR_Employee.Salary;
			toBeUpdated.SalaryAccountId = hR_Employee.SalaryAccountId;
			toBeUpdated.SalaryActivityId = hR_Employee.SalaryActivityId;
			toBeUpdated.SalaryBranchId = hR_Employee.SalaryBranchId;
			toBeUpdated.SalaryCollectingWayId = hR_Employee.SalaryCollectingWayId;
			toBeUpdated.SalaryCostCenterId = hR_Employee.SalaryCostCenterId;
			toBeUpdated.SalaryFirstAnalysisId = hR_Employee.SalaryFirstAnalysisId;
			toBeUpdated.SalaryProjectId = hR_Employee.SalaryProjectId;
			toBeUpdated.SalarySecondAnalysisId = hR_Employee.SalarySecondAnalysisId;
			toBeUpdated.SocialStatus = hR_Employee.SocialStatus;
			toBeUpdated.Website = hR_Employee.Website;
			toBeUpdated.OverTimePercent = hR_Employee.OverTimePercent;
			hR_EmployeeRepository.Update(toBeUpdated);
		}
		
		/// <summary>
		/// Only CompanyId and EmployeeId of the argument are read. The repository is given the
		/// instance this method loads, not the caller's.
		/// </summary>
		public virtual void Delete(HR_Employee hR_Employee)
		{
						HR_Employee toBeDeleted = hR_EmployeeRepository.GetById(hR_Employee.CompanyId, hR_Employee.EmployeeId);
						hR_EmployeeRepository.Delete(toBeDeleted);					
		}
		
		/// <summary>
		/// The repository receives the arguments reversed, as (accountId, companyId). Every
		/// two-argument lookup in this class swaps its arguments the same way; for example,
		/// GetByBranch(3, 7) calls the repository with (7, 3).
		/// </summary>
		public virtual List<HR_Employee> GetByAccount(int companyId, string accountId)
		{
							return  hR_EmployeeRepository.GetByAccount(accountId, companyId);		
		}
		
		public virtual List<HR_Employee> GetByActivity(int companyId, int activityId)
		{
							return  hR_EmployeeRepository.GetByActivity(activityId, companyId);		
		}
		
		public virtual List<HR_Employee> GetByBranch(int companyId, int branchId)
		{
							return  hR_EmployeeRepository.GetByBranch(branchId, companyId);		
		}
		
		public virtual List<HR_Employee> GetByCompany(int companyId)
		{
							return  hR_EmployeeRepository.GetByCompany(companyId);		
		}
		
		public virtual List<HR_Employee> GetByCostCenter(int companyId, int costCenterId)
		{
							return  hR_EmployeeRepository.GetByCostCenter(costCenterId, companyId);		
		}
		
		public virtual List<HR_Employee> GetByFirstAnalysis(int companyId, int firstAnalysisId)
		{
							return  hR_EmployeeRepository.GetByFirstAnalysis(firstAnalysisId, companyId);		
		}
		
		/// <summary>
		/// Unlike the other lookups, this one takes employeeId first, and it still reverses the
		/// pair, so the repository receives (companyId, employeeId).
		/// </summary>
		public virtual List<HR_Employee> GetByParentHR_Employee(string employeeId, int companyId)
		{
							return  hR_EmployeeRepository.GetByParentHR_Employee(companyId, employeeId);		
		}
		
		/// <summary>
		/// This lookup and the GetByHR_ lookups below take a single id and pass no company id to
		/// the repository.
		/// </summary>
		public virtual List<HR_Employee> GetByHR_EmployeeActivity(int employeeActivityId)
		{
							return  hR_EmployeeRepository.GetByHR_EmployeeActivity(employeeActivityId);		
		}
		
		public virtual List<HR_Employee> GetByHR_EmployeeSpecialty(int employeeSpecialtyId)
		{
							return  hR_EmployeeRepository.GetByHR_EmployeeSpecialty(employeeSpecialtyId);		
		}
		
		public virtual List<HR_Employee> GetByHR_EmploymentNature(int employmentNatureId)
		{
							return  hR_EmployeeRepository.GetByHR_EmploymentNature(employmentNatureId);		
		}
		
		public virtual List<HR_Employee> GetByHR_EmploymentStatus(int employmentStatusId)
		{
							return  hR_EmployeeRepository.GetByHR_EmploymentStatus(employmentStatusId);		
		}
		
		public virtual List<HR_Employee> GetByHR_EmploymentType(int employmentTypeId)
		{
							return  hR_EmployeeRepository.GetByHR_EmploymentType(employmentTypeId);		
		}
		
		public virtual List<HR_Employee> GetByHR_EndOfServiceWay(int endOfServiceWayId)
		{
							return  hR_EmployeeRepository.GetByHR_EndOfServiceWay(endOfServiceWayId);		
		}
		
		/// <summary>
		/// Job degree and job name ids are strings, unlike the int ids of the other lookups.
		/// </summary>
		public virtual List<HR_Employee> GetByHR_JobDegree(string jobDegreeId)
		{
							return  hR_EmployeeRepository.GetByHR_JobDegree(jobDegreeId);		
		}
		
		public virtual List<HR_Employee> GetByHR_JobName(string jobNameId)
		{
							return  hR_EmployeeRepository.GetByHR_JobName(jobNameId);		
		}
		
		public virtual List<HR_Employee> GetByHR_Nationality(int nationalityId)
		{
							return  hR_EmployeeRepository.GetByHR_Nationality(nationalityId);		
		}
		
		public virtual List<HR_Employee> GetByHR_SalaryCollectingWay(int salaryCollectingWayId)
		{
							return  hR_EmployeeRepository.GetByHR_SalaryCollectingWay(salaryCollectingWayId);		
		}
		
		public virtual List<HR_Employee> GetByProject(int companyId, int projectId)
		{
							return  hR_EmployeeRepository.GetByProject(projectId, companyId);		
		}
		
		public virtual List<HR_Employee> GetBySecondAnalysis(int companyId, int secondAnalysisId)
		{
							return  hR_EmployeeRepository.GetBySecondAnalysis(secondAnalysisId, companyId);		
		}
		
		/// <summary>
		/// Forwards to the same repository object that Insert, Update and Delete used on this
		/// instance.
		/// </summary>
		public virtual void CommitChanges()
		{
							hR_EmployeeRepository.CommitChanges();
		}
		
		#endregion
	}
}
