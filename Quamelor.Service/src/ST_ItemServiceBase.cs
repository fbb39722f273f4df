using System;
using System.Collections.Generic;
using Quamelor.Entities;
using Quamelor.DataAccess;

namespace Quamelor.Service {

	/// <summary>
	/// Service layer is the means by which client code interact with the
	/// application. You can say that Service layer is a facade between the Data Access
	/// layer and the Business Object layer and the Client layer.
	/// This service is the base class that ST_ItemService service class extends.
	/// </summary>
	/// <remarks>
	/// Do not make any modification to this class. Any change will be lost as it
	/// is re-generated everytime from the T4 template.
	/// If you need any modifications then inherit from this class and write the
	/// modifications in the ST_ItemService class.
	/// </remarks>
	public abstract class ST_ItemServiceBase : IST_ItemService {		
		/// <summary>
		/// Initializes a new instance of the <see cref="ST_ItemServiceBase"/> class.
		/// </summary>
		protected ST_ItemServiceBase() {
		}

		/// <summary>
		/// Gets all records
		/// </summary>
		/// <returns>List&lt;ST_Item&gt;</returns>
		public virtual List<ST_Item> GetAll() {
			// Returns all items of every company.
			return sT_ItemRepository.GetAll();
		}

		/// <summary>
		/// Gets the sT_Item instance by the composite primary key.
		/// </summary>
		public virtual ST_Item GetById(int companyId, int itemId) {
			// An item is keyed by company id and item id together. The same item id may exist
			// under other companies.
			return sT_ItemRepository.GetById(companyId, itemId);
		}


		#region Generated Service Methods 
		
		/// <summary>
		/// The Service Find method. Finds ST_Item instances by a where clause conditionString
		/// </summary>
		/// <returns>List<ST_Item></returns>
		public virtual List<ST_Item> Find(string conditionString) {
			// The condition string goes to the repository unchanged.
			return sT_ItemRepository.Find(conditionString);
		}



		/// <summary>
		/// Insert method.
		/// </summary>
		public virtual void Insert(ST_Item sT_Item) {
			// Copies every field onto a new entity, so the caller's object stays separate from the
			// repository.
			ST_Item newST_Item = new ST_Item(); 
			// Company and item id form the key, so they must not already exist together.
			newST_Item.CompanyId = sT_Item.CompanyId;
			newST_Item.ItemId = sT_Item.ItemId;
			newST_Item.IsActive = sT_Item.IsActive;
			newST_Item.ItemClassId = sT_Item.ItemClassId;
			newST_Item.ItemGroupId = sT_Item.ItemGroupId;
			newST_Item.ItemNameAr = sT_Item.ItemNameAr;
			newST_Item.ItemNameEn = sT_Item.ItemNameEn;
			newST_Item.ItemUnitId = sT_Item.ItemUnitId;
			newST_Item.Notes = sT_Item.Notes;
			newST_Item.SupplierId = sT_Item.SupplierId;

			// Queued only; written on CommitChanges.
			sT_ItemRepository.Insert(newST_Item);
		}

		/// <summary>
		/// Update method.
		/// </summary>
		public virtual void Update(ST_Item sT_Item) {
			// Fetches the stored item by its composite key and overwrites every field with the
			// caller's values, including null names or notes.
			ST_Item updatedST_Item = sT_ItemRepository.GetById(sT_Item.CompanyId, sT_Item.ItemId);
			updatedST_Item.CompanyId = sT_Item.CompanyId;
			updatedST_Item.ItemId = sT_Item.ItemId;
			updatedST_Item.IsActive = sT_Item.IsActive;
			updatedST_Item.ItemClassId = sT_Item.ItemClassId;
			updatedST_Item.ItemGroupId = sT_Item.ItemGroupId;
			updatedST_Item.ItemNameAr = sT_Item.ItemNameAr;
			updatedST_Item.ItemNameEn = sT_Item.ItemNameEn;
			updatedST_Item.ItemUnitId = sT_Item.ItemUnitId;
			updatedST_Item.Notes = sT_Item.Notes;
			updatedST_Item.SupplierId = sT_Item.SupplierId;

			// Queued only; written on CommitChanges.
			sT_ItemRepository.Update(updatedST_Item);
		}

		/// <summary>
		/// Deletes an instance of ST_Item.
		/// </summary>
		public virtual void Delete(ST_Item sT_Item) {
			// Only the key fields of the argument are read.
			ST_Item deletedST_Item = sT_ItemRepository.GetById(sT_Item.CompanyId, sT_Item.ItemId);
			sT_ItemRepository.Delete(deletedST_Item);
		}
		

		
		/// <summary>
		/// Gets a list of ST_Item instances by SM_Company.
		/// </summary>
		public virtual List<ST_Item> GetByCompany(int companyId) {
			return sT_ItemRepository.GetByCompany(companyId);
		}

		/// <summary>
		/// Gets a list of ST_Item instances by ST_ItemClass.
		/// </summary>
		public virtual List<ST_Item> GetByST_ItemClass(int itemClassId) {
			// Filters by class id alone, with no company, unlike the group lookup.
			return sT_ItemRepository.GetByST_ItemClass(itemClassId);
		}

		/// <summary>
		/// Gets a list of ST_Item instances by ST_ItemGroup.
		/// </summary>
		public virtual List<ST_Item> GetByST_ItemGroup(int companyId, int itemGroupId) {
			// An item group is scoped per company, so both ids are required.
			return sT_ItemRepository.GetByST_ItemGroup(itemGroupId, companyId);
		}

		/// <summary>
		/// Gets a list of ST_Item instances by ST_ItemUnit.
		/// </summary>
		public virtual List<ST_Item> GetByST_ItemUnit(int itemUnitId) {
			return sT_ItemRepository.GetByST_ItemUnit(itemUnitId);
		}



		#endregion Generated Service Methods
		
		#region Generated Repository Property

		/// <summary>
		/// ST_ItemRepository instance is protected so that the service class can
		/// only access predefined methods for modifications and shall not use the
		/// repository instance directly.
		/// </summary>
		protected IST_ItemRepository sT_ItemRepository = new ST_ItemRepository();

		#endregion Generated Repository Property

		/// <summary>
		/// Commits changes in the unit of work to the database.
		/// </summary>
		public virtual void CommitChanges() {
			// Commits only what was queued on this instance's repository.
			sT_ItemRepository.CommitChanges();
		}
		
		
	}
}
