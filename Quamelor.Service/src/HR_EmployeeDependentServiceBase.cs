using System;
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service {

	/// <summary>
	/// Service layer is the means by which client code interact with the
	/// application. You can say that Service layer is a facade between the Data Access
	/// layer and the Business Object layer and the Client layer.
	/// This service is the base class that HR_EmployeeDependentService service class extends.
	/// </summary>
	/// <remarks>
	/// Do not make any modification to this class. Any change will be lost as it
	/// is re-generated everytime from the T4 template.
	/// If you need any modifications then inherit from this class and write the
	/// modifications in the HR_EmployeeDependentService class.
	/// </remarks>
	public abstract class HR_EmployeeDependentServiceBase : IHR_EmployeeDependentService {		
		/// <summary>
		/// Initializes a new instance of the <see cref="HR_EmployeeDependentServiceBase"/> class.
		/// </summary>
		protected HR_EmployeeDependentServiceBase() {
		}

		/// <summary>
		/// Gets all records
		/// </summary>
		/// <returns>List&lt;HR_EmployeeDependent&gt;</returns>
		public virtual List<HR_EmployeeDependent> GetAll() {
			// Returns dependents of every company and employee.
			return hR_EmployeeDependentRepository.GetAll();
		}

		/// <summary>
		/// Gets the hR_EmployeeDependent instance by the primary key.
		/// </summary>
		public virtual HR_EmployeeDependent GetById(int employeeDependentId) {
			// A dependent has a single surrogate id.
			return hR_EmployeeDependentRepository.GetById( employeeDependentId);
		}


		

		

		#region Generated Service Methods 
		
		/// <summary>
		/// The Service Find method. Finds HR_EmployeeDependent instances by a where clause conditionString
		/// </summary>
		/// <returns>List<HR_EmployeeDependent></returns>
		public virtual List<HR_EmployeeDependent> Find(string conditionString) {
			// The condition string goes to the repository unchanged.
			return hR_EmployeeDependentRepository.Find(conditionString);
		}



		/// <summary>
		/// Insert method.
		/// </summary>
		public virtual void Insert(HR_EmployeeDependent hR_EmployeeDependent) {
			// Copies every field, both name variants included. Created and LastUpdated come from
			// the caller.
			HR_EmployeeDependent newHR_EmployeeDependent = new HR_EmployeeDependent(); 
			newHR_EmployeeDependent.EmployeeDependentId = hR_EmployeeDependent.EmployeeDependentId;
			newHR_EmployeeDependent.arDependentName = hR_EmployeeDependent.arDependentName;
			newHR_EmployeeDependent.CompanyId = hR_EmployeeDependent.CompanyId;
			newHR_EmployeeDependent.Created = hR_EmployeeDependent.Created;
			newHR_EmployeeDependent.DependentBirthDate = hR_EmployeeDependent.DependentBirthDate;
			newHR_EmployeeDependent.EmployeeId = hR_EmployeeDependent.EmployeeId;
			newHR_EmployeeDependent.enDependentName = hR_EmployeeDependent.enDependentName;
			newHR_EmployeeDependent.FamilyCategoryId = hR_EmployeeDependent.FamilyCategoryId;
			newHR_EmployeeDependent.LastUpdated = hR_EmployeeDependent.LastUpdated;

			// Queued only; written on CommitChanges.
			hR_EmployeeDependentRepository.Insert(newHR_EmployeeDependent);
		}

		/// <summary>
		/// Update method.
		/// </summary>
		public virtual void Update(HR_EmployeeDependent hR_EmployeeDependent) {
			// Looks up by id and overwrites all fields. An unset Created on the argument replaces
			// the stored one.
			HR_EmployeeDependent updatedHR_EmployeeDependent = hR_EmployeeDependentRepository.GetById(hR_EmployeeDependent.EmployeeDependentId);
			updatedHR_EmployeeDependent.EmployeeDependentId = hR_EmployeeDependent.EmployeeDependentId;
			updatedHR_EmployeeDependent.arDependentName = hR_EmployeeDependent.arDependentName;
			updatedHR_EmployeeDependent.CompanyId = hR_EmployeeDependent.CompanyId;
			updatedHR_EmployeeDependent.Created = hR_EmployeeDependent.Created;
			updatedHR_EmployeeDependent.DependentBirthDate = hR_EmployeeDependent.DependentBirthDate;
			updatedHR_EmployeeDependent.EmployeeId = hR_EmployeeDependent.EmployeeId;
			updatedHR_EmployeeDependent.enDependentName = hR_EmployeeDependent.enDependentName;
			updatedHR_EmployeeDependent.FamilyCategoryId = hR_EmployeeDependent.FamilyCategoryId;
			updatedHR_EmployeeDependent.LastUpdated = hR_EmployeeDependent.LastUpdated;

			// Queued only; written on CommitChanges.
			hR_EmployeeDependentRepository.Update(updatedHR_EmployeeDependent);
		}

		/// <summary>
		/// Deletes an instance of HR_EmployeeDependent.
		/// </summary>
		public virtual void Delete(HR_EmployeeDependent hR_EmployeeDependent) {
			// Only EmployeeDependentId of the argument is read.
			HR_EmployeeDependent deletedHR_EmployeeDependent = hR_EmployeeDependentRepository.GetById(hR_EmployeeDependent.EmployeeDependentId);
			hR_EmployeeDependentRepository.Delete(deletedHR_EmployeeDependent);
		}
		
		
		/// <summary>
		/// Gets a list of HR_EmployeeDependent instances by SM_Company.
		/// </summary>
		public virtual List<HR_EmployeeDependent> GetByCompany(int companyId) {
			return hR_EmployeeDependentRepository.GetByCompany(companyId);
		}

		/// <summary>
		/// Gets a list of HR_EmployeeDependent instances by HR_Employee.
		/// </summary>
		public virtual List<HR_EmployeeDependent> GetByHR_Employee(string employeeId, int companyId) {
			// Arguments are reordered because the repository expects company before employee.
			return hR_EmployeeDependentRepository.GetByHR_Employee(companyId, employeeId);
		}

		/// <summary>
		/// Gets a list of HR_EmployeeDependent instances by HR_FamilyCategory.
		/// </summary>
		public virtual List<HR_EmployeeDependent> GetByHR_FamilyCategory(int familyCategoryId) {
			// Filters by family category only, across companies.
			return hR_EmployeeDependentRepository.GetByHR_FamilyCategory(familyCategoryId);
		}



		#endregion Generated Service Methods
		
		#region Generated Repository Property

		/// <summary>
		/// HR_EmployeeDependentRepository instance is protected so that the service class can
		/// only access predefined methods for modifications and shall not use the
		/// repository instance directly.
		/// </summary>
		protected IHR_EmployeeDependentRepository hR_EmployeeDependentRepository = new HR_EmployeeDependentRepository();

		#endregion Generated Repository Property

		/// <summary>
		/// Commits changes in the unit of work to the database.
		/// </summary>
		public virtual void CommitChanges() {
			// Commits only what was queued on this instance's repository.
			hR_EmployeeDependentRepository.CommitChanges();
		}
		
		
	}
}
