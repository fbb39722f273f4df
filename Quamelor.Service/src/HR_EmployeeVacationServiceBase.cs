using System;
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service {

	/// <summary>
	/// Service layer is the means by which client code interact with the
	/// application. You can say that Service layer is a facade between the Data Access
	/// layer and the Business Object layer and the Client layer.
	/// This service is the base class that HR_EmployeeVacationService service class extends.
	/// </summary>
	/// <remarks>
	/// Do not make any modification to this class. Any change will be lost as it
	/// is re-generated everytime from the T4 template.
	/// If you need any modifications then inherit from this class and write the
	/// modifications in the HR_EmployeeVacationService class.
	/// </remarks>
	public abstract class HR_EmployeeVacationServiceBase : IHR_EmployeeVacationService {		
		/// <summary>
		/// Initializes a new instance of the <see cref="HR_EmployeeVacationServiceBase"/> class.
		/// </summary>
		protected HR_EmployeeVacationServiceBase() {
		}

		/// <summary>
		/// Gets all records
		/// </summary>
		/// <returns>List&lt;HR_EmployeeVacation&gt;</returns>
		public virtual List<HR_EmployeeVacation> GetAll() {
			// Returns vacations of every company and employee.
			return hR_EmployeeVacationRepository.GetAll();
		}

		/// <summary>
		/// Gets the hR_EmployeeVacation instance by the primary key.
		/// </summary>
		public virtual HR_EmployeeVacation GetById(int employeeVacationId) {
			// A vacation has a single surrogate id.
			return hR_EmployeeVacationRepository.GetById( employeeVacationId);
		}


		

		

		#region Generated Service Methods 
		
		/// <summary>
		/// The Service Find method. Finds HR_EmployeeVacation instances by a where clause conditionString
		/// </summary>
		/// <returns>List<HR_EmployeeVacation></returns>
		public virtual List<HR_EmployeeVacation> Find(string conditionString) {
			// The condition string goes to the repository unchanged.
			return hR_EmployeeVacationRepository.Find(conditionString);
		}



		/// <summary>
		/// Insert method.
		/// </summary>
		public virtual void Insert(HR_EmployeeVacation hR_EmployeeVacation) {
			// Copies every field as given. NoOfDays is not computed from FromDate and ToDate here,
			// so the caller keeps them consistent.
			HR_EmployeeVacation newHR_EmployeeVacation = new HR_EmployeeVacation(); 
			newHR_EmployeeVacation.EmployeeVacationId = hR_EmployeeVacation.EmployeeVacationId;
			newHR_EmployeeVacation.CompanyId = hR_EmployeeVacation.CompanyId;
			// Created and LastUpdated come from the caller and are not stamped here.
			newHR_EmployeeVacation.Created = hR_EmployeeVacation.Created;
			newHR_EmployeeVacation.Description = hR_EmployeeVacation.Description;
			newHR_EmployeeVacation.EmployeeId = hR_EmployeeVacation.EmployeeId;
			newHR_EmployeeVacation.FromDate = hR_EmployeeVacation.FromDate;
			newHR_EmployeeVacation.IsFixed = hR_EmployeeVacation.IsFixed;
			newHR_EmployeeVacation.LastUpdated = hR_EmployeeVacation.LastUpdated;
			newHR_EmployeeVacation.NoOfDays = hR_EmployeeVacation.NoOfDays;
			newHR_EmployeeVacation.SalaryExpose = hR_EmployeeVacation.SalaryExpose;
			newHR_EmployeeVacation.ToDate = hR_EmployeeVacation.ToDate;
			newHR_EmployeeVacation.VacationTypeId = hR_EmployeeVacation.VacationTypeId;
			// IsUsed is copied last but behaves like any other field. Order does not matter for
			// these assignments.
			newHR_EmployeeVacation.IsUsed = hR_EmployeeVacation.IsUsed;
			// Queued only; written on CommitChanges.
			hR_EmployeeVacationRepository.Insert(newHR_EmployeeVacation);
		}

		/// <summary>
		/// Update method.
		/// </summary>
		public virtual void Update(HR_EmployeeVacation hR_EmployeeVacation) {
			// Looks up by id and overwrites all fields, including Created and IsUsed.
			HR_EmployeeVacation updatedHR_EmployeeVacation = hR_EmployeeVacationRepository.GetById(hR_EmployeeVacation.EmployeeVacationId);
			updatedHR_EmployeeVacation.EmployeeVacationId = hR_EmployeeVacation.EmployeeVacationId;
			updatedHR_EmployeeVacation.CompanyId = hR_EmployeeVacation.CompanyId;
			updatedHR_EmployeeVacation.Created = hR_EmployeeVacation.Created;
			updatedHR_EmployeeVacation.Description = hR_EmployeeVacation.Description;
			updatedHR_EmployeeVacation.EmployeeId = hR_EmployeeVacation.EmployeeId;
			updatedHR_EmployeeVacation.FromDate = hR_EmployeeVacation.FromDate;
			updatedHR_EmployeeVacation.IsFixed = hR_EmployeeVacation.IsFixed;
			updatedHR_EmployeeVacation.LastUpdated = hR_EmployeeVacation.LastUpdated;
			updatedHR_EmployeeVacation.NoOfDays = hR_EmployeeVacation.NoOfDays;
			updatedHR_EmployeeVacation.SalaryExpose = hR_EmployeeVacation.SalaryExpose;
			updatedHR_EmployeeVacation.ToDate = hR_EmployeeVacation.ToDate;
			updatedHR_EmployeeVacation.VacationTypeId = hR_EmployeeVacation.VacationTypeId;
			updatedHR_EmployeeVacation.IsUsed = hR_EmployeeVacation.IsUsed;
			// Queued only; written on CommitChanges.
			hR_EmployeeVacationRepository.Update(updatedHR_EmployeeVacation);
		}

		/// <summary>
		/// Deletes an instance of HR_EmployeeVacation.
		/// </summary>
		public virtual void Delete(HR_EmployeeVacation hR_EmployeeVacation) {
			// Only EmployeeVacationId of the argument is read.
			HR_EmployeeVacation deletedHR_EmployeeVacation = hR_EmployeeVacationRepository.GetById(hR_EmployeeVacation.EmployeeVacationId);
			hR_EmployeeVacationRepository.Delete(deletedHR_EmployeeVacation);
		}
		
		
		/// <summary>
		/// Gets a list of HR_EmployeeVacation instances by SM_Company.
		/// </summary>
		public virtual List<HR_EmployeeVacation> GetByCompany(int companyId) {
			return hR_EmployeeVacationRepository.GetByCompany(companyId);
		}

		/// <summary>
		/// Gets a list of HR_EmployeeVacation instances by HR_Employee.
		/// </summary>
		public virtual List<HR_EmployeeVacation> GetByHR_Employee(string employeeId, int companyId) {
			// Arguments are reordered because the repository expects company before employee.
			return hR_EmployeeVacationRepository.GetByHR_Employee(companyId, employeeId);
		}

		/// <summary>
		/// Gets a list of HR_EmployeeVacation instances by HR_VacationType.
		/// </summary>
		public virtual List<HR_EmployeeVacation> GetByHR_VacationType(int vacationTypeId) {
			// Filters by vacation type only, across companies.
			return hR_EmployeeVacationRepository.GetByHR_VacationType(vacationTypeId);
		}



		#endregion Generated Service Methods
		
		#region Generated Repository Property

		/// <summary>
		/// HR_EmployeeVacationRepository instance is protected so that the service class can
		/// only access predefined methods for modifications and shall not use the
		/// repository instance directly.
		/// </summary>
		protected IHR_EmployeeVacationRepository hR_EmployeeVacationRepository = new HR_EmployeeVacationRepository();

		#endregion Generated Repository Property

		/// <summary>
		/// Commits changes in the unit of work to the database.
		/// </summary>
		public virtual void CommitChanges() {
			// Commits only what was queued on this instance's repository.
			hR_EmployeeVacationRepository.CommitChanges();
		}
		
		
	}
}
