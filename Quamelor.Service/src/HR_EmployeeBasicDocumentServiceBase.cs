/*
 * Puts a service layer over employees' basic documents, passing reads and lookups to a repository
 * held per instance and shaping writes. Insert builds a new object from thirteen copied fields,
 * including the photo and the issue and expiry dates. Update reloads the stored document by
 * EmployeeBasicDocumentId and overwrites the same fields, and Delete reads only that id. Lookups
 * filter by company, by employee within a company, or by main document alone. Committing is left
 * to CommitChanges.
 */
using System;
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{ 
	public abstract class HR_EmployeeBasicDocumentServiceBase : IHR_EmployeeBasicDocumentService
    {
		#region Constructor
		/// <summary>
		/// Created for each service instance at field initialization; all methods below share it,
		/// and a subclass may assign a different implementation.
		/// </summary>
		protected IHR_EmployeeBasicDocumentRepository hR_EmployeeBasicDocumentRepository = new HR_EmployeeBasicDocumentRepository();
         
        protected HR_EmployeeBasicDocumentServiceBase()
        {
		}
		#endregion 
		
		#region CommonMethods

		virtual public List<HR_EmployeeBasicDocument> GetAll()
        {
			return hR_EmployeeBasicDocumentRepository.GetAll();
        }

		virtual public HR_EmployeeBasicDocument GetById(int employeeBasicDocumentId)
        {
			return hR_EmployeeBasicDocumentRepository.GetById(employeeBasicDocumentId);

        }

		/// <summary>
		/// The condition text reaches the repository unchanged, so how it is read, and what null or
		/// empty input returns, is decided there.
		/// </summary>
		virtual public List<HR_EmployeeBasicDocument> Find(string conditionString)
        {
			return hR_EmployeeBasicDocumentRepository.Find(conditionString); ;
        }

		/// <summary>
		/// Builds a new document from the thirteen listed properties only. DocumentPhoto is
		/// assigned, not duplicated: if its type is a reference type, the new object shares the
		/// caller's instance. No check here relates the issue and expiry dates to each other.
		/// </summary>
		virtual public void Insert(HR_EmployeeBasicDocument hR_EmployeeBasicDocument)
        {
			//Create Object not come from Front End to prevent override any value 
			HR_EmployeeBasicDocument myNewHR_EmployeeBasicDocument = new HR_EmployeeBasicDocument();
			
			// The primary key comes from the argument; this method does not generate or validate
			// it.
			myNewHR_EmployeeBasicDocument.EmployeeBasicDocumentId = hR_EmployeeBasicDocument.EmployeeBasicDocumentId ; 
			myNewHR_EmployeeBasicDocument.CompanyId = hR_EmployeeBasicDocument.CompanyId ; 
			myNewHR_EmployeeBasicDocument.Created = hR_EmployeeBasicDocument.Created ; 
			myNewHR_EmployeeBasicDocument.DocumentCity = hR_EmployeeBasicDocument.DocumentCity ; 
			myNewHR_EmployeeBasicDocument.DocumentCountry = hR_EmployeeBasicDocument.DocumentCountry ; 
			myNewHR_EmployeeBasicDocument.DocumentExpireDate = hR_EmployeeBasicDocument.DocumentExpireDate ; 
			myNewHR_EmployeeBasicDocument.DocumentIssueDate = hR_EmployeeBasicDocument.DocumentIssueDate ; 
			myNewHR_EmployeeBasicDocument.DocumentIssuerSide = hR_EmployeeBasicDocument.DocumentIssuerSide ; 
			myNewHR_EmployeeBasicDocument.DocumentNumber = hR_EmployeeBasicDocument.DocumentNumber ; 
			myNewHR_EmployeeBasicDocument.DocumentPhoto = hR_EmployeeBasicDocument.DocumentPhoto ; 
			myNewHR_EmployeeBasicDocument.EmployeeId = hR_EmployeeBasicDocument.EmployeeId ; 
			myNewHR_EmployeeBasicDocument.LastUpdated = hR_EmployeeBasicDocument.LastUpdated ; 
			myNewHR_EmployeeBasicDocument.MainDocumentId = hR_EmployeeBasicDocument.MainDocumentId ; 


			hR_EmployeeBasicDocumentRepository.Insert(myNewHR_EmployeeBasicDocument);
        }
		/// <summary>
		/// Loads the stored document by EmployeeBasicDocumentId and overwrites all thirteen fields,
		/// including Created and the photo, so properties absent from this list are the only ones
		/// preserved. If the lookup returns null, the first assignment throws. Example: sending id
		/// 3 with a new DocumentNumber loads document 3, and the repository then receives it with
		/// that number.
		/// </summary>
		virtual public void Update(HR_EmployeeBasicDocument hR_EmployeeBasicDocument)
        {
            //Create Instance From Old Object defind in database
			HR_EmployeeBasicDocument myHR_EmployeeBasicDocument = hR_EmployeeBasicDocumentRepository.GetById(hR_EmployeeBasicDocument.EmployeeBasicDocumentId);
			//And change just intended data come from Front end 

			myHR_EmployeeBasicDocument.EmployeeBasicDocumentId = hR_EmployeeBasicDocument.EmployeeBasicDocumentId ; 
			myHR_EmployeeBasicDocument.CompanyId = hR_EmployeeBasicDocument.CompanyId ; 
			myHR_EmployeeBasicDocument.Created = hR_EmployeeBasicDocument.Created ; 
			myHR_EmployeeBasicDocument.DocumentCity = hR_EmployeeBasicDocument.DocumentCity ; 
			myHR_EmployeeBasicDocument.DocumentCountry = hR_EmployeeBasicDocument.DocumentCountry ; 
			myHR_EmployeeBasicDocument.DocumentExpireDate = hR_EmployeeBasicDocument.DocumentExpireDate ; 
			myHR_EmployeeBasicDocument.DocumentIssueDate = hR_EmployeeBasicDocument.DocumentIssueDate ; 
			myHR_EmployeeBasicDocument.DocumentIssuerSide = hR_EmployeeBasicDocument.DocumentIssuerSide ; 
			myHR_EmployeeBasicDocument.DocumentNumber = hR_EmployeeBasicDocument.DocumentNumber ; 
			myHR_EmployeeBasicDocument.DocumentPhoto = hR_EmployeeBasicDocument.DocumentPhoto ; 
			myHR_EmployeeBasicDocument.EmployeeId = hR_EmployeeBasicDocument.EmployeeId ; 
			myHR_EmployeeBasicDocument.LastUpdated = hR_EmployeeBasicDocument.LastUpdated ; 
			myHR_EmployeeBasicDocument.MainDocumentId = hR_EmployeeBasicDocument.MainDocumentId ; 


            hR_EmployeeBasicDocumentRepository.Update(myHR_EmployeeBasicDocument);
        }

		/// <summary>
		/// Only the id is read from the argument; the repository deletes the instance returned for
		/// it.
		/// </summary>
		virtual public void Delete(HR_EmployeeBasicDocument hR_EmployeeBasicDocument)
        {
            //Create Instance From Old Object defind in database
            HR_EmployeeBasicDocument myHR_EmployeeBasicDocument = hR_EmployeeBasicDocumentRepository.GetById(hR_EmployeeBasicDocument.EmployeeBasicDocumentId);
			hR_EmployeeBasicDocumentRepository.Delete(myHR_EmployeeBasicDocument);
        }
		/// <summary>
		/// Filters by company alone, unlike GetByHR_Employee, which also narrows the results to one
		/// employee.
		/// </summary>
		virtual public List<HR_EmployeeBasicDocument> GetByCompany(int companyId)
        {
			return hR_EmployeeBasicDocumentRepository.GetByCompany(companyId);
        }
        
		/// <summary>
		/// employeeId is a string and companyId an int; the repository receives them company first.
		/// </summary>
		virtual public List<HR_EmployeeBasicDocument> GetByHR_Employee(string employeeId, int companyId)
        {
			return hR_EmployeeBasicDocumentRepository.GetByHR_Employee(companyId, employeeId);
        }
        
		/// <summary>
		/// Takes only the main document id, with no companyId, so the results are not narrowed to
		/// one company here.
		/// </summary>
		virtual public List<HR_EmployeeBasicDocument> GetByHR_MainDocument(int mainDocumentId)
        {
			return hR_EmployeeBasicDocumentRepository.GetByHR_MainDocument(mainDocumentId);
        }
        
		/// <summary>
		/// No write method calls this, so the caller must invoke it once its inserts, updates and
		/// deletes are done.
		/// </summary>
		virtual public void CommitChanges()
        {
			hR_EmployeeBasicDocumentRepository.CommitChanges();
        }


		#endregion


	}
}
