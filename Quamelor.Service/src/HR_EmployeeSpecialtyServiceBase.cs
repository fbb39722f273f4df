/*
 * Puts a service layer over employee specialty records, with every method using one repository
 * created per service instance. Insert builds a new object from five copied fields: the id, both
 * names and the two timestamps. Update reloads the stored record by EmployeeSpecialtyId and
 * overwrites those fields, while Delete reads only the id. Reads pass straight through, and
 * committing waits for CommitChanges.
 */
using System;
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{ 
	public abstract class HR_EmployeeSpecialtyServiceBase : IHR_EmployeeSpecialtyService
    {
		#region Constructor
		/// <summary>
		/// Created during field initialization of each service instance; protected so a derived
		/// class can install a different repository.
		/// </summary>
		protected IHR_EmployeeSpecialtyRepository hR_EmployeeSpecialtyRepository = new HR_EmployeeSpecialtyRepository();
         
        protected HR_EmployeeSpecialtyServiceBase()
        {
		}
		#endregion 
		
		#region CommonMethods

		virtual public List<HR_EmployeeSpecialty> GetAll()
        {
			return hR_EmployeeSpecialtyRepository.GetAll();
        }

		virtual public HR_EmployeeSpecialty GetById(int employeeSpecialtyId)
        {
			return hR_EmployeeSpecialtyRepository.GetById(employeeSpecialtyId);

        }

		/// <summary>
		/// Forwards the condition string as it is; the repository decides its meaning and what
		/// empty input returns.
		/// </summary>
		virtual public List<HR_EmployeeSpecialty> Find(string conditionString)
        {
			return hR_EmployeeSpecialtyRepository.Find(conditionString); ;
        }

		/// <summary>
		/// Only the five listed properties reach the repository; anything else set on the argument
		/// stays behind because a new instance is sent.
		/// </summary>
		virtual public void Insert(HR_EmployeeSpecialty hR_EmployeeSpecialty)
        {
			//Create Object not come from Front End to prevent override any value 
			HR_EmployeeSpecialty myNewHR_EmployeeSpecialty = new HR_EmployeeSpecialty();
			
			myNewHR_EmployeeSpecialty.EmployeeSpecialtyId = hR_EmployeeSpecialty.EmployeeSpecialtyId ; 
			myNewHR_EmployeeSpecialty.arEmployeeSpecialtyName = hR_EmployeeSpecialty.arEmployeeSpecialtyName ; 
			myNewHR_EmployeeSpecialty.Created = hR_EmployeeSpecialty.Created ; 
			myNewHR_EmployeeSpecialty.enEmployeeSpecialtyName = hR_EmployeeSpecialty.enEmployeeSpecialtyName ; 
			myNewHR_EmployeeSpecialty.LastUpdated = hR_EmployeeSpecialty.LastUpdated ; 


			hR_EmployeeSpecialtyRepository.Insert(myNewHR_EmployeeSpecialty);
        }
		/// <summary>
		/// Reloads the stored specialty by EmployeeSpecialtyId and overwrites the names and both
		/// timestamps from the argument, so Created can change on update. A null lookup throws on
		/// the first assignment.
		/// </summary>
		virtual public void Update(HR_EmployeeSpecialty hR_EmployeeSpecialty)
        {
            //Create Instance From Old Object defind in database
			HR_EmployeeSpecialty myHR_EmployeeSpecialty = hR_EmployeeSpecialtyRepository.GetById(hR_EmployeeSpecialty.EmployeeSpecialtyId);
			//And change just intended data come from Front end 

			myHR_EmployeeSpecialty.EmployeeSpecialtyId = hR_EmployeeSpecialty.EmployeeSpecialtyId ; 
			myHR_EmployeeSpecialty.arEmployeeSpecialtyName = hR_EmployeeSpecialty.arEmployeeSpecialtyName ; 
			myHR_EmployeeSpecialty.Created = hR_EmployeeSpecialty.Created ; 
			myHR_EmployeeSpecialty.enEmployeeSpecialtyName = hR_EmployeeSpecialty.enEmployeeSpecialtyName ; 
			myHR_EmployeeSpecialty.LastUpdated = hR_EmployeeSpecialty.LastUpdated ; 


            hR_EmployeeSpecialtyRepository.Update(myHR_EmployeeSpecialty);
        }

		/// <summary>
		/// Resolves the argument's id to the stored instance and deletes that; the argument's other
		/// properties are ignored.
		/// </summary>
		virtual public void Delete(HR_EmployeeSpecialty hR_EmployeeSpecialty)
        {
            //Create Instance From Old Object defind in database
            HR_EmployeeSpecialty myHR_EmployeeSpecialty = hR_EmployeeSpecialtyRepository.GetById(hR_EmployeeSpecialty.EmployeeSpecialtyId);
			hR_EmployeeSpecialtyRepository.Delete(myHR_EmployeeSpecialty);
        }
		/// <summary>
		/// Must be called by the caller after writes, since none of Insert, Update or Delete
		/// invokes it.
		/// </summary>
		virtual public void CommitChanges()
        {
			hR_EmployeeSpecialtyRepository.CommitChanges();
        }


		#endregion


	}
}
