namespace Quamelor.Service
{
	using System.Collections.Generic;
	
	using Quamelor.Entities;
	using Quamelor.DataAccess;
	using Quamelor.Service;
	
	/// <summary>
	/// The service base class for PU_PurchaseDelegate objects.
	/// </summary>
	public abstract class PU_PurchaseDelegateServiceBase : IPU_PurchaseDelegateService
	{
		#region Constructors
		/// <summary>
		/// Creates a new PU_PurchaseDelegateServiceBase instance.
		/// </summary>
		protected PU_PurchaseDelegateServiceBase()
		{
		}
		#endregion

		/// <summary>
		/// Gets all PU_PurchaseDelegate objects.
		/// </summary>
		/// <returns><see cref="List<PU_PurchaseDelegate>"/> containing the PU_PurchaseDelegate objects.</returns>
		public virtual List<PU_PurchaseDelegate> GetAll()
		{
			// Every purchase delegate comes back across all companies.
			return pU_PurchaseDelegateRepository.GetAll();
		}

		/// <summary>
		/// Gets PU_PurchaseDelegate object by PU_PurchaseDelegate Id.
		/// </summary>
		/// <param name="purchaseDelegateId">The PU_PurchaseDelegate id.</param>
		/// <param name="companyId">The PU_PurchaseDelegate id.</param>
		/// <returns>An PU_PurchaseDelegate object.</returns>
		public virtual PU_PurchaseDelegate GetById(int purchaseDelegateId, int companyId)
		{
			// The key order here is delegate id first, then company id, which is the reverse of
			// the company-first order used by the sales area lookup.
			return pU_PurchaseDelegateRepository.GetById(purchaseDelegateId, companyId);
		}

		/// <summary>
		/// Finds PU_PurchaseDelegate objects by a given condition.
		/// </summary>
		/// <param name="conditionString">The condition.</param>
		/// <returns><see cref="List<PU_PurchaseDelegate>"/> containing the PU_PurchaseDelegate objects.</returns>
		public virtual List<PU_PurchaseDelegate> Find(string conditionString)
		{
			// The condition text is passed through without change.
			return pU_PurchaseDelegateRepository.Find(conditionString);
		}


		#region InsertUpdateDelete methods

		/// <summary>
		/// Inserts a PU_PurchaseDelegate object.
		/// </summary>
		/// <param name="pU_PurchaseDelegate">The entity to insert.</param>
		public virtual void Insert(PU_PurchaseDelegate pU_PurchaseDelegate)
		{
			// Only the two key parts and EmployeeId are copied onto the fresh object given to the
			// repository.
			PU_PurchaseDelegate _pU_PurchaseDelegate = new PU_PurchaseDelegate();
			_pU_PurchaseDelegate.PurchaseDelegateId = pU_PurchaseDelegate.PurchaseDelegateId;			
			_pU_PurchaseDelegate.CompanyId = pU_PurchaseDelegate.CompanyId;			
			_pU_PurchaseDelegate.EmployeeId = pU_PurchaseDelegate.EmployeeId;
			
			
			pU_PurchaseDelegateRepository.Insert(_pU_PurchaseDelegate);

											}
		
		/// <summary>
		/// Updates a PU_PurchaseDelegate object.
		/// </summary>
		/// <param name="pU_PurchaseDelegate">The entity to update.</param>
		public virtual void Update(PU_PurchaseDelegate pU_PurchaseDelegate)
		{
			// The stored row is loaded by (PurchaseDelegateId, CompanyId) in that order. A null
			// lookup result makes the next line throw a NullReferenceException.
			PU_PurchaseDelegate _pU_PurchaseDelegate = pU_PurchaseDelegateRepository.GetById(pU_PurchaseDelegate.PurchaseDelegateId, pU_PurchaseDelegate.CompanyId);
			_pU_PurchaseDelegate.PurchaseDelegateId = pU_PurchaseDelegate.PurchaseDelegateId;			
			_pU_PurchaseDelegate.CompanyId = pU_PurchaseDelegate.CompanyId;			
			_pU_PurchaseDelegate.EmployeeId = pU_PurchaseDelegate.EmployeeId;
			
			
			// Only EmployeeId can actually change, since both key fields are rewritten with the
			// values used to find the row.
			pU_PurchaseDelegateRepository.Update(_pU_PurchaseDelegate);

											}

		/// <summary>
		/// Deletes a PU_PurchaseDelegate object.
		/// </summary>
		/// <param name="pU_PurchaseDelegate">The entity to delete.</param>
		public virtual void Delete(PU_PurchaseDelegate pU_PurchaseDelegate)
		{
			// Both key parts are taken from the argument, in the same order as GetById.
			PU_PurchaseDelegate _pU_PurchaseDelegate = pU_PurchaseDelegateRepository.GetById(pU_PurchaseDelegate.PurchaseDelegateId, pU_PurchaseDelegate.CompanyId);

			pU_PurchaseDelegateRepository.Delete(_pU_PurchaseDelegate);
		}		
		
		#endregion InsertUpdateDelete methods

		/// <summary>
		/// Gets a list of PU_PurchaseDelegate objects matching a search criteria.
		/// </summary>
		/// <param name="employeeId"></param>
		/// <param name="companyId"></param>
		/// <returns>A list of PU_PurchaseDelegate objects.</returns>
		public virtual List<PU_PurchaseDelegate> GetByHR_Employee(string employeeId, int companyId)		
		{
			// This method receives the employee id first, but the repository call takes the
			// company id first. The arguments are swapped on purpose to match it, so keep that
			// order if either signature changes.
			return pU_PurchaseDelegateRepository.GetByHR_Employee(companyId, employeeId);
		}

		/// <summary>
		/// Persists any changes made so far.
		/// </summary>
		public virtual void CommitChanges()
		{
			//Save changes to the datasource
			pU_PurchaseDelegateRepository.CommitChanges();
		}

		/// <summary>
		/// The repository is per instance and protected, so a derived class may substitute it.
		/// </summary>
		protected IPU_PurchaseDelegateRepository pU_PurchaseDelegateRepository = new Quamelor.DataAccess.PU_PurchaseDelegateRepository();
	}
}
