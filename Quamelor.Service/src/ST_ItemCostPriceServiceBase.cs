using System;
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service {

	/// <summary>
	/// Service layer is the means by which client code interact with the
	/// application. You can say that Service layer is a facade between the Data Access
	/// layer and the Business Object layer and the Client layer.
	/// This service is the base class that ST_ItemCostPriceService service class extends.
	/// </summary>
	/// <remarks>
	/// Do not make any modification to this class. Any change will be lost as it
	/// is re-generated everytime from the T4 template.
	/// If you need any modifications then inherit from this class and write the
	/// modifications in the ST_ItemCostPriceService class.
	/// </remarks>
	public abstract class ST_ItemCostPriceServiceBase : IST_ItemCostPriceService {		
		/// <summary>
		/// Initializes a new instance of the <see cref="ST_ItemCostPriceServiceBase"/> class.
		/// </summary>
		protected ST_ItemCostPriceServiceBase() {
		}

		/// <summary>
		/// Gets all records
		/// </summary>
		/// <returns>List&lt;ST_ItemCostPrice&gt;</returns>
		public virtual List<ST_ItemCostPrice> GetAll() {
			// Returns cost prices of every company, item, store and fiscal year.
			return sT_ItemCostPriceRepository.GetAll();
		}

		/// <summary>
		/// Gets the sT_ItemCostPrice instance by the primary key.
		/// </summary>
		public virtual ST_ItemCostPrice GetById(int itemCostPriceId) {
			// A cost price row has a single surrogate id, unlike items, which use a composite key.
			return sT_ItemCostPriceRepository.GetById( itemCostPriceId);
		}


		#region Generated Service Methods 
		
		/// <summary>
		/// The Service Find method. Finds ST_ItemCostPrice instances by a where clause conditionString
		/// </summary>
		/// <returns>List<ST_ItemCostPrice></returns>
		public virtual List<ST_ItemCostPrice> Find(string conditionString) {
			// The condition string goes to the repository unchanged.
			return sT_ItemCostPriceRepository.Find(conditionString);
		}



		/// <summary>
		/// Insert method.
		/// </summary>
		public virtual void Insert(ST_ItemCostPrice sT_ItemCostPrice) {
			// Copies the id too, so the caller supplies the key value.
			ST_ItemCostPrice newST_ItemCostPrice = new ST_ItemCostPrice(); 
			newST_ItemCostPrice.ItemCostPriceId = sT_ItemCostPrice.ItemCostPriceId;
			newST_ItemCostPrice.CompanyId = sT_ItemCostPrice.CompanyId;
			// Current and initial cost are copied as given. Nothing here derives one from the
			// other.
			newST_ItemCostPrice.CurrentCostPrice = sT_ItemCostPrice.CurrentCostPrice;
			newST_ItemCostPrice.FiscalYearId = sT_ItemCostPrice.FiscalYearId;
			newST_ItemCostPrice.InitialCostPrice = sT_ItemCostPrice.InitialCostPrice;
			newST_ItemCostPrice.ItemId = sT_ItemCostPrice.ItemId;
			newST_ItemCostPrice.StoreId = sT_ItemCostPrice.StoreId;

			// Queued only; written on CommitChanges.
			sT_ItemCostPriceRepository.Insert(newST_ItemCostPrice);
		}

		/// <summary>
		/// Update method.
		/// </summary>
		public virtual void Update(ST_ItemCostPrice sT_ItemCostPrice) {
			// Looks up by id, then reassigns all fields. Item, store, company and year may change
			// while the id stays the same.
			ST_ItemCostPrice updatedST_ItemCostPrice = sT_ItemCostPriceRepository.GetById(sT_ItemCostPrice.ItemCostPriceId);
			updatedST_ItemCostPrice.ItemCostPriceId = sT_ItemCostPrice.ItemCostPriceId;
			updatedST_ItemCostPrice.CompanyId = sT_ItemCostPrice.CompanyId;
			updatedST_ItemCostPrice.CurrentCostPrice = sT_ItemCostPrice.CurrentCostPrice;
			updatedST_ItemCostPrice.FiscalYearId = sT_ItemCostPrice.FiscalYearId;
			updatedST_ItemCostPrice.InitialCostPrice = sT_ItemCostPrice.InitialCostPrice;
			updatedST_ItemCostPrice.ItemId = sT_ItemCostPrice.ItemId;
			updatedST_ItemCostPrice.StoreId = sT_ItemCostPrice.StoreId;

			// Queued only; written on CommitChanges.
			sT_ItemCostPriceRepository.Update(updatedST_ItemCostPrice);
		}

		/// <summary>
		/// Deletes an instance of ST_ItemCostPrice.
		/// </summary>
		public virtual void Delete(ST_ItemCostPrice sT_ItemCostPrice) {
			// Only ItemCostPriceId of the argument is read.
			ST_ItemCostPrice deletedST_ItemCostPrice = sT_ItemCostPriceRepository.GetById(sT_ItemCostPrice.ItemCostPriceId);
			sT_ItemCostPriceRepository.Delete(deletedST_ItemCostPrice);
		}
		

		
		/// <summary>
		/// Gets a list of ST_ItemCostPrice instances by SM_Company.
		/// </summary>
		public virtual List<ST_ItemCostPrice> GetByCompany(int companyId) {
			return sT_ItemCostPriceRepository.GetByCompany(companyId);
		}

		/// <summary>
		/// Gets a list of ST_ItemCostPrice instances by GL_FiscalYear.
		/// </summary>
		public virtual List<ST_ItemCostPrice> GetByFiscalYear(int fiscalYearId) {
			return sT_ItemCostPriceRepository.GetByFiscalYear(fiscalYearId);
		}

		/// <summary>
		/// Gets a list of ST_ItemCostPrice instances by ST_Item.
		/// </summary>
		public virtual List<ST_ItemCostPrice> GetByST_Item(int itemId, int companyId) {
			// An item is identified by item id plus company id. The parameter order here is item
			// first.
			return sT_ItemCostPriceRepository.GetByST_Item(companyId, itemId);
		}

		/// <summary>
		/// Gets a list of ST_ItemCostPrice instances by ST_Store.
		/// </summary>
		public virtual List<ST_ItemCostPrice> GetByST_Store(int companyId, int storeId) {
			// A store is identified per company, and the store id comes first in this call.
			return sT_ItemCostPriceRepository.GetByST_Store(storeId, companyId);
		}



		#endregion Generated Service Methods
		
		#region Generated Repository Property

		/// <summary>
		/// ST_ItemCostPriceRepository instance is protected so that the service class can
		/// only access predefined methods for modifications and shall not use the
		/// repository instance directly.
		/// </summary>
		protected IST_ItemCostPriceRepository sT_ItemCostPriceRepository = new ST_ItemCostPriceRepository();

		#endregion Generated Repository Property

		/// <summary>
		/// Commits changes in the unit of work to the database.
		/// </summary>
		public virtual void CommitChanges() {
			// Commits only what was queued on this instance's repository.
			sT_ItemCostPriceRepository.CommitChanges();
		}
		
		
	}
}
