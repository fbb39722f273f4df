/*
 * Forwards employee insurance records between callers and one repository, keyed by
 * employeeInsuranceId, with listings by company, by employee within a company, and by health
 * insurance degree. Insert copies thirteen values into a new HR_EmployeeInsurance. Update loads
 * the stored record by id, overwrites the same thirteen values and hands it back. Delete removes
 * the loaded record. Created and LastUpdated come from the caller on both Insert and Update, so no
 * timestamps are set in this service.
 */
namespace Quamelor.Service
{
	using System.Collections.Generic;

	using Quamelor.DataAccess;
	using Quamelor.Entities;

	/// <summary>
	/// This object represents the properties and methods of a HR_EmployeeInsurance.
	/// </summary>
	public abstract class HR_EmployeeInsuranceServiceBase : IHR_EmployeeInsuranceService
	{
		public virtual List<HR_EmployeeInsurance> GetAll()
		{
			return hR_EmployeeInsuranceRepository.GetAll();
		}

		public virtual HR_EmployeeInsurance GetById(int employeeInsuranceId)
		{
			return hR_EmployeeInsuranceRepository.GetById(employeeInsuranceId);
		}

		public virtual List<HR_EmployeeInsurance> Find(string conditionString)
		{
			return hR_EmployeeInsuranceRepository.Find(conditionString);
		}

		public virtual void Insert(HR_EmployeeInsurance hR_EmployeeInsurance)
		{
			// The repository receives a fresh instance rather than the argument, so later changes
			// to the caller's object do not reach the inserted entity.
			HR_EmployeeInsurance _hR_EmployeeInsurance = new HR_EmployeeInsurance();
			_hR_EmployeeInsurance.EmployeeInsuranceId = hR_EmployeeInsurance.EmployeeInsuranceId;
			_hR_EmployeeInsurance.CompanyId = hR_EmployeeInsurance.CompanyId;
			_hR_EmployeeInsurance.Created = hR_EmployeeInsurance.Created;
			_hR_EmployeeInsurance.EmployeeId = hR_EmployeeInsurance.EmployeeId;
			_hR_EmployeeInsurance.HealthInsuranceDegreeId = hR_EmployeeInsurance.HealthInsuranceDegreeId;
			_hR_EmployeeInsurance.InsuranceCity = hR_EmployeeInsurance.InsuranceCity;
			_hR_EmployeeInsurance.InsuranceCountry = hR_EmployeeInsurance.InsuranceCountry;
			_hR_EmployeeInsurance.InsuranceExpireDate = hR_EmployeeInsurance.InsuranceExpireDate;
			_hR_EmployeeInsurance.InsuranceIssueDate = hR_EmployeeInsurance.InsuranceIssueDate;
			_hR_EmployeeInsurance.InsuranceIssuerSide = hR_EmployeeInsurance.InsuranceIssuerSide;
			_hR_EmployeeInsurance.InsuranceNumber = hR_EmployeeInsurance.InsuranceNumber;
			_hR_EmployeeInsurance.IsuranceDegree = hR_EmployeeInsurance.IsuranceDegree;
			_hR_EmployeeInsurance.LastUpdated = hR_EmployeeInsurance.LastUpdated;
			hR_EmployeeInsuranceRepository.Insert(_hR_EmployeeInsurance);
		}

		public virtual void Update(HR_EmployeeInsurance hR_EmployeeInsurance)
		{
			// A null lookup result makes the next line throw NullReferenceException. Every copied
			// field, including Created, CompanyId and EmployeeId, is replaced from the argument,
			// so a caller must send back the stored values it wants to keep.
			HR_EmployeeInsurance _hR_EmployeeInsurance = hR_EmployeeInsuranceRepository.GetById(hR_EmployeeInsurance.EmployeeInsuranceId);
			_hR_EmployeeInsurance.EmployeeInsuranceId = hR_EmployeeInsurance.EmployeeInsuranceId;
			_hR_EmployeeInsurance.CompanyId = hR_EmployeeInsurance.CompanyId;
			_hR_EmployeeInsurance.Created = hR_EmployeeInsurance.Created;
			_hR_EmployeeInsurance.EmployeeId = hR_EmployeeInsurance.EmployeeId;
			_hR_EmployeeInsurance.HealthInsuranceDegreeId = hR_EmployeeInsurance.HealthInsuranceDegreeId;
			_hR_EmployeeInsurance.InsuranceCity = hR_EmployeeInsurance.InsuranceCity;
			_hR_EmployeeInsurance.InsuranceCountry = hR_EmployeeInsurance.InsuranceCountry;
			_hR_EmployeeInsurance.InsuranceExpireDate = hR_EmployeeInsurance.InsuranceExpireDate;
			_hR_EmployeeInsurance.InsuranceIssueDate = hR_EmployeeInsurance.InsuranceIssueDate;
			_hR_EmployeeInsurance.InsuranceIssuerSide = hR_EmployeeInsurance.InsuranceIssuerSide;
			_hR_EmployeeInsurance.InsuranceNumber = hR_EmployeeInsurance.InsuranceNumber;
			_hR_EmployeeInsurance.IsuranceDegree = hR_EmployeeInsurance.IsuranceDegree;
			_hR_EmployeeInsurance.LastUpdated = hR_EmployeeInsurance.LastUpdated;
			hR_EmployeeInsuranceRepository.Update(_hR_EmployeeInsurance);
		}

		public virtual void Delete(HR_EmployeeInsurance hR_EmployeeInsurance)
		{
			// Only EmployeeInsuranceId of the argument matters, because the loaded record is what
			// gets deleted.
			HR_EmployeeInsurance _hR_EmployeeInsurance = hR_EmployeeInsuranceRepository.GetById(hR_EmployeeInsurance.EmployeeInsuranceId);
			hR_EmployeeInsuranceRepository.Delete(_hR_EmployeeInsurance);
		}

		public virtual List<HR_EmployeeInsurance> GetByCompany(int companyId)
		{
			return hR_EmployeeInsuranceRepository.GetByCompany(companyId);
		}

		public virtual List<HR_EmployeeInsurance> GetByHR_Employee(string employeeId, int companyId)
		{
			// employeeId is a string while the other ids here are int. The repository gets the
			// company first, so GetByHR_Employee("E7", 3) calls it with (3, "E7").
			return hR_EmployeeInsuranceRepository.GetByHR_Employee(companyId, employeeId);
		}

		public virtual List<HR_EmployeeInsurance> GetByHR_HealthInsuranceDegree(int healthInsuranceDegreeId)
		{
			// Only the degree id is passed, so the service adds no company filter to this listing.
			return hR_EmployeeInsuranceRepository.GetByHR_HealthInsuranceDegree(healthInsuranceDegreeId);
		}

		public virtual void CommitChanges()
		{
			hR_EmployeeInsuranceRepository.CommitChanges();
		}

		#region Members

		/// <summary>
		/// Every method of this service uses this one repository, which is created with each
		/// service instance.
		/// </summary>
		protected IHR_EmployeeInsuranceRepository hR_EmployeeInsuranceRepository = new HR_EmployeeInsuranceRepository();

		#endregion
	}
}
