/*
 * Serves dependent insurance records, each addressed by one dependent insurance id, through a
 * repository created in the constructor. Reads return the repository's results unchanged, with two
 * list lookups: by employee dependent id and by health insurance degree id. Insert builds a new
 * entity from the caller's values, Update overwrites the stored one, and Delete fetches it by id
 * before removing it. Committing is a separate CommitChanges call.
 */
using System.Collections.Generic;
using System.Linq;

using Quamelor.DataAccess;
using Quamelor.Entities;

namespace Quamelor.Service
{	
	/// <summary>
	/// HR_DependentInsurance ServiceBase Layer.
	/// </summary>
	public abstract class HR_DependentInsuranceServiceBase : IHR_DependentInsuranceService
	{
		#region Repository
		
		/// <summary>
		/// Protected and shared by all methods, so a subclass can replace it.
		/// </summary>
		protected IHR_DependentInsuranceRepository hR_DependentInsuranceRepository;
		
		#endregion
		#region Constructor

		
		protected HR_DependentInsuranceServiceBase()
		{
			hR_DependentInsuranceRepository = new HR_DependentInsuranceRepository();
		}	
		#endregion

		#region Methods
		
		public virtual List<HR_DependentInsurance> GetAll() 
		{
			return hR_DependentInsuranceRepository.GetAll(new string[0]);
		}			
		public virtual HR_DependentInsurance GetById(int dependentInsuranceId) 
		{
			return hR_DependentInsuranceRepository.GetById(dependentInsuranceId, new string[0]);
		}
		
		public virtual List<HR_DependentInsurance> Find(string conditionString) 
		{
			return hR_DependentInsuranceRepository.Find(conditionString, new string[0]);
		}
		
		public virtual void Insert(HR_DependentInsurance hR_DependentInsurance) 
		{
			// Each of the twelve listed fields is copied to a new entity; any field not listed
			// keeps its default on em.
			HR_DependentInsurance em = new HR_DependentInsurance();
			em.DependentInsuranceId = hR_DependentInsurance.DependentInsuranceId;
			// Created and LastUpdated are taken from the caller as given. Nothing in this class
			// sets either timestamp, so whatever the caller holds is what goes to the repository.
			em.Created = hR_DependentInsurance.Created;
			em.EmployeeDependentId = hR_DependentInsurance.EmployeeDependentId;
			em.HealthInsuranceDegreeId = hR_DependentInsurance.HealthInsuranceDegreeId;
			em.InsuranceCity = hR_DependentInsurance.InsuranceCity;
			em.InsuranceCountry = hR_DependentInsurance.InsuranceCountry;
			em.InsuranceExpireDate = hR_DependentInsurance.InsuranceExpireDate;
			em.InsuranceIssueDate = hR_DependentInsurance.InsuranceIssueDate;
			em.InsuranceIssuerSide = hR_DependentInsurance.InsuranceIssuerSide;
			em.InsuranceNumber = hR_DependentInsurance.InsuranceNumber;
			em.IsuranceDegree = hR_DependentInsurance.IsuranceDegree;
			em.LastUpdated = hR_DependentInsurance.LastUpdated;

			hR_DependentInsuranceRepository.Insert( em, new string[0]);
		}
		
		public virtual void Update(HR_DependentInsurance hR_DependentInsurance) 
		{
			// Update fetches by DependentInsuranceId; a null result for an unknown id makes the
			// next line throw NullReferenceException. Created is overwritten as well, so the
			// stored value is replaced by whatever Created the caller sends.
			HR_DependentInsurance hR_DependentInsuranceTmp = hR_DependentInsuranceRepository.GetById(hR_DependentInsurance.DependentInsuranceId, new string[0]) ;
			hR_DependentInsuranceTmp.DependentInsuranceId = hR_DependentInsurance.DependentInsuranceId;
			hR_DependentInsuranceTmp.Created = hR_DependentInsurance.Created;
			hR_DependentInsuranceTmp.EmployeeDependentId = hR_DependentInsurance.EmployeeDependentId;
			hR_DependentInsuranceTmp.HealthInsuranceDegreeId = hR_DependentInsurance.HealthInsuranceDegreeId;
			hR_DependentInsuranceTmp.InsuranceCity = hR_DependentInsurance.InsuranceCity;
			hR_DependentInsuranceTmp.InsuranceCountry = hR_DependentInsurance.InsuranceCountry;
			hR_DependentInsuranceTmp.InsuranceExpireDate = hR_DependentInsurance.InsuranceExpireDate;
			hR_DependentInsuranceTmp.InsuranceIssueDate = hR_DependentInsurance.InsuranceIssueDate;
			hR_DependentInsuranceTmp.InsuranceIssuerSide = hR_DependentInsurance.InsuranceIssuerSide;
			hR_DependentInsuranceTmp.InsuranceNumber = hR_DependentInsurance.InsuranceNumber;
			hR_DependentInsuranceTmp.IsuranceDegree = hR_DependentInsurance.IsuranceDegree;
			// LastUpdated also comes from the caller; Update does not refresh it.
			hR_DependentInsuranceTmp.LastUpdated = hR_DependentInsurance.LastUpdated;

			hR_DependentInsuranceRepository.Update(hR_DependentInsuranceTmp, new string[0]);
		}		
		public virtual void Delete(HR_DependentInsurance hR_DependentInsurance) 
		{
			// Only DependentInsuranceId on the argument is read; the fetched instance is the one
			// deleted.
			HR_DependentInsurance hR_DependentInsuranceTmp = hR_DependentInsuranceRepository.GetById(hR_DependentInsurance.DependentInsuranceId, new string[0]) ;
			hR_DependentInsuranceRepository.Delete(hR_DependentInsuranceTmp);
		}

				/// <summary>
				/// Gets a HR_DependentInsurance object from the DB using the HR_EmployeeDependent dataKey.
				/// </summary>
		/// <returns>List<HR_DependentInsurance></returns>		
		public virtual List<HR_DependentInsurance> GetByHR_EmployeeDependent(int employeeDependentId)
		{
			return hR_DependentInsuranceRepository.GetByHR_EmployeeDependent(employeeDependentId, new string[0]);
		
		} 

				/// <summary>
				/// Gets a HR_DependentInsurance object from the DB using the HR_HealthInsuranceDegree dataKey.
				/// </summary>
		/// <returns>List<HR_DependentInsurance></returns>		
		public virtual List<HR_DependentInsurance> GetByHR_HealthInsuranceDegree(int healthInsuranceDegreeId)
		{
			// Takes only the degree id, with no employee or company filter in this layer.
			return hR_DependentInsuranceRepository.GetByHR_HealthInsuranceDegree(healthInsuranceDegreeId, new string[0]);
		
		} 

			
		#endregion 

		#region CommitChanges

		public virtual void CommitChanges()
		{
			// The write methods above do not call this.
			hR_DependentInsuranceRepository.CommitChanges();
		}

		#endregion 
	} //End of class
}
