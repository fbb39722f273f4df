/*
 * Puts a service layer over supplier delegate links, which are keyed by three ids together:
 * company, delegate and supplier. Insert sends a new object carrying the three keys and Notes.
 * Update and Delete first load the stored link by the same triple taken from the argument. Reads
 * pass straight through to one repository per service instance, and committing waits for
 * CommitChanges.
 */
using System;
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service
{ 
	public abstract class PU_SupplierDelegateServiceBase : IPU_SupplierDelegateService
    {
		#region Constructor
		/// <summary>
		/// Created at field initialization for each service instance; every method uses it, and a
		/// subclass may assign another implementation.
		/// </summary>
		protected IPU_SupplierDelegateRepository pU_SupplierDelegateRepository = new PU_SupplierDelegateRepository();
         
        protected PU_SupplierDelegateServiceBase()
        {
		}
		#endregion 
		
		#region CommonMethods

		virtual public List<PU_SupplierDelegate> GetAll()
        {
			return pU_SupplierDelegateRepository.GetAll();
        }

		/// <summary>
		/// The parameter order (companyId, delegateId, supplierId) matches the repository call, so
		/// the ids pass through in place.
		/// </summary>
		virtual public PU_SupplierDelegate GetById(int companyId, int delegateId, int supplierId)
        {
			return pU_SupplierDelegateRepository.GetById(companyId, delegateId, supplierId);

        }

		/// <summary>
		/// The condition text is forwarded unchanged; the repository decides how it is read.
		/// </summary>
		virtual public List<PU_SupplierDelegate> Find(string conditionString)
        {
			return pU_SupplierDelegateRepository.Find(conditionString); ;
        }

		/// <summary>
		/// Only the three keys and Notes reach the repository, through a new instance.
		/// </summary>
		virtual public void Insert(PU_SupplierDelegate pU_SupplierDelegate)
        {
			//Create Object not come from Front End to prevent override any value 
			PU_SupplierDelegate myNewPU_SupplierDelegate = new PU_SupplierDelegate();
			
			myNewPU_SupplierDelegate.CompanyId = pU_SupplierDelegate.CompanyId ; 
			myNewPU_SupplierDelegate.DelegateId = pU_SupplierDelegate.DelegateId ; 
			myNewPU_SupplierDelegate.SupplierId = pU_SupplierDelegate.SupplierId ; 
			myNewPU_SupplierDelegate.Notes = pU_SupplierDelegate.Notes ; 


			pU_SupplierDelegateRepository.Insert(myNewPU_SupplierDelegate);
        }
		/// <summary>
		/// Loads the stored link by its three-part key and writes the same three ids back, so in
		/// effect only Notes can change. Example: sending (1, 4, 9) with new Notes loads link (1,
		/// 4, 9) and updates only its Notes. A null lookup throws on the first assignment.
		/// </summary>
		virtual public void Update(PU_SupplierDelegate pU_SupplierDelegate)
        {
            //Create Instance From Old Object defind in database
			PU_SupplierDelegate myPU_SupplierDelegate = pU_SupplierDelegateRepository.GetById(pU_SupplierDelegate.CompanyId, pU_SupplierDelegate.DelegateId, pU_SupplierDelegate.SupplierId);
			//And change just intended data come from Front end 

			myPU_SupplierDelegate.CompanyId = pU_SupplierDelegate.CompanyId ; 
			myPU_SupplierDelegate.DelegateId = pU_SupplierDelegate.DelegateId ; 
			myPU_SupplierDelegate.SupplierId = pU_SupplierDelegate.SupplierId ; 
			myPU_SupplierDelegate.Notes = pU_SupplierDelegate.Notes ; 


            pU_SupplierDelegateRepository.Update(myPU_SupplierDelegate);
        }

		/// <summary>
		/// All three key parts are needed to find the stored link; Notes on the argument plays no
		/// part.
		/// </summary>
		virtual public void Delete(PU_SupplierDelegate pU_SupplierDelegate)
        {
            //Create Instance From Old Object defind in database
            PU_SupplierDelegate myPU_SupplierDelegate = pU_SupplierDelegateRepository.GetById(pU_SupplierDelegate.CompanyId, pU_SupplierDelegate.DelegateId, pU_SupplierDelegate.SupplierId);
			pU_SupplierDelegateRepository.Delete(myPU_SupplierDelegate);
        }
		/// <summary>
		/// Takes only a purchase delegate id, with no companyId, so the results are not narrowed to
		/// one company here.
		/// </summary>
		virtual public List<PU_SupplierDelegate> GetByPU_PurchaseDelegate(int purchaseDelegateId)
        {
			return pU_SupplierDelegateRepository.GetByPU_PurchaseDelegate(purchaseDelegateId);
        }
        
		/// <summary>
		/// The repository takes (companyId, supplierId), so this call passes the two ids in that
		/// order.
		/// </summary>
		virtual public List<PU_SupplierDelegate> GetByPU_Supplier(int supplierId, int companyId)
        {
			return pU_SupplierDelegateRepository.GetByPU_Supplier(companyId, supplierId);
        }
        
		/// <summary>
		/// The caller must call this after writes, since no write method here does.
		/// </summary>
		virtual public void CommitChanges()
        {
			pU_SupplierDelegateRepository.CommitChanges();
        }


		#endregion


	}
}
