using System;
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service {

	/// <summary>
	/// Service layer is the means by which client code interact with the
	/// application. You can say that Service layer is a facade between the Data Access
	/// layer and the Business Object layer and the Client layer.
	/// This service is the base class that HR_ShiftWorkService service class extends.
	/// </summary>
	/// <remarks>
	/// Do not make any modification to this class. Any change will be lost as it
	/// is re-generated everytime from the T4 template.
	/// If you need any modifications then inherit from this class and write the
	/// modifications in the HR_ShiftWorkService class.
	/// </remarks>
	public abstract class HR_ShiftWorkServiceBase : IHR_ShiftWorkService {		
		/// <summary>
		/// Initializes a new instance of the <see cref="HR_ShiftWorkServiceBase"/> class.
		/// </summary>
		protected HR_ShiftWorkServiceBase() {
		}

		/// <summary>
		/// Gets all records
		/// </summary>
		/// <returns>List&lt;HR_ShiftWork&gt;</returns>
		public virtual List<HR_ShiftWork> GetAll() {
			// Returns shifts of every company and employee.
			return hR_ShiftWorkRepository.GetAll();
		}

		/// <summary>
		/// Gets the hR_ShiftWork instance by the primary key.
		/// </summary>
		public virtual HR_ShiftWork GetById(int shiftWorkId) {
			// A shift has a single surrogate id.
			return hR_ShiftWorkRepository.GetById( shiftWorkId);
		}


		

		

		#region Generated Service Methods 
		
		/// <summary>
		/// The Service Find method. Finds HR_ShiftWork instances by a where clause conditionString
		/// </summary>
		/// <returns>List<HR_ShiftWork></returns>
		public virtual List<HR_ShiftWork> Find(string conditionString) {
			// The condition string goes to the repository unchanged.
			return hR_ShiftWorkRepository.Find(conditionString);
		}



		/// <summary>
		/// Insert method.
		/// </summary>
		public virtual void Insert(HR_ShiftWork hR_ShiftWork) {
			// Copies every field, including Created and LastUpdated, so the caller sets the
			// timestamps. Nothing here stamps them.
			HR_ShiftWork newHR_ShiftWork = new HR_ShiftWork(); 
			newHR_ShiftWork.ShiftWorkId = hR_ShiftWork.ShiftWorkId;
			newHR_ShiftWork.CompanyId = hR_ShiftWork.CompanyId;
			newHR_ShiftWork.Created = hR_ShiftWork.Created;
			newHR_ShiftWork.DayId = hR_ShiftWork.DayId;
			newHR_ShiftWork.DayPeriod = hR_ShiftWork.DayPeriod;
			newHR_ShiftWork.EmployeeId = hR_ShiftWork.EmployeeId;
			// Start and end times each have a separate period field. Both parts are copied
			// together.
			newHR_ShiftWork.EndTime = hR_ShiftWork.EndTime;
			newHR_ShiftWork.EndTimePeriod = hR_ShiftWork.EndTimePeriod;
			newHR_ShiftWork.LastUpdated = hR_ShiftWork.LastUpdated;
			newHR_ShiftWork.StartTime = hR_ShiftWork.StartTime;
			newHR_ShiftWork.StartTimePeriod = hR_ShiftWork.StartTimePeriod;

			// Queued only; written on CommitChanges.
			hR_ShiftWorkRepository.Insert(newHR_ShiftWork);
		}

		/// <summary>
		/// Update method.
		/// </summary>
		public virtual void Update(HR_ShiftWork hR_ShiftWork) {
			// Looks up by id, then overwrites every field, Created included. A caller that leaves
			// Created unset replaces the stored value.
			HR_ShiftWork updatedHR_ShiftWork = hR_ShiftWorkRepository.GetById(hR_ShiftWork.ShiftWorkId);
			updatedHR_ShiftWork.ShiftWorkId = hR_ShiftWork.ShiftWorkId;
			updatedHR_ShiftWork.CompanyId = hR_ShiftWork.CompanyId;
			updatedHR_ShiftWork.Created = hR_ShiftWork.Created;
			updatedHR_ShiftWork.DayId = hR_ShiftWork.DayId;
			updatedHR_ShiftWork.DayPeriod = hR_ShiftWork.DayPeriod;
			updatedHR_ShiftWork.EmployeeId = hR_ShiftWork.EmployeeId;
			updatedHR_ShiftWork.EndTime = hR_ShiftWork.EndTime;
			updatedHR_ShiftWork.EndTimePeriod = hR_ShiftWork.EndTimePeriod;
			updatedHR_ShiftWork.LastUpdated = hR_ShiftWork.LastUpdated;
			updatedHR_ShiftWork.StartTime = hR_ShiftWork.StartTime;
			updatedHR_ShiftWork.StartTimePeriod = hR_ShiftWork.StartTimePeriod;

			// Queued only; written on CommitChanges.
			hR_ShiftWorkRepository.Update(updatedHR_ShiftWork);
		}

		/// <summary>
		/// Deletes an instance of HR_ShiftWork.
		/// </summary>
		public virtual void Delete(HR_ShiftWork hR_ShiftWork) {
			// Only ShiftWorkId of the argument is read.
			HR_ShiftWork deletedHR_ShiftWork = hR_ShiftWorkRepository.GetById(hR_ShiftWork.ShiftWorkId);
			hR_ShiftWorkRepository.Delete(deletedHR_ShiftWork);
		}
		
		
		/// <summary>
		/// Gets a list of HR_ShiftWork instances by SM_Company.
		/// </summary>
		public virtual List<HR_ShiftWork> GetByCompany(int companyId) {
			return hR_ShiftWorkRepository.GetByCompany(companyId);
		}

		/// <summary>
		/// Gets a list of HR_ShiftWork instances by HR_Day.
		/// </summary>
		public virtual List<HR_ShiftWork> GetByHR_Day(int dayId) {
			return hR_ShiftWorkRepository.GetByHR_Day(dayId);
		}

		/// <summary>
		/// Gets a list of HR_ShiftWork instances by HR_Employee.
		/// </summary>
		public virtual List<HR_ShiftWork> GetByHR_Employee(string employeeId, int companyId) {
			// Employee ids are strings scoped by company. The service takes employee first, but
			// the repository takes company first, so the arguments are swapped on purpose.
			return hR_ShiftWorkRepository.GetByHR_Employee(companyId, employeeId);
		}



		#endregion Generated Service Methods
		
		#region Generated Repository Property

		/// <summary>
		/// HR_ShiftWorkRepository instance is protected so that the service class can
		/// only access predefined methods for modifications and shall not use the
		/// repository instance directly.
		/// </summary>
		protected IHR_ShiftWorkRepository hR_ShiftWorkRepository = new HR_ShiftWorkRepository();

		#endregion Generated Repository Property

		/// <summary>
		/// Commits changes in the unit of work to the database.
		/// </summary>
		public virtual void CommitChanges() {
			// Commits only what was queued on this instance's repository.
			hR_ShiftWorkRepository.CommitChanges();
		}
		
		
	}
}
