/*
 * Puts a service layer over employee travel ticket records, passing reads and the company and
 * employee lookups to a repository held per instance. Insert builds a new object from thirteen
 * copied fields. Update reloads the stored ticket by EmployeeTravelTicketId and overwrites the
 * same fields. Delete uses only that id. No write commits until CommitChanges is called.
 */
using System;
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{ 
	public abstract class HR_EmployeeTravelTicketServiceBase : IHR_EmployeeTravelTicketService
    {
		#region Constructor
		/// <summary>
		/// One repository is created per service instance at field initialization and shared by
		/// every method; protected so subclasses can replace it.
		/// </summary>
		protected IHR_EmployeeTravelTicketRepository hR_EmployeeTravelTicketRepository = new HR_EmployeeTravelTicketRepository();
         
        protected HR_EmployeeTravelTicketServiceBase()
        {
		}
		#endregion 
		
		#region CommonMethods

		virtual public List<HR_EmployeeTravelTicket> GetAll()
        {
			return hR_EmployeeTravelTicketRepository.GetAll();
        }

		virtual public HR_EmployeeTravelTicket GetById(int employeeTravelTicketId)
        {
			return hR_EmployeeTravelTicketRepository.GetById(employeeTravelTicketId);

        }

		/// <summary>
		/// The condition string is handed over unchanged; parsing and the result for empty input
		/// are the repository's concern.
		/// </summary>
		virtual public List<HR_EmployeeTravelTicket> Find(string conditionString)
        {
			return hR_EmployeeTravelTicketRepository.Find(conditionString); ;
        }

		/// <summary>
		/// Copies the thirteen listed properties into a new ticket, so only these reach the
		/// repository. TicketCount and TicketValue are copied independently, and no total or check
		/// is derived from them here.
		/// </summary>
		virtual public void Insert(HR_EmployeeTravelTicket hR_EmployeeTravelTicket)
        {
			//Create Object not come from Front End to prevent override any value 
			HR_EmployeeTravelTicket myNewHR_EmployeeTravelTicket = new HR_EmployeeTravelTicket();
			
			// The ticket id comes from the caller; nothing here assigns or checks it.
			myNewHR_EmployeeTravelTicket.EmployeeTravelTicketId = hR_EmployeeTravelTicket.EmployeeTravelTicketId ; 
			myNewHR_EmployeeTravelTicket.AddedDate = hR_EmployeeTravelTicket.AddedDate ; 
			myNewHR_EmployeeTravelTicket.CompanyId = hR_EmployeeTravelTicket.CompanyId ; 
			myNewHR_EmployeeTravelTicket.Created = hR_EmployeeTravelTicket.Created ; 
			myNewHR_EmployeeTravelTicket.Direction = hR_EmployeeTravelTicket.Direction ; 
			myNewHR_EmployeeTravelTicket.EmployeeId = hR_EmployeeTravelTicket.EmployeeId ; 
			myNewHR_EmployeeTravelTicket.IsFixed = hR_EmployeeTravelTicket.IsFixed ; 
			myNewHR_EmployeeTravelTicket.LastUpdated = hR_EmployeeTravelTicket.LastUpdated ; 
			myNewHR_EmployeeTravelTicket.SalaryExpose = hR_EmployeeTravelTicket.SalaryExpose ; 
			myNewHR_EmployeeTravelTicket.TicketCount = hR_EmployeeTravelTicket.TicketCount ; 
			myNewHR_EmployeeTravelTicket.TicketDegree = hR_EmployeeTravelTicket.TicketDegree ; 
			myNewHR_EmployeeTravelTicket.TicketValue = hR_EmployeeTravelTicket.TicketValue ; 
			myNewHR_EmployeeTravelTicket.IsUsed = hR_EmployeeTravelTicket.IsUsed ; 


			hR_EmployeeTravelTicketRepository.Insert(myNewHR_EmployeeTravelTicket);
        }
		/// <summary>
		/// Reloads the stored ticket by EmployeeTravelTicketId and overwrites every listed field,
		/// including AddedDate, Created and the IsFixed and IsUsed flags. A stored flag therefore
		/// follows the argument whichever way it is set. A null lookup throws on the first
		/// assignment.
		/// </summary>
		virtual public void Update(HR_EmployeeTravelTicket hR_EmployeeTravelTicket)
        {
            //Create Instance From Old Object defind in database
			HR_EmployeeTravelTicket myHR_EmployeeTravelTicket = hR_EmployeeTravelTicketRepository.GetById(hR_EmployeeTravelTicket.EmployeeTravelTicketId);
			//And change just intended data come from Front end 

			myHR_EmployeeTravelTicket.EmployeeTravelTicketId = hR_EmployeeTravelTicket.EmployeeTravelTicketId ; 
			myHR_EmployeeTravelTicket.AddedDate = hR_EmployeeTravelTicket.AddedDate ; 
			myHR_EmployeeTravelTicket.CompanyId = hR_EmployeeTravelTicket.CompanyId ; 
			myHR_EmployeeTravelTicket.Created = hR_EmployeeTravelTicket.Created ; 
			myHR_EmployeeTravelTicket.Direction = hR_EmployeeTravelTicket.Direction ; 
			myHR_EmployeeTravelTicket.EmployeeId = hR_EmployeeTravelTicket.EmployeeId ; 
			myHR_EmployeeTravelTicket.IsFixed = hR_EmployeeTravelTicket.IsFixed ; 
			myHR_EmployeeTravelTicket.LastUpdated = hR_EmployeeTravelTicket.LastUpdated ; 
			myHR_EmployeeTravelTicket.SalaryExpose = hR_EmployeeTravelTicket.SalaryExpose ; 
			myHR_EmployeeTravelTicket.TicketCount = hR_EmployeeTravelTicket.TicketCount ; 
			myHR_EmployeeTravelTicket.TicketDegree = hR_EmployeeTravelTicket.TicketDegree ; 
			myHR_EmployeeTravelTicket.TicketValue = hR_EmployeeTravelTicket.TicketValue ; 
			// IsUsed is overwritten without any reference to its stored value, so an update can
			// set or clear it.
			myHR_EmployeeTravelTicket.IsUsed = hR_EmployeeTravelTicket.IsUsed ; 


            hR_EmployeeTravelTicketRepository.Update(myHR_EmployeeTravelTicket);
        }

		/// <summary>
		/// Only EmployeeTravelTicketId is read from the argument before the stored instance is
		/// deleted.
		/// </summary>
		virtual public void Delete(HR_EmployeeTravelTicket hR_EmployeeTravelTicket)
        {
            //Create Instance From Old Object defind in database
            HR_EmployeeTravelTicket myHR_EmployeeTravelTicket = hR_EmployeeTravelTicketRepository.GetById(hR_EmployeeTravelTicket.EmployeeTravelTicketId);
			hR_EmployeeTravelTicketRepository.Delete(myHR_EmployeeTravelTicket);
        }
		/// <summary>
		/// Filters by company alone; GetByHR_Employee narrows further to one employee.
		/// </summary>
		virtual public List<HR_EmployeeTravelTicket> GetByCompany(int companyId)
        {
			return hR_EmployeeTravelTicketRepository.GetByCompany(companyId);
        }
        
		/// <summary>
		/// The string employeeId and the int companyId are passed to the repository company first.
		/// </summary>
		virtual public List<HR_EmployeeTravelTicket> GetByHR_Employee(string employeeId, int companyId)
        {
			return hR_EmployeeTravelTicketRepository.GetByHR_Employee(companyId, employeeId);
        }
        
		/// <summary>
		/// None of the write methods call this, so the caller must invoke it afterwards.
		/// </summary>
		virtual public void CommitChanges()
        {
			hR_EmployeeTravelTicketRepository.CommitChanges();
        }


		#endregion


	}
}
