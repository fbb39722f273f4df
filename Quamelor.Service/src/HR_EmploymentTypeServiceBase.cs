/*
 * Forwards reads and changes for HR_EmploymentType records to one repository object owned by each
 * service instance. Insert passes a new entity copied from the caller's. Update and Delete look
 * the stored record up by EmploymentTypeId first and act on that object. CommitChanges goes to the
 * same repository object.
 */
using System.Collections.Generic;
using System.Linq;

using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{
	#region HR_EmploymentTypeServiceBase Class
	/// <summary>
	/// HR_EmploymentTypeServiceBase Base Class.
	/// </summary>
	public abstract class HR_EmploymentTypeServiceBase : IHR_EmploymentTypeService
	{ 
		#region Properties
	
		/// <summary>
		/// The field initializer sets this, so each service has its own repository from
		/// construction on; a derived class may replace it because it is protected.
		/// </summary>
		protected IHR_EmploymentTypeRepository hR_EmploymentTypeRepository = new HR_EmploymentTypeRepository();
        
		#endregion Properties
		
		#region Methods
			
        /// <summary>
		            /// Gets List&lt;HR_EmploymentType&gt; as List&lt;HR_EmploymentType&gt;.
		            /// </summary>
		            public virtual List<HR_EmploymentType> GetAll()
		            {
			            return hR_EmploymentTypeRepository.GetAll();      
		            }

		/// <summary>
		            /// Returns a HR_EmploymentType from the database corresponding to the EmploymentTypeId.
		            /// </summary>
		            public virtual HR_EmploymentType GetById(int employmentTypeId)
		            {
			            return hR_EmploymentTypeRepository.GetById(employmentTypeId);      
		            }
		            
		/// <summary>
		/// The condition string is passed through unchanged, with no checks here.
		/// </summary>
		public virtual List<HR_EmploymentType> Find(string conditionString)
		{
			return hR_EmploymentTypeRepository.Find(conditionString);			
		}
		

		/// <summary>
        /// Creates a HR_EmploymentType based on the values in the supplied HR_EmploymentType object.
        /// </summary>
        public virtual void Insert(HR_EmploymentType hR_EmploymentType)
        {	
	        // A separate object is sent to the repository, so the repository does not hold the
	        // caller's instance; any property outside the five copied below stays at its default.
	        HR_EmploymentType insertHR_EmploymentType = new HR_EmploymentType();
			insertHR_EmploymentType.EmploymentTypeId = hR_EmploymentType.EmploymentTypeId;		insertHR_EmploymentType.arEmploymentTypeName = hR_EmploymentType.arEmploymentTypeName;		insertHR_EmploymentType.Created = hR_EmploymentType.Created;		insertHR_EmploymentType.enEmploymentTypeName = hR_EmploymentType.enEmploymentTypeName;		insertHR_EmploymentType.LastUpdated = hR_EmploymentType.LastUpdated;		

	    
	      	
	    hR_EmploymentTypeRepository.Insert(insertHR_EmploymentType);
	         
        }
	    
         /// <summary>
         /// Updates a HR_EmploymentType based on the values in the supplied HR_EmploymentType object.
         /// </summary>
         public virtual void Update(HR_EmploymentType hR_EmploymentType)
         {
	        // The lookup uses only EmploymentTypeId; if it yields null, the next assignment throws
	        // NullReferenceException before the repository's Update is reached.
	        HR_EmploymentType updateHR_EmploymentType = hR_EmploymentTypeRepository.GetById(hR_EmploymentType.EmploymentTypeId);
	        
	        
							// Both name fields, Created and LastUpdated are taken from the
							// argument as given, so unset values in the argument overwrite the
							// stored ones.
							updateHR_EmploymentType.EmploymentTypeId = hR_EmploymentType.EmploymentTypeId;					updateHR_EmploymentType.arEmploymentTypeName = hR_EmploymentType.arEmploymentTypeName;					updateHR_EmploymentType.Created = hR_EmploymentType.Created;					updateHR_EmploymentType.enEmploymentTypeName = hR_EmploymentType.enEmploymentTypeName;					updateHR_EmploymentType.LastUpdated = hR_EmploymentType.LastUpdated;				
										
			
	        hR_EmploymentTypeRepository.Update(updateHR_EmploymentType);
	   		   
   	
        }

        /// <summary>
        /// Deletes a HR_EmploymentType based on the values in the supplied HR_EmploymentType object.
        /// </summary>
        public virtual void Delete(HR_EmploymentType hR_EmploymentType)
        {
	        // Only the key of the argument decides which record is fetched and handed to Delete.
	        HR_EmploymentType deleteHR_EmploymentType = hR_EmploymentTypeRepository.GetById(hR_EmploymentType.EmploymentTypeId);
		    hR_EmploymentTypeRepository.Delete(deleteHR_EmploymentType);
	       
        }
		#endregion Methods
		
		
		#region CommitChanges 
		/// <summary>
		/// Goes to the same repository object that Insert, Update and Delete on this instance used.
		/// </summary>
		public virtual void CommitChanges()
		{	
			hR_EmploymentTypeRepository.CommitChanges();
		}
		#endregion CommitChanges

	}
	#endregion HR_EmploymentTypeServiceBase Class
	
	
	#region HR_EmploymentTypeService
	/// <summary>
	/// Represents the HR_EmploymentTypeService
	/// </summary>
	public class HR_EmploymentTypeService : HR_EmploymentTypeServiceBase
	{
		#region Constructors
		/// <summary>
		/// The body is empty; the repository comes from the base class field initializer.
		/// </summary>
		public HR_EmploymentTypeService()
		{
		}
		#endregion Constructors
	}
	#endregion HR_EmploymentTypeService
}
