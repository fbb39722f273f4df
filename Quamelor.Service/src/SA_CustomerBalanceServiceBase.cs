/*
 * Forwards reads and changes for SA_CustomerBalance records to one repository object that each
 * service instance creates. A balance is identified by four integers: company, currency, customer
 * and fiscal year. GetById, Update and Delete all pass them in that same order. Insert sends a new
 * entity copied from the caller's. Update and Delete fetch the stored balance by the four key
 * parts and act on that object. The balance amounts are stored as supplied and never calculated
 * here.
 */
using System.Collections.Generic;
using System.Linq;

using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	#region SA_CustomerBalanceServiceBase Class
	/// <summary>
	/// SA_CustomerBalanceServiceBase Base Class.
	/// </summary>
	public abstract class SA_CustomerBalanceServiceBase : ISA_CustomerBalanceService
	{ 
		#region Properties
	
		/// <summary>
		/// The field initializer creates the repository, so each service has its own from
		/// construction; a derived class can replace it because it is protected.
		/// </summary>
		protected ISA_CustomerBalanceRepository sA_CustomerBalanceRepository = new SA_CustomerBalanceRepository();
        
		#endregion Properties
		
		#region Methods
			
        /// <summary>
		            /// Gets List&lt;SA_CustomerBalance&gt; as List&lt;SA_CustomerBalance&gt;.
		            /// </summary>
		            public virtual List<SA_CustomerBalance> GetAll()
		            {
			            return sA_CustomerBalanceRepository.GetAll();      
		            }

		/// <summary>
		            /// Returns a SA_CustomerBalance from the database corresponding to the CompanyId, CurrencyId, CustomerId, FiscalYearId.
		            /// </summary>
		            public virtual SA_CustomerBalance GetById(int companyId, int currencyId, int customerId, int fiscalYearId)
		            {
			            // The four key parts keep the same order on both sides; for example
			            // GetById(3, 1, 250, 7) asks the repository for company 3, currency 1,
			            // customer 250 and fiscal year 7.
			            return sA_CustomerBalanceRepository.GetById(companyId, currencyId, customerId, fiscalYearId);      
		            }
		            
		/// <summary>
		/// The condition string is forwarded unchanged, with no checks here.
		/// </summary>
		public virtual List<SA_CustomerBalance> Find(string conditionString)
		{
			return sA_CustomerBalanceRepository.Find(conditionString);			
		}
		

		/// <summary>
        /// Creates a SA_CustomerBalance based on the values in the supplied SA_CustomerBalance object.
        /// </summary>
        public virtual void Insert(SA_CustomerBalance sA_CustomerBalance)
        {	
	        // A new object is handed to the repository, so the caller's instance is not held by
	        // it; properties outside the eight copied below keep their defaults.
	        SA_CustomerBalance insertSA_CustomerBalance = new SA_CustomerBalance();
			// The four key parts come first, then the current and initial balances in both their
			// plain and Local forms; none is derived from another here, so the caller keeps them
			// in step.
			insertSA_CustomerBalance.CompanyId = sA_CustomerBalance.CompanyId;		insertSA_CustomerBalance.CurrencyId = sA_CustomerBalance.CurrencyId;		insertSA_CustomerBalance.CustomerId = sA_CustomerBalance.CustomerId;		insertSA_CustomerBalance.FiscalYearId = sA_CustomerBalance.FiscalYearId;		insertSA_CustomerBalance.CurrentBalance = sA_CustomerBalance.CurrentBalance;		insertSA_CustomerBalance.CurrentLocalBalance = sA_CustomerBalance.CurrentLocalBalance;		insertSA_CustomerBalance.InitialBalance = sA_CustomerBalance.InitialBalance;		insertSA_CustomerBalance.InitialLocalBalance = sA_CustomerBalance.InitialLocalBalance;		

	    
	      	
	    sA_CustomerBalanceRepository.Insert(insertSA_CustomerBalance);
	         
        }
	    
         /// <summary>
         /// Updates a SA_CustomerBalance based on the values in the supplied SA_CustomerBalance object.
         /// </summary>
         public virtual void Update(SA_CustomerBalance sA_CustomerBalance)
         {
	        // All four key parts of the argument select the record; if any one differs from the
	        // stored row and the lookup yields null, the assignments below throw
	        // NullReferenceException.
	        SA_CustomerBalance updateSA_CustomerBalance = sA_CustomerBalanceRepository.GetById(sA_CustomerBalance.CompanyId, sA_CustomerBalance.CurrencyId, sA_CustomerBalance.CustomerId, sA_CustomerBalance.FiscalYearId);
	        
	        
			// The key parts written back equal the ones just used for the lookup. The four balance
			// amounts are replaced outright, not added to, so a caller adjusting a balance must
			// send the new total.
			updateSA_CustomerBalance.CompanyId = sA_CustomerBalance.CompanyId;					updateSA_CustomerBalance.CurrencyId = sA_CustomerBalance.CurrencyId;					updateSA_CustomerBalance.CustomerId = sA_CustomerBalance.CustomerId;					updateSA_CustomerBalance.FiscalYearId = sA_CustomerBalance.FiscalYearId;					updateSA_CustomerBalance.CurrentBalance = sA_CustomerBalance.CurrentBalance;					updateSA_CustomerBalance.CurrentLocalBalance = sA_CustomerBalance.CurrentLocalBalance;					updateSA_CustomerBalance.InitialBalance = sA_CustomerBalance.InitialBalance;					updateSA_CustomerBalance.InitialLocalBalance = sA_CustomerBalance.InitialLocalBalance;				
										
			
	        // The repository receives the fetched object with the new values, not the argument.
	        sA_CustomerBalanceRepository.Update(updateSA_CustomerBalance);
	   		   
   	
        }

        /// <summary>
        /// Deletes a SA_CustomerBalance based on the values in the supplied SA_CustomerBalance object.
        /// </summary>
        public virtual void Delete(SA_CustomerBalance sA_CustomerBalance)
        {
	        // Only the four key parts of the argument matter; the fetched object, or null if none
	        // matched, goes to Delete.
	        SA_CustomerBalance deleteSA_CustomerBalance = sA_CustomerBalanceRepository.GetById(sA_CustomerBalance.CompanyId, sA_CustomerBalance.CurrencyId, sA_CustomerBalance.CustomerId, sA_CustomerBalance.FiscalYearId);
		    sA_CustomerBalanceRepository.Delete(deleteSA_CustomerBalance);
	       
        }
		
		/// <summary>
		            /// Gets List&lt;SA_CustomerBalance&gt; as List&lt;SA_CustomerBalance&gt;.
		            /// </summary>
		            public virtual List<SA_CustomerBalance> GetByCurrency(int currencyId)
		            {
			            // Takes no company or fiscal year, so balances for that currency are not
			            // narrowed any further here.
			            return sA_CustomerBalanceRepository.GetByCurrency(currencyId);
		            }		/// <summary>
		            /// Gets List&lt;SA_CustomerBalance&gt; as List&lt;SA_CustomerBalance&gt;.
		            /// </summary>
		            public virtual List<SA_CustomerBalance> GetByFiscalYear(int fiscalYearId)
		            {
			            // Passes the fiscal year id alone; any company narrowing is left to the
			            // repository.
			            return sA_CustomerBalanceRepository.GetByFiscalYear(fiscalYearId);
		            }		/// <summary>
		            /// Gets List&lt;SA_CustomerBalance&gt; as List&lt;SA_CustomerBalance&gt;.
		            /// </summary>
		            public virtual List<SA_CustomerBalance> GetBySA_Customer(int customerId, int companyId)
		            {
			            // The customer id comes before the company id here; the repository takes the
			            // company id first.
			            return sA_CustomerBalanceRepository.GetBySA_Customer(companyId, customerId);
		            }
		#endregion Methods
		
		
		#region CommitChanges 
		/// <summary>
		/// Forwards to the same repository object that Insert, Update and Delete on this instance
		/// used.
		/// </summary>
		public virtual void CommitChanges()
		{	
			sA_CustomerBalanceRepository.CommitChanges();
		}
		#endregion CommitChanges

	}
	#endregion SA_CustomerBalanceServiceBase Class
	
	
	#region SA_CustomerBalanceService
	/// <summary>
	/// Represents the SA_CustomerBalanceService
	/// </summary>
	public class SA_CustomerBalanceService : SA_CustomerBalanceServiceBase
	{
		#region Constructors
		/// <summary>
		/// The body is empty; the base class field initializer supplies the repository.
		/// </summary>
		public SA_CustomerBalanceService()
		{
		}
		#endregion Constructors
	}
	#endregion SA_CustomerBalanceService
}
