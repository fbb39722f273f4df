/*
 * Puts a service layer over employee activity records, sending reads to one repository held per
 * instance and shaping writes before they reach it. Insert sends a new object built from five
 * copied fields. Update reloads the stored record by EmployeeActivityId and overwrites those same
 * fields. Delete turns the id into the stored instance before removing it. Nothing here commits
 * until CommitChanges is called.
 */
using System;
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{ 
	public abstract class HR_EmployeeActivityServiceBase : IHR_EmployeeActivityService
    {
		#region Constructor
		/// <summary>
		/// One repository per service instance, created during field initialization and shared by
		/// every method; protected so subclasses can replace it.
		/// </summary>
		protected IHR_EmployeeActivityRepository hR_EmployeeActivityRepository = new HR_EmployeeActivityRepository();
         
        protected HR_EmployeeActivityServiceBase()
        {
		}
		#endregion 
		
		#region CommonMethods

		virtual public List<HR_EmployeeActivity> GetAll()
        {
			return hR_EmployeeActivityRepository.GetAll();
        }

		virtual public HR_EmployeeActivity GetById(int employeeActivityId)
        {
			return hR_EmployeeActivityRepository.GetById(employeeActivityId);

        }

		/// <summary>
		/// Passes the condition string through untouched; its syntax and matching are the
		/// repository's concern.
		/// </summary>
		virtual public List<HR_EmployeeActivity> Find(string conditionString)
        {
			return hR_EmployeeActivityRepository.Find(conditionString); ;
        }

		/// <summary>
		/// Created and LastUpdated are copied from the argument like the two names, so both
		/// timestamps are exactly what the caller supplied.
		/// </summary>
		virtual public void Insert(HR_EmployeeActivity hR_EmployeeActivity)
        {
			//Create Object not come from Front End to prevent override any value 
			HR_EmployeeActivity myNewHR_EmployeeActivity = new HR_EmployeeActivity();
			
			myNewHR_EmployeeActivity.EmployeeActivityId = hR_EmployeeActivity.EmployeeActivityId ; 
			myNewHR_EmployeeActivity.arEmployeeActivityName = hR_EmployeeActivity.arEmployeeActivityName ; 
			myNewHR_EmployeeActivity.Created = hR_EmployeeActivity.Created ; 
			myNewHR_EmployeeActivity.enEmployeeActivityName = hR_EmployeeActivity.enEmployeeActivityName ; 
			myNewHR_EmployeeActivity.LastUpdated = hR_EmployeeActivity.LastUpdated ; 


			hR_EmployeeActivityRepository.Insert(myNewHR_EmployeeActivity);
        }
		/// <summary>
		/// Reloads by EmployeeActivityId and overwrites every listed field, Created included, so
		/// the stored creation time becomes whatever the caller sends, even if it was left unset. A
		/// null lookup throws on the first assignment.
		/// </summary>
		virtual public void Update(HR_EmployeeActivity hR_EmployeeActivity)
        {
            //Create Instance From Old Object defind in database
			HR_EmployeeActivity myHR_EmployeeActivity = hR_EmployeeActivityRepository.GetById(hR_EmployeeActivity.EmployeeActivityId);
			//And change just intended data come from Front end 

			myHR_EmployeeActivity.EmployeeActivityId = hR_EmployeeActivity.EmployeeActivityId ; 
			myHR_EmployeeActivity.arEmployeeActivityName = hR_EmployeeActivity.arEmployeeActivityName ; 
			myHR_EmployeeActivity.Created = hR_EmployeeActivity.Created ; 
			myHR_EmployeeActivity.enEmployeeActivityName = hR_EmployeeActivity.enEmployeeActivityName ; 
			myHR_EmployeeActivity.LastUpdated = hR_EmployeeActivity.LastUpdated ; 


            hR_EmployeeActivityRepository.Update(myHR_EmployeeActivity);
        }

		/// <summary>
		/// Only EmployeeActivityId is read from the argument; the other properties play no part in
		/// the delete.
		/// </summary>
		virtual public void Delete(HR_EmployeeActivity hR_EmployeeActivity)
        {
            //Create Instance From Old Object defind in database
            HR_EmployeeActivity myHR_EmployeeActivity = hR_EmployeeActivityRepository.GetById(hR_EmployeeActivity.EmployeeActivityId);
			hR_EmployeeActivityRepository.Delete(myHR_EmployeeActivity);
        }
		/// <summary>
		/// Insert, Update and Delete leave committing to the caller, who must call this afterwards.
		/// </summary>
		virtual public void CommitChanges()
        {
			hR_EmployeeActivityRepository.CommitChanges();
        }


		#endregion


	}
}
