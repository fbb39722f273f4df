using System;
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service {

	/// <summary>
	/// Service layer is the means by which client code interact with the
	/// application. You can say that Service layer is a facade between the Data Access
	/// layer and the Business Object layer and the Client layer.
	/// This service is the base class that PU_SupplierService service class extends.
	/// </summary>
	/// <remarks>
	/// Do not make any modification to this class. Any change will be lost as it
	/// is re-generated everytime from the T4 template.
	/// If you need any modifications then inherit from this class and write the
	/// modifications in the PU_SupplierService class.
	/// </remarks>
	public abstract class PU_SupplierServiceBase : IPU_SupplierService {		
		/// <summary>
		/// Initializes a new instance of the <see cref="PU_SupplierServiceBase"/> class.
		/// </summary>
		protected PU_SupplierServiceBase() {
		}

		/// <summary>
		/// Gets all records
		/// </summary>
		/// <returns>List&lt;PU_Supplier&gt;</returns>
		public virtual List<PU_Supplier> GetAll() {
			// Returns suppliers of every company.
			return pU_SupplierRepository.GetAll();
		}

		/// <summary>
		/// Gets the pU_Supplier instance by the composite primary key.
		/// </summary>
		public virtual PU_Supplier GetById(int companyId, int supplierId) {
			// Company id and supplier id together form the key.
			return pU_SupplierRepository.GetById(companyId, supplierId);
		}


		#region Generated Service Methods 
		
		/// <summary>
		/// The Service Find method. Finds PU_Supplier instances by a where clause conditionString
		/// </summary>
		/// <returns>List<PU_Supplier></returns>
		public virtual List<PU_Supplier> Find(string conditionString) {
			// The condition string goes to the repository unchanged.
			return pU_SupplierRepository.Find(conditionString);
		}



		/// <summary>
		/// Insert method.
		/// </summary>
		public virtual void Insert(PU_Supplier pU_Supplier) {
			// Copies all fields onto a new entity. Limits such as MaxBalance and
			// MonthlyPurchaseLimit are stored as given, without checks here.
			PU_Supplier newPU_Supplier = new PU_Supplier(); 
			newPU_Supplier.CompanyId = pU_Supplier.CompanyId;
			newPU_Supplier.SupplierId = pU_Supplier.SupplierId;
			newPU_Supplier.Address = pU_Supplier.Address;
			newPU_Supplier.City = pU_Supplier.City;
			newPU_Supplier.Country = pU_Supplier.Country;
			newPU_Supplier.EMail = pU_Supplier.EMail;
			newPU_Supplier.Fax = pU_Supplier.Fax;
			newPU_Supplier.IsActive = pU_Supplier.IsActive;
			newPU_Supplier.MaxBalance = pU_Supplier.MaxBalance;
			newPU_Supplier.MonthlyPurchaseLimit = pU_Supplier.MonthlyPurchaseLimit;
			newPU_Supplier.Notes = pU_Supplier.Notes;
			newPU_Supplier.Phone = pU_Supplier.Phone;
			newPU_Supplier.PostBox = pU_Supplier.PostBox;
			newPU_Supplier.PostCode = pU_Supplier.PostCode;
			newPU_Supplier.SupplierNameAr = pU_Supplier.SupplierNameAr;
			newPU_Supplier.SupplierNameEn = pU_Supplier.SupplierNameEn;
			newPU_Supplier.SupplierRateId = pU_Supplier.SupplierRateId;
			newPU_Supplier.WebSite = pU_Supplier.WebSite;

			// Queued only; written on CommitChanges.
			pU_SupplierRepository.Insert(newPU_Supplier);
		}

		/// <summary>
		/// Update method.
		/// </summary>
		public virtual void Update(PU_Supplier pU_Supplier) {
			// Fetches by composite key and overwrites every contact and limit field with the
			// caller's values.
			PU_Supplier updatedPU_Supplier = pU_SupplierRepository.GetById(pU_Supplier.CompanyId, pU_Supplier.SupplierId);
			updatedPU_Supplier.CompanyId = pU_Supplier.CompanyId;
			updatedPU_Supplier.SupplierId = pU_Supplier.SupplierId;
			updatedPU_Supplier.Address = pU_Supplier.Address;
			updatedPU_Supplier.City = pU_Supplier.City;
			updatedPU_Supplier.Country = pU_Supplier.Country;
			updatedPU_Supplier.EMail = pU_Supplier.EMail;
			updatedPU_Supplier.Fax = pU_Supplier.Fax;
			updatedPU_Supplier.IsActive = pU_Supplier.IsActive;
			updatedPU_Supplier.MaxBalance = pU_Supplier.MaxBalance;
			updatedPU_Supplier.MonthlyPurchaseLimit = pU_Supplier.MonthlyPurchaseLimit;
			updatedPU_Supplier.Notes = pU_Supplier.Notes;
			updatedPU_Supplier.Phone = pU_Supplier.Phone;
			updatedPU_Supplier.PostBox = pU_Supplier.PostBox;
			updatedPU_Supplier.PostCode = pU_Supplier.PostCode;
			updatedPU_Supplier.SupplierNameAr = pU_Supplier.SupplierNameAr;
			updatedPU_Supplier.SupplierNameEn = pU_Supplier.SupplierNameEn;
			updatedPU_Supplier.SupplierRateId = pU_Supplier.SupplierRateId;
			updatedPU_Supplier.WebSite = pU_Supplier.WebSite;

			// Queued only; written on CommitChanges.
			pU_SupplierRepository.Update(updatedPU_Supplier);
		}

		/// <summary>
		/// Deletes an instance of PU_Supplier.
		/// </summary>
		public virtual void Delete(PU_Supplier pU_Supplier) {
			// Only the key fields of the argument are read.
			PU_Supplier deletedPU_Supplier = pU_SupplierRepository.GetById(pU_Supplier.CompanyId, pU_Supplier.SupplierId);
			pU_SupplierRepository.Delete(deletedPU_Supplier);
		}
		

		
		/// <summary>
		/// Gets a list of PU_Supplier instances by SM_Company.
		/// </summary>
		public virtual List<PU_Supplier> GetByCompany(int companyId) {
			return pU_SupplierRepository.GetByCompany(companyId);
		}

		/// <summary>
		/// Gets a list of PU_Supplier instances by SM_CustomerSupplierRate.
		/// </summary>
		public virtual List<PU_Supplier> GetByCustomerSupplierRate(int rateId) {
			// The filter takes only a rate id, with no company.
			return pU_SupplierRepository.GetByCustomerSupplierRate(rateId);
		}



		#endregion Generated Service Methods
		
		#region Generated Repository Property

		/// <summary>
		/// PU_SupplierRepository instance is protected so that the service class can
		/// only access predefined methods for modifications and shall not use the
		/// repository instance directly.
		/// </summary>
		protected IPU_SupplierRepository pU_SupplierRepository = new PU_SupplierRepository();

		#endregion Generated Repository Property

		/// <summary>
		/// Commits changes in the unit of work to the database.
		/// </summary>
		public virtual void CommitChanges() {
			// Commits only what was queued on this instance's repository.
			pU_SupplierRepository.CommitChanges();
		}
		
		
	}
}
