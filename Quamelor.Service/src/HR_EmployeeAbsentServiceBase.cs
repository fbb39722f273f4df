namespace Quamelor.Service
{
	using System.Collections.Generic;
	
	using Quamelor.Entities;
	using Quamelor.DataAccess;
	using Quamelor.Service;
	
	/// <summary>
	/// The service base class for HR_EmployeeAbsent objects.
	/// </summary>
	public abstract class HR_EmployeeAbsentServiceBase : IHR_EmployeeAbsentService
	{
		#region Constructors
		/// <summary>
		/// Creates a new HR_EmployeeAbsentServiceBase instance.
		/// </summary>
		protected HR_EmployeeAbsentServiceBase()
		{
		}
		#endregion

		/// <summary>
		/// Gets all HR_EmployeeAbsent objects.
		/// </summary>
		/// <returns><see cref="List<HR_EmployeeAbsent>"/> containing the HR_EmployeeAbsent objects.</returns>
		public virtual List<HR_EmployeeAbsent> GetAll()
		{
			// All absences come back across every company and employee.
			return hR_EmployeeAbsentRepository.GetAll();
		}

		/// <summary>
		/// Gets HR_EmployeeAbsent object by HR_EmployeeAbsent Id.
		/// </summary>
		/// <param name="employeeAbsentId">The HR_EmployeeAbsent id.</param>
		/// <returns>An HR_EmployeeAbsent object.</returns>
		public virtual HR_EmployeeAbsent GetById(int employeeAbsentId)
		{
			// The key is the absence id alone.
			return hR_EmployeeAbsentRepository.GetById(employeeAbsentId);
		}

		/// <summary>
		/// Finds HR_EmployeeAbsent objects by a given condition.
		/// </summary>
		/// <param name="conditionString">The condition.</param>
		/// <returns><see cref="List<HR_EmployeeAbsent>"/> containing the HR_EmployeeAbsent objects.</returns>
		public virtual List<HR_EmployeeAbsent> Find(string conditionString)
		{
			// The condition text goes to the repository unchanged.
			return hR_EmployeeAbsentRepository.Find(conditionString);
		}


		#region InsertUpdateDelete methods

		/// <summary>
		/// Inserts a HR_EmployeeAbsent object.
		/// </summary>
		/// <param name="hR_EmployeeAbsent">The entity to insert.</param>
		public virtual void Insert(HR_EmployeeAbsent hR_EmployeeAbsent)
		{
			// All nine fields are copied onto a fresh object. IsFullDay, IsUsed, Created and
			// LastUpdated are kept exactly as the caller gave them, with no defaults set here.
			HR_EmployeeAbsent _hR_EmployeeAbsent = new HR_EmployeeAbsent();
			_hR_EmployeeAbsent.EmployeeAbsentId = hR_EmployeeAbsent.EmployeeAbsentId;			
			_hR_EmployeeAbsent.AbsentDate = hR_EmployeeAbsent.AbsentDate;			
			_hR_EmployeeAbsent.CompanyId = hR_EmployeeAbsent.CompanyId;			
			_hR_EmployeeAbsent.Created = hR_EmployeeAbsent.Created;			
			_hR_EmployeeAbsent.Description = hR_EmployeeAbsent.Description;			
			_hR_EmployeeAbsent.EmployeeId = hR_EmployeeAbsent.EmployeeId;			
			_hR_EmployeeAbsent.LastUpdated = hR_EmployeeAbsent.LastUpdated;			
			_hR_EmployeeAbsent.IsFullDay = hR_EmployeeAbsent.IsFullDay;			
			_hR_EmployeeAbsent.IsUsed = hR_EmployeeAbsent.IsUsed;
			
			
			hR_EmployeeAbsentRepository.Insert(_hR_EmployeeAbsent);

											}
		
		/// <summary>
		/// Updates a HR_EmployeeAbsent object.
		/// </summary>
		/// <param name="hR_EmployeeAbsent">The entity to update.</param>
		public virtual void Update(HR_EmployeeAbsent hR_EmployeeAbsent)
		{
			// The stored absence is loaded by id and every listed field is overwritten, including
			// Created and the employee and company. A null lookup result makes the next line throw
			// a NullReferenceException.
			HR_EmployeeAbsent _hR_EmployeeAbsent = hR_EmployeeAbsentRepository.GetById(hR_EmployeeAbsent.EmployeeAbsentId);
			_hR_EmployeeAbsent.EmployeeAbsentId = hR_EmployeeAbsent.EmployeeAbsentId;			
			_hR_EmployeeAbsent.AbsentDate = hR_EmployeeAbsent.AbsentDate;			
			_hR_EmployeeAbsent.CompanyId = hR_EmployeeAbsent.CompanyId;			
			_hR_EmployeeAbsent.Created = hR_EmployeeAbsent.Created;			
			_hR_EmployeeAbsent.Description = hR_EmployeeAbsent.Description;			
			_hR_EmployeeAbsent.EmployeeId = hR_EmployeeAbsent.EmployeeId;			
			_hR_EmployeeAbsent.LastUpdated = hR_EmployeeAbsent.LastUpdated;			
			_hR_EmployeeAbsent.IsFullDay = hR_EmployeeAbsent.IsFullDay;			
			// IsUsed is taken from the caller like any other field; this layer neither sets nor
			// guards it.
			_hR_EmployeeAbsent.IsUsed = hR_EmployeeAbsent.IsUsed;
			
			
			hR_EmployeeAbsentRepository.Update(_hR_EmployeeAbsent);

											}

		/// <summary>
		/// Deletes a HR_EmployeeAbsent object.
		/// </summary>
		/// <param name="hR_EmployeeAbsent">The entity to delete.</param>
		public virtual void Delete(HR_EmployeeAbsent hR_EmployeeAbsent)
		{
			// Only EmployeeAbsentId on the argument matters for the removal.
			HR_EmployeeAbsent _hR_EmployeeAbsent = hR_EmployeeAbsentRepository.GetById(hR_EmployeeAbsent.EmployeeAbsentId);

			hR_EmployeeAbsentRepository.Delete(_hR_EmployeeAbsent);
		}		
		
		#endregion InsertUpdateDelete methods

		/// <summary>
		/// Gets a list of HR_EmployeeAbsent objects matching a search criteria.
		/// </summary>
		/// <param name="companyId"></param>
		/// <returns>A list of HR_EmployeeAbsent objects.</returns>
		public virtual List<HR_EmployeeAbsent> GetByCompany(int companyId)		
		{
			return hR_EmployeeAbsentRepository.GetByCompany(companyId);
		}

		/// <summary>
		/// Gets a list of HR_EmployeeAbsent objects matching a search criteria.
		/// </summary>
		/// <param name="employeeId"></param>
		/// <param name="companyId"></param>
		/// <returns>A list of HR_EmployeeAbsent objects.</returns>
		public virtual List<HR_EmployeeAbsent> GetByHR_Employee(string employeeId, int companyId)		
		{
			// This method receives the employee id first, but the repository takes the company id
			// first, so the arguments are swapped deliberately to match.
			return hR_EmployeeAbsentRepository.GetByHR_Employee(companyId, employeeId);
		}

		/// <summary>
		/// Persists any changes made so far.
		/// </summary>
		public virtual void CommitChanges()
		{
			//Save changes to the datasource
			hR_EmployeeAbsentRepository.CommitChanges();
		}

		/// <summary>
		/// The repository belongs to this service instance and can be replaced by a derived class.
		/// </summary>
		protected IHR_EmployeeAbsentRepository hR_EmployeeAbsentRepository = new Quamelor.DataAccess.HR_EmployeeAbsentRepository();
	}
}
