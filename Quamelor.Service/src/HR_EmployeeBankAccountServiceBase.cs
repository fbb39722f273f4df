/*
 * Forwards queries and changes for HR_EmployeeBankAccount records to one repository object that
 * each service instance creates for itself. It adds no filtering or validation of its own. Reads
 * return whatever the repository returns. Insert hands over a freshly built copy of the caller's
 * entity. Update and Delete first look the stored record up by EmployeeBankAccountId and then act
 * on the fetched object. CommitChanges goes to the same repository object, so it follows the
 * Insert, Update and Delete calls made earlier on this instance.
 */
using System.Collections.Generic;
using System.Linq;

using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	#region HR_EmployeeBankAccountServiceBase Class
	/// <summary>
	/// HR_EmployeeBankAccountServiceBase Base Class.
	/// </summary>
	public abstract class HR_EmployeeBankAccountServiceBase : IHR_EmployeeBankAccountService
	{ 
		#region Properties
	
		/// <summary>
		/// The field initializer creates this, so every service object has its own repository
		/// before any constructor body runs. It is protected, so a derived class can swap in
		/// another IHR_EmployeeBankAccountRepository implementation, and every method below then
		/// uses that one.
		/// </summary>
		protected IHR_EmployeeBankAccountRepository hR_EmployeeBankAccountRepository = new HR_EmployeeBankAccountRepository();
        
		#endregion Properties
		
		#region Methods
			
        /// <summary>
		            /// Gets List&lt;HR_EmployeeBankAccount&gt; as List&lt;HR_EmployeeBankAccount&gt;.
		            /// </summary>
		            public virtual List<HR_EmployeeBankAccount> GetAll()
		            {
			            return hR_EmployeeBankAccountRepository.GetAll();      
		            }

		/// <summary>
		            /// Returns a HR_EmployeeBankAccount from the database corresponding to the EmployeeBankAccountId.
		            /// </summary>
		            public virtual HR_EmployeeBankAccount GetById(int employeeBankAccountId)
		            {
			            return hR_EmployeeBankAccountRepository.GetById(employeeBankAccountId);      
		            }
		            
		/// <summary>
		/// The condition string goes to the repository untouched; its syntax and any checks on it
		/// are left to the repository.
		/// </summary>
		public virtual List<HR_EmployeeBankAccount> Find(string conditionString)
		{
			return hR_EmployeeBankAccountRepository.Find(conditionString);			
		}
		

		/// <summary>
        /// Creates a HR_EmployeeBankAccount based on the values in the supplied HR_EmployeeBankAccount object.
        /// </summary>
        public virtual void Insert(HR_EmployeeBankAccount hR_EmployeeBankAccount)
        {	
	        // A new entity is built rather than passing the caller's object on, so the repository
	        // never receives a reference to the argument; any property not copied below keeps its
	        // default value.
	        HR_EmployeeBankAccount insertHR_EmployeeBankAccount = new HR_EmployeeBankAccount();
			// The key is copied along with the data fields, so whatever EmployeeBankAccountId the
			// caller set reaches the repository unchanged.
			insertHR_EmployeeBankAccount.EmployeeBankAccountId = hR_EmployeeBankAccount.EmployeeBankAccountId;		insertHR_EmployeeBankAccount.AccountNumber = hR_EmployeeBankAccount.AccountNumber;		insertHR_EmployeeBankAccount.BankCity = hR_EmployeeBankAccount.BankCity;		insertHR_EmployeeBankAccount.BankCountry = hR_EmployeeBankAccount.BankCountry;		insertHR_EmployeeBankAccount.BankName = hR_EmployeeBankAccount.BankName;		insertHR_EmployeeBankAccount.BranchName = hR_EmployeeBankAccount.BranchName;		insertHR_EmployeeBankAccount.BranchNumber = hR_EmployeeBankAccount.BranchNumber;		insertHR_EmployeeBankAccount.CompanyId = hR_EmployeeBankAccount.CompanyId;		insertHR_EmployeeBankAccount.Created = hR_EmployeeBankAccount.Created;		insertHR_EmployeeBankAccount.EmployeeId = hR_EmployeeBankAccount.EmployeeId;		insertHR_EmployeeBankAccount.LastUpdated = hR_EmployeeBankAccount.LastUpdated;		insertHR_EmployeeBankAccount.SwiftNumber = hR_EmployeeBankAccount.SwiftNumber;		

	    
	      	
	    hR_EmployeeBankAccountRepository.Insert(insertHR_EmployeeBankAccount);
	         
        }
	    
         /// <summary>
         /// Updates a HR_EmployeeBankAccount based on the values in the supplied HR_EmployeeBankAccount object.
         /// </summary>
         public virtual void Update(HR_EmployeeBankAccount hR_EmployeeBankAccount)
         {
	        // Only EmployeeBankAccountId of the argument is used for the lookup; if the repository
	        // yields null here, the first assignment below throws NullReferenceException and no
	        // update is made.
	        HR_EmployeeBankAccount updateHR_EmployeeBankAccount = hR_EmployeeBankAccountRepository.GetById(hR_EmployeeBankAccount.EmployeeBankAccountId);
	        
	        
							// Every listed field, including Created, is overwritten from the
							// argument, so a field the caller left unset replaces the stored value
							// with that unset value.
							updateHR_EmployeeBankAccount.EmployeeBankAccountId = hR_EmployeeBankAccount.EmployeeBankAccountId;					updateHR_EmployeeBankAccount.AccountNumber = hR_EmployeeBankAccount.AccountNumber;					updateHR_EmployeeBankAccount.BankCity = hR_EmployeeBankAccount.BankCity;					updateHR_EmployeeBankAccount.BankCountry = hR_EmployeeBankAccount.BankCountry;					updateHR_EmployeeBankAccount.BankName = hR_EmployeeBankAccount.BankName;					updateHR_EmployeeBankAccount.BranchName = hR_EmployeeBankAccount.BranchName;					updateHR_EmployeeBankAccount.BranchNumber = hR_EmployeeBankAccount.BranchNumber;					updateHR_EmployeeBankAccount.CompanyId = hR_EmployeeBankAccount.CompanyId;					updateHR_EmployeeBankAccount.Created = hR_EmployeeBankAccount.Created;					updateHR_EmployeeBankAccount.EmployeeId = hR_EmployeeBankAccount.EmployeeId;					updateHR_EmployeeBankAccount.LastUpdated = hR_EmployeeBankAccount.LastUpdated;					updateHR_EmployeeBankAccount.SwiftNumber = hR_EmployeeBankAccount.SwiftNumber;				
										
			
	        // The repository receives the fetched object, now carrying the caller's values, not
	        // the argument itself.
	        hR_EmployeeBankAccountRepository.Update(updateHR_EmployeeBankAccount);
	   		   
   	
        }

        /// <summary>
        /// Deletes a HR_EmployeeBankAccount based on the values in the supplied HR_EmployeeBankAccount object.
        /// </summary>
        public virtual void Delete(HR_EmployeeBankAccount hR_EmployeeBankAccount)
        {
	        // Only the key of the argument is read; its other properties play no part in choosing
	        // what is deleted.
	        HR_EmployeeBankAccount deleteHR_EmployeeBankAccount = hR_EmployeeBankAccountRepository.GetById(hR_EmployeeBankAccount.EmployeeBankAccountId);
		    // Whatever the lookup returned is passed on as is, including null if no record was
		    // found.
		    hR_EmployeeBankAccountRepository.Delete(deleteHR_EmployeeBankAccount);
	       
        }
		
		/// <summary>
		            /// Gets List&lt;HR_EmployeeBankAccount&gt; as List&lt;HR_EmployeeBankAccount&gt;.
		            /// </summary>
		            public virtual List<HR_EmployeeBankAccount> GetByCompany(int companyId)
		            {
			            return hR_EmployeeBankAccountRepository.GetByCompany(companyId);
		            }		/// <summary>
		            /// Gets List&lt;HR_EmployeeBankAccount&gt; as List&lt;HR_EmployeeBankAccount&gt;.
		            /// </summary>
		            public virtual List<HR_EmployeeBankAccount> GetByHR_Employee(string employeeId, int companyId)
		            {
			            // The service takes the employee id first, but the repository receives the
			            // company id first; for example GetByHR_Employee("E7", 3) calls the
			            // repository's GetByHR_Employee(3, "E7").
			            return hR_EmployeeBankAccountRepository.GetByHR_Employee(companyId, employeeId);
		            }
		#endregion Methods
		
		
		#region CommitChanges 
		/// <summary>
		/// Forwards to the same repository object that Insert, Update and Delete on this instance
		/// passed their entities to.
		/// </summary>
		public virtual void CommitChanges()
		{	
			hR_EmployeeBankAccountRepository.CommitChanges();
		}
		#endregion CommitChanges

	}
	#endregion HR_EmployeeBankAccountServiceBase Class
	
	
	#region HR_EmployeeBankAccountService
	/// <summary>
	/// Represents the HR_EmployeeBankAccountService
	/// </summary>
	public class HR_EmployeeBankAccountService : HR_EmployeeBankAccountServiceBase
	{
		#region Constructors
		/// <summary>
		/// The body is empty; the base class field initializer still sets the repository when this
		/// object is created.
		/// </summary>
		public HR_EmployeeBankAccountService()
		{
		}
		#endregion Constructors
	}
	#endregion HR_EmployeeBankAccountService
}
