/*
 * Models one stored item record as an entity that keeps two snapshots of its data: the current
 * values being edited and a baseline taken when changes are accepted. Each property setter writes
 * only to the current snapshot. It raises the base class's changing and changed notifications and
 * moves the entity state from Unchanged to Changed. AcceptChanges and CancelChanges copy one
 * snapshot over the other. HasDataChanged, ChangedProperties and EqualOriginal compare the ten
 * scalar fields against the baseline. Navigation setters copy the related object's key into the
 * matching id property. Because that id setter can clear the reference, they store the reference
 * again afterwards.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
	/// <summary>
	/// This object represents the properties and methods of a ST_Item.
	/// </summary>
	public class ST_Item : Dawliasoft.Sculpture.DAAB.Entities.EntityBase, System.ICloneable	{
		/// <summary>
		/// Live values that every property getter and setter reads and writes; replaced wholesale
		/// by CancelChanges.
		/// </summary>
		private ST_ItemEntityData _entityData;
		/// <summary>
		/// Baseline snapshot used by the change-tracking comparisons; replaced by AcceptChanges and
		/// never written by property setters.
		/// </summary>
		private ST_ItemEntityData _originalData;

		/// <summary>
		/// Both snapshots start with default field values (zeros, false, null strings, null
		/// SupplierId), so a new item reports no data changes until a property is set.
		/// </summary>
		public ST_Item()
		{
			_entityData = new ST_ItemEntityData();
			_originalData = new ST_ItemEntityData();
		}
		/// <summary>
		/// Fills only the current snapshot and bypasses the setters, so no notifications are raised
		/// and the entity state is not touched. The baseline keeps defaults, so HasDataChanged
		/// returns true as soon as any argument differs from its default, for example itemId 7
		/// against baseline 0.
		/// </summary>
		public ST_Item(int companyId, int itemId, bool isActive, int itemClassId, int itemGroupId, string itemNameAr, string itemNameEn, int itemUnitId, string notes, int? supplierId)
		{
			_entityData = new ST_ItemEntityData();
			_originalData = new ST_ItemEntityData();

			_entityData.CompanyId = companyId;
			_entityData.ItemId = itemId;
			_entityData.IsActive = isActive;
			_entityData.ItemClassId = itemClassId;
			_entityData.ItemGroupId = itemGroupId;
			_entityData.ItemNameAr = itemNameAr;
			_entityData.ItemNameEn = itemNameEn;
			_entityData.ItemUnitId = itemUnitId;
			_entityData.Notes = notes;
			_entityData.SupplierId = supplierId;
		}

		/// <summary>
		/// Does the same work as the parameterized constructor by writing the nested data fields
		/// directly, so it also raises no notifications and leaves the baseline at defaults.
		/// </summary>
		public static ST_Item CreateST_Item(int companyId, int itemId, bool isActive, int itemClassId, int itemGroupId, string itemNameAr, string itemNameEn, int itemUnitId, string notes, int? supplierId )
		{
			ST_Item newST_Item = new ST_Item();
			newST_Item._entityData.CompanyId =  companyId;
			newST_Item._entityData.ItemId =  itemId;
			newST_Item._entityData.IsActive =  isActive;
			newST_Item._entityData.ItemClassId =  itemClassId;
			newST_Item._entityData.ItemGroupId =  itemGroupId;
			newST_Item._entityData.ItemNameAr =  itemNameAr;
			newST_Item._entityData.ItemNameEn =  itemNameEn;
			newST_Item._entityData.ItemUnitId =  itemUnitId;
			newST_Item._entityData.Notes =  notes;
			newST_Item._entityData.SupplierId =  supplierId;
			return newST_Item;
		}
		/// <summary>
		/// Part of the key compared first by Equals and EqualOriginal. Assigning the same value
		/// does nothing, with no events and no state change.
		/// </summary>
		public int CompanyId
		{
			get { return _entityData.CompanyId; }
			set
			{
				if (this._entityData.CompanyId != value)
				{
					this.SendPropertyChanging();
					_entityData.CompanyId = value;
					// The loaded Company and ST_ItemGroup objects were matched to the old company
					// id, so they are dropped to avoid holding references that no longer match the
					// key.
					if (_entityData.Company != null)
					{
						_entityData.Company = null;
					}
					if (_entityData.ST_ItemGroup != null)
					{
						_entityData.ST_ItemGroup = null;
					}
					this.SendPropertyChanged("CompanyId");

					//This will change the entityState if its not new.
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}
		/// <summary>
		/// Changing this key rewrites ItemId on every child already loaded in the eight related
		/// lists, so they keep pointing at this item. Each list getter creates an empty list when
		/// none exists, so the loops run zero times for unloaded relations.
		/// </summary>
		public int ItemId
		{
			get { return _entityData.ItemId; }
			set
			{
				if (this._entityData.ItemId != value)
				{
					this.SendPropertyChanging();
					_entityData.ItemId = value;
					// Children are updated before SendPropertyChanged is called, so handlers of
					// that notification already see consistent child ids.
					foreach (PU_PurchaseInvoiceDetail itemPU_PurchaseInvoiceDetail in _entityData.PU_PurchaseInvoiceDetailList)
					{
						itemPU_PurchaseInvoiceDetail.ItemId = _entityData.ItemId;
					}
					foreach (SA_SalesInvoiceDetail itemSA_SalesInvoiceDetail in _entityData.SA_SalesInvoiceDetailList)
					{
						itemSA_SalesInvoiceDetail.ItemId = _entityData.ItemId;
					}
					foreach (ST_ItemAccounts itemST_ItemAccounts in _entityData.ST_ItemAccountsList)
					{
						itemST_ItemAccounts.ItemId = _entityData.ItemId;
					}
					foreach (ST_ItemCostPrice itemST_ItemCostPrice in _entityData.ST_ItemCostPriceList)
					{
						itemST_ItemCostPrice.ItemId = _entityData.ItemId;
					}
					foreach (ST_ItemDamageDetail itemST_ItemDamageDetail in _entityData.ST_ItemDamageDetailList)
					{
						itemST_ItemDamageDetail.ItemId = _entityData.ItemId;
					}
					foreach (ST_ItemPrice itemST_ItemPrice in _entityData.ST_ItemPriceList)
					{
						itemST_ItemPrice.ItemId = _entityData.ItemId;
					}
					foreach (ST_ItemStock itemST_ItemStock in _entityData.ST_ItemStockList)
					{
						itemST_ItemStock.ItemId = _entityData.ItemId;
					}
					foreach (ST_ItemTransferDetail itemST_ItemTransferDetail in _entityData.ST_ItemTransferDetailList)
					{
						itemST_ItemTransferDetail.ItemId = _entityData.ItemId;
					}
					this.SendPropertyChanged("ItemId");

					//This will change the entityState if its not new.
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}
		/// <summary>
		/// Plain scalar setter: it compares the value, raises changing, stores it, raises changed,
		/// and marks the entity Changed only when it was Unchanged.
		/// </summary>
		public bool IsActive
		{
			get { return _entityData.IsActive; }
			set
			{
				if (this._entityData.IsActive != value)
				{
					this.SendPropertyChanging();
					_entityData.IsActive = value;
					this.SendPropertyChanged("IsActive");

					//This will change the entityState if its not new.
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}
		/// <summary>
		/// Clears the loaded ST_ItemClass when the id no longer matches it; the ST_ItemClass setter
		/// relies on this and stores its value again afterwards.
		/// </summary>
		public int ItemClassId
		{
			get { return _entityData.ItemClassId; }
			set
			{
				if (this._entityData.ItemClassId != value)
				{
					this.SendPropertyChanging();
					_entityData.ItemClassId = value;
					if (_entityData.ST_ItemClass != null)
					{
						_entityData.ST_ItemClass = null;
					}
					this.SendPropertyChanged("ItemClassId");

					//This will change the entityState if its not new.
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}
		/// <summary>
		/// Unlike CompanyId, this setter clears no related reference; the ST_ItemGroup setter calls
		/// it before storing its group again.
		/// </summary>
		public int ItemGroupId
		{
			get { return _entityData.ItemGroupId; }
			set
			{
				if (this._entityData.ItemGroupId != value)
				{
					this.SendPropertyChanging();
					_entityData.ItemGroupId = value;
					this.SendPropertyChanged("ItemGroupId");

					//This will change the entityState if its not new.
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}
		/// <summary>
		/// The range is 0 to Int32.MaxValue inclusive, so the validator accepts a string of any
		/// length. The same attribute is used on ItemNameEn and Notes.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string ItemNameAr
		{
			get { return _entityData.ItemNameAr; }
			set
			{
				if (this._entityData.ItemNameAr != value)
				{
					this.SendPropertyChanging();
					_entityData.ItemNameAr = value;
					this.SendPropertyChanged("ItemNameAr");

					//This will change the entityState if its not new.
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string ItemNameEn
		{
			get { return _entityData.ItemNameEn; }
			set
			{
				if (this._entityData.ItemNameEn != value)
				{
					this.SendPropertyChanging();
					_entityData.ItemNameEn = value;
					this.SendPropertyChanged("ItemNameEn");

					//This will change the entityState if its not new.
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}
		/// <summary>
		/// Drops the loaded ST_ItemUnit when the key changes, matching the pattern used for
		/// CompanyId and ItemClassId.
		/// </summary>
		public int ItemUnitId
		{
			get { return _entityData.ItemUnitId; }
			set
			{
				if (this._entityData.ItemUnitId != value)
				{
					this.SendPropertyChanging();
					_entityData.ItemUnitId = value;
					if (_entityData.ST_ItemUnit != null)
					{
						_entityData.ST_ItemUnit = null;
					}
					this.SendPropertyChanged("ItemUnitId");

					//This will change the entityState if its not new.
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
		public string Notes
		{
			get { return _entityData.Notes; }
			set
			{
				if (this._entityData.Notes != value)
				{
					this.SendPropertyChanging();
					_entityData.Notes = value;
					this.SendPropertyChanged("Notes");

					//This will change the entityState if its not new.
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}
		public int? SupplierId
		{
			get { return _entityData.SupplierId; }
			set
			{
				// Lifted comparison on int?: null against 5 is unequal, 5 against 5 is equal, and
				// null against null is equal. Assigning null when the value is already null
				// therefore raises no events.
				if ((_entityData.SupplierId != value) || (_entityData.SupplierId.HasValue != value.HasValue))
				{
					this.SendPropertyChanging();
					_entityData.SupplierId = value;
					this.SendPropertyChanged("SupplierId");

					//This will change the entityState if its not new.
					if (_entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
					{
						_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Changed;
					}
				}
			}
		}
		/// <summary>
		/// Setting a non-null company also updates CompanyId. Example: an item has CompanyId 1 and
		/// is given a company whose CompanyId is 2. The reference is stored and Company is
		/// announced. The CompanyId setter then changes 1 to 2, clears Company and announces
		/// CompanyId, and the next step restores the reference. Setting null clears only the
		/// reference and leaves CompanyId unchanged.
		/// </summary>
		public Company Company
		{
			get
			{
				return _entityData.Company;
			}
			set
			{
				if (_entityData.Company != value)
				{
					this.SendPropertyChanging();
					this._entityData.Company = value;
					this.SendPropertyChanged("Company");
					// The restore after the id copy is needed because the CompanyId setter nulls
					// Company whenever the id actually changes.
					if (value != null)
					{
						this.CompanyId = value.CompanyId;
						this._entityData.Company = value;
					}
				}
			}
		}
		/// <summary>
		/// The eight list properties pass straight through to the current snapshot. Their setters
		/// replace the list without notifications or a state change, and the getters create an
		/// empty list on first access.
		/// </summary>
		public List<PU_PurchaseInvoiceDetail> PU_PurchaseInvoiceDetailList
		{
			get { return _entityData.PU_PurchaseInvoiceDetailList; }
			set { _entityData.PU_PurchaseInvoiceDetailList = value; }
		}
		public List<SA_SalesInvoiceDetail> SA_SalesInvoiceDetailList
		{
			get { return _entityData.SA_SalesInvoiceDetailList; }
			set { _entityData.SA_SalesInvoiceDetailList = value; }
		}
		public List<ST_ItemAccounts> ST_ItemAccountsList
		{
			get { return _entityData.ST_ItemAccountsList; }
			set { _entityData.ST_ItemAccountsList = value; }
		}
		public List<ST_ItemCostPrice> ST_ItemCostPriceList
		{
			get { return _entityData.ST_ItemCostPriceList; }
			set { _entityData.ST_ItemCostPriceList = value; }
		}
		public List<ST_ItemDamageDetail> ST_ItemDamageDetailList
		{
			get { return _entityData.ST_ItemDamageDetailList; }
			set { _entityData.ST_ItemDamageDetailList = value; }
		}
		public List<ST_ItemPrice> ST_ItemPriceList
		{
			get { return _entityData.ST_ItemPriceList; }
			set { _entityData.ST_ItemPriceList = value; }
		}
		public List<ST_ItemStock> ST_ItemStockList
		{
			get { return _entityData.ST_ItemStockList; }
			set { _entityData.ST_ItemStockList = value; }
		}
		public List<ST_ItemTransferDetail> ST_ItemTransferDetailList
		{
			get { return _entityData.ST_ItemTransferDetailList; }
			set { _entityData.ST_ItemTransferDetailList = value; }
		}
		/// <summary>
		/// Setting this copies ItemClassId from the class. When the id differs, that setter clears
		/// the reference, which is then stored again. Null clears the reference only.
		/// </summary>
		public ST_ItemClass ST_ItemClass
		{
			get
			{
				return _entityData.ST_ItemClass;
			}
			set
			{
				if (_entityData.ST_ItemClass != value)
				{
					this.SendPropertyChanging();
					this._entityData.ST_ItemClass = value;
					this.SendPropertyChanged("ST_ItemClass");
					if (value != null)
					{
						this.ItemClassId = value.ItemClassId;
						this._entityData.ST_ItemClass = value;
					}
				}
			}
		}
		/// <summary>
		/// Worked case: the item has CompanyId 1 and ItemGroupId 3, and a group with CompanyId 2
		/// and ItemGroupId 4 is assigned. CompanyId becomes 2 and the group reference is cleared.
		/// ItemGroupId becomes 4, and the group is stored again. Each changed id marks an Unchanged
		/// entity as Changed.
		/// </summary>
		public ST_ItemGroup ST_ItemGroup
		{
			get
			{
				return _entityData.ST_ItemGroup;
			}
			set
			{
				if (_entityData.ST_ItemGroup != value)
				{
					this.SendPropertyChanging();
					this._entityData.ST_ItemGroup = value;
					this.SendPropertyChanged("ST_ItemGroup");
					// Assigning a group rewrites both CompanyId and ItemGroupId. The CompanyId
					// setter clears _entityData.ST_ItemGroup when the id differs, so the group
					// is stored again after both.
					if (value != null)
					{
						this.CompanyId = value.CompanyId;
						this.ItemGroupId = value.ItemGroupId;
						this._entityData.ST_ItemGroup = value;
					}
				}
			}
		}
		/// <summary>
		/// The same pattern as ST_ItemClass, keyed by ItemUnitId. A null value clears the reference
		/// and keeps the id.
		/// </summary>
		public ST_ItemUnit ST_ItemUnit
		{
			get
			{
				return _entityData.ST_ItemUnit;
			}
			set
			{
				if (_entityData.ST_ItemUnit != value)
				{
					this.SendPropertyChanging();
					this._entityData.ST_ItemUnit = value;
					this.SendPropertyChanged("ST_ItemUnit");
					if (value != null)
					{
						this.ItemUnitId = value.ItemUnitId;
						this._entityData.ST_ItemUnit = value;
					}
				}
			}
		}
		/// <summary>
		/// Returns the baseline object itself rather than a copy, so writing its public fields
		/// changes what later comparisons treat as the original values.
		/// </summary>
		public ST_ItemEntityData OriginalData
		{
			get { return  _originalData; }
		}

		// This will return a ST_Item with all of the same property/field data
		public ST_Item Copy()
		{
			// Copies both snapshots plus the base fields for state, event suspension and tag. The
			// snapshots are copied with ST_ItemEntityData.Copy, so the related objects and child
			// lists are shared with the source item.
			ST_Item _ST_Item = new ST_Item();
			_ST_Item._entityData = _entityData.Copy();
			_ST_Item._originalData = _originalData.Copy();
			_ST_Item._entityState = _entityState;
			_ST_Item._suspendEntityEvents = _suspendEntityEvents;
			_ST_Item._tag = _tag;
			return _ST_Item;
		}

		/// <summary>
		/// ICloneable entry point; returns the same result as Copy, typed as object.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}
		//This will accept the changes, to know if the object has changed we just look to the current data with the original data.
		public override void AcceptChanges()
		{
			// Makes the current values the new baseline, so HasDataChanged returns false and
			// ChangedProperties is empty immediately afterwards.
			this._originalData = this._entityData.Copy();
			//Now that its been saved to the database we want to set the state back to unchanged.
			_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}

		public override void CancelChanges()
		{
			// Restores every scalar and the related references saved at the last AcceptChanges.
			// The child lists are shared between snapshots, so list contents are not rolled back.
			this._entityData = this._originalData.Copy();
			_entityState = Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged;
		}

		public override bool HasDataChanged()
		{
			// Checks only the ten scalar fields and ignores related objects and lists. The ||
			// chain stops evaluating comparisons after the first difference, and strings compare
			// by value, with null equal to null.
			bool hasChanged = false;
			hasChanged = hasChanged || this._entityData.CompanyId != this._originalData.CompanyId;
			hasChanged = hasChanged || this._entityData.ItemId != this._originalData.ItemId;
			hasChanged = hasChanged || this._entityData.IsActive != this._originalData.IsActive;
			hasChanged = hasChanged || this._entityData.ItemClassId != this._originalData.ItemClassId;
			hasChanged = hasChanged || this._entityData.ItemGroupId != this._originalData.ItemGroupId;
			hasChanged = hasChanged || this._entityData.ItemNameAr != this._originalData.ItemNameAr;
			hasChanged = hasChanged || this._entityData.ItemNameEn != this._originalData.ItemNameEn;
			hasChanged = hasChanged || this._entityData.ItemUnitId != this._originalData.ItemUnitId;
			hasChanged = hasChanged || this._entityData.Notes != this._originalData.Notes;
			hasChanged = hasChanged || this._entityData.SupplierId != this._originalData.SupplierId || this._entityData.SupplierId.HasValue != this._originalData.SupplierId.HasValue;
			return hasChanged;
		}

		public override Collection<string> ChangedProperties()
		{
			// Returns the names in declaration order, for example ItemId and Notes when only those
			// two differ, and an empty collection when nothing changed.
			Collection<string> changedProperties = new Collection<string>();
			if (this._entityData.CompanyId != this._originalData.CompanyId) {
				changedProperties.Add("CompanyId");
			}
			if (this._entityData.ItemId != this._originalData.ItemId) {
				changedProperties.Add("ItemId");
			}
			if (this._entityData.IsActive != this._originalData.IsActive) {
				changedProperties.Add("IsActive");
			}
			if (this._entityData.ItemClassId != this._originalData.ItemClassId) {
				changedProperties.Add("ItemClassId");
			}
			if (this._entityData.ItemGroupId != this._originalData.ItemGroupId) {
				changedProperties.Add("ItemGroupId");
			}
			if (this._entityData.ItemNameAr != this._originalData.ItemNameAr) {
				changedProperties.Add("ItemNameAr");
			}
			if (this._entityData.ItemNameEn != this._originalData.ItemNameEn) {
				changedProperties.Add("ItemNameEn");
			}
			if (this._entityData.ItemUnitId != this._originalData.ItemUnitId) {
				changedProperties.Add("ItemUnitId");
			}
			if (this._entityData.Notes != this._originalData.Notes) {
				changedProperties.Add("Notes");
			}
			if (this._entityData.SupplierId != this._originalData.SupplierId || this._entityData.SupplierId.HasValue != this._originalData.SupplierId.HasValue) {
				changedProperties.Add("SupplierId");
			}
			return changedProperties;
		}

		/// <summary>
		/// Despite the key wording below, all ten scalar properties are compared, not only
		/// CompanyId and ItemId. The argument is dereferenced at once, so null throws, and related
		/// objects and lists are not compared.
		/// </summary>
		public bool Equals(ST_Item obj)
		{
			// Check all the primary keys if they have values make sure they are the same otherwise return false
			{
				// Check CompanyId for equality
				if (obj.CompanyId != this.CompanyId) return false;
			}
			{
				// Check ItemId for equality
				if (obj.ItemId != this.ItemId) return false;
			}

			{
				// Check IsActive for equality
				if (obj.IsActive != this.IsActive) return false;
			}
			{
				// Check ItemClassId for equality
				if (obj.ItemClassId != this.ItemClassId) return false;
			}
			{
				// Check ItemGroupId for equality
				if (obj.ItemGroupId != this.ItemGroupId) return false;
			}
			{
				// Check ItemNameAr for equality
				if (obj.ItemNameAr != this.ItemNameAr) return false;
			}
			{
				// Check ItemNameEn for equality
				if (obj.ItemNameEn != this.ItemNameEn) return false;
			}
			{
				// Check ItemUnitId for equality
				if (obj.ItemUnitId != this.ItemUnitId) return false;
			}
			{
				// Check Notes for equality
				if (obj.Notes != this.Notes) return false;
			}
			{
				// Check SupplierId for equality
				if (obj.SupplierId != this.SupplierId || obj.SupplierId.HasValue != this.SupplierId.HasValue) return false;
			}
			return true;
		}
		/// <summary>
		/// Compares the argument's current values with this instance's baseline snapshot, not its
		/// current values. This tells whether obj matches what this item held at its last
		/// AcceptChanges.
		/// </summary>
		public bool EqualOriginal(ST_Item obj)
		{
			// Check all the primary keys if they have values make sure they are the same otherwise return false
			{
				// Check CompanyId for equality
				if (obj.CompanyId != this._originalData.CompanyId) return false;
			}
			{
				// Check ItemId for equality
				if (obj.ItemId != this._originalData.ItemId) return false;
			}

			{
				// Check IsActive for equality
				if (obj.IsActive != this._originalData.IsActive) return false;
			}
			{
				// Check ItemClassId for equality
				if (obj.ItemClassId != this._originalData.ItemClassId) return false;
			}
			{
				// Check ItemGroupId for equality
				if (obj.ItemGroupId != this._originalData.ItemGroupId) return false;
			}
			{
				// Check ItemNameAr for equality
				if (obj.ItemNameAr != this._originalData.ItemNameAr) return false;
			}
			{
				// Check ItemNameEn for equality
				if (obj.ItemNameEn != this._originalData.ItemNameEn) return false;
			}
			{
				// Check ItemUnitId for equality
				if (obj.ItemUnitId != this._originalData.ItemUnitId) return false;
			}
			{
				// Check Notes for equality
				if (obj.Notes != this._originalData.Notes) return false;
			}
			{
				// Check SupplierId for equality
				if (obj.SupplierId != this._originalData.SupplierId || obj.SupplierId.HasValue != this._originalData.SupplierId.HasValue) return false;
			}
			return true;
		}
		public override string ToString()
		{
			// Delegates to the current snapshot's tag-per-line format; the baseline is not
			// included.
			return this._entityData.ToString();
		}
		/// <summary>
		/// Plain holder for one snapshot. Its scalar fields are public so the entity and factory
		/// can write them without triggering notifications, and its related data sits behind
		/// properties.
		/// </summary>
		public class ST_ItemEntityData : System.ICloneable
		{
	public int CompanyId;
	public int ItemId;
	public bool IsActive;
	public int ItemClassId;
	public int ItemGroupId;
	public string ItemNameAr;
	public string ItemNameEn;
	public int ItemUnitId;
	public string Notes;
	public int? SupplierId;
	/// <summary>
	/// Backing fields for related data; the list fields stay null until first read through their
	/// properties.
	/// </summary>
	private Company _company;
	private List<PU_PurchaseInvoiceDetail> _pU_PurchaseInvoiceDetailList;
	private List<SA_SalesInvoiceDetail> _sA_SalesInvoiceDetailList;
	private List<ST_ItemAccounts> _sT_ItemAccountsList;
	private List<ST_ItemCostPrice> _sT_ItemCostPriceList;
	private List<ST_ItemDamageDetail> _sT_ItemDamageDetailList;
	private List<ST_ItemPrice> _sT_ItemPriceList;
	private List<ST_ItemStock> _sT_ItemStockList;
	private List<ST_ItemTransferDetail> _sT_ItemTransferDetailList;
	private ST_ItemClass _sT_ItemClass;
	private ST_ItemGroup _sT_ItemGroup;
	private ST_ItemUnit _sT_ItemUnit;
	public Company Company
	{
		get { return this._company; }
		set { this._company = value; }
	}
	/// <summary>
	/// Each list getter creates its list on first read, so callers never get null from it.
	/// Assigning null is allowed and is replaced by a fresh empty list on the next read.
	/// </summary>
	public List<PU_PurchaseInvoiceDetail> PU_PurchaseInvoiceDetailList
	{
		get
		{
			if (_pU_PurchaseInvoiceDetailList == null)
			{
				_pU_PurchaseInvoiceDetailList = new List<PU_PurchaseInvoiceDetail>();
			}
			return _pU_PurchaseInvoiceDetailList;
		}
		set { _pU_PurchaseInvoiceDetailList = value; }
	}
	public List<SA_SalesInvoiceDetail> SA_SalesInvoiceDetailList
	{
		get
		{
			if (_sA_SalesInvoiceDetailList == null)
			{
				_sA_SalesInvoiceDetailList = new List<SA_SalesInvoiceDetail>();
			}
			return _sA_SalesInvoiceDetailList;
		}
		set { _sA_SalesInvoiceDetailList = value; }
	}
	public List<ST_ItemAccounts> ST_ItemAccountsList
	{
		get
		{
			if (_sT_ItemAccountsList == null)
			{
				_sT_ItemAccountsList = new List<ST_ItemAccounts>();
			}
			return _sT_ItemAccountsList;
		}
		set { _sT_ItemAccountsList = value; }
	}
	public List<ST_ItemCostPrice> ST_ItemCostPriceList
	{
		get
		{
			if (_sT_ItemCostPriceList == null)
			{
				_sT_ItemCostPriceList = new List<ST_ItemCostPrice>();
			}
			return _sT_ItemCostPriceList;
		}
		set { _sT_ItemCostPriceList = value; }
	}
	public List<ST_ItemDamageDetail> ST_ItemDamageDetailList
	{
		get
		{
			if (_sT_ItemDamageDetailList == null)
			{
				_sT_ItemDamageDetailList = new List<ST_ItemDamageDetail>();
			}
			return _sT_ItemDamageDetailList;
		}
		set { _sT_ItemDamageDetailList = value; }
	}
	public List<ST_ItemPrice> ST_ItemPriceList
	{
		get
		{
			if (_sT_ItemPriceList == null)
			{
				_sT_ItemPriceList = new List<ST_ItemPrice>();
			}
			return _sT_ItemPriceList;
		}
		set { _sT_ItemPriceList = value; }
	}
	public List<ST_ItemStock> ST_ItemStockList
	{
		get
		{
			if (_sT_ItemStockList == null)
			{
				_sT_ItemStockList = new List<ST_ItemStock>();
			}
			return _sT_ItemStockList;
		}
		set { _sT_ItemStockList = value; }
	}
	public List<ST_ItemTransferDetail> ST_ItemTransferDetailList
	{
		get
		{
			if (_sT_ItemTransferDetailList == null)
			{
				_sT_ItemTransferDetailList = new List<ST_ItemTransferDetail>();
			}
			return _sT_ItemTransferDetailList;
		}
		set { _sT_ItemTransferDetailList = value; }
	}
	public ST_ItemClass ST_ItemClass
	{
		get { return this._sT_ItemClass; }
		set { this._sT_ItemClass = value; }
	}
	public ST_ItemGroup ST_ItemGroup
	{
		get { return this._sT_ItemGroup; }
		set { this._sT_ItemGroup = value; }
	}
	public ST_ItemUnit ST_ItemUnit
	{
		get { return this._sT_ItemUnit; }
		set { this._sT_ItemUnit = value; }
	}
		/// <summary>
		/// Scalars are copied by value. Strings are immutable, so sharing them is harmless.
		/// </summary>
		public ST_ItemEntityData Copy()
		{
			ST_ItemEntityData _ST_ItemData = new ST_ItemEntityData();
			_ST_ItemData.CompanyId = this.CompanyId;
			_ST_ItemData.ItemId = this.ItemId;
			_ST_ItemData.IsActive = this.IsActive;
			_ST_ItemData.ItemClassId = this.ItemClassId;
			_ST_ItemData.ItemGroupId = this.ItemGroupId;
			_ST_ItemData.ItemNameAr = this.ItemNameAr;
			_ST_ItemData.ItemNameEn = this.ItemNameEn;
			_ST_ItemData.ItemUnitId = this.ItemUnitId;
			_ST_ItemData.Notes = this.Notes;
			_ST_ItemData.SupplierId = this.SupplierId;
			// Related objects and lists are assigned by reference, so both snapshots hold the same
			// instances. Reading the list properties here also creates empty lists on the source
			// data when none existed.
			_ST_ItemData.Company = this.Company; 
			_ST_ItemData.PU_PurchaseInvoiceDetailList = this.PU_PurchaseInvoiceDetailList; 
			_ST_ItemData.SA_SalesInvoiceDetailList = this.SA_SalesInvoiceDetailList; 
			_ST_ItemData.ST_ItemAccountsList = this.ST_ItemAccountsList; 
			_ST_ItemData.ST_ItemCostPriceList = this.ST_ItemCostPriceList; 
			_ST_ItemData.ST_ItemDamageDetailList = this.ST_ItemDamageDetailList; 
			_ST_ItemData.ST_ItemPriceList = this.ST_ItemPriceList; 
			_ST_ItemData.ST_ItemStockList = this.ST_ItemStockList; 
			_ST_ItemData.ST_ItemTransferDetailList = this.ST_ItemTransferDetailList; 
			_ST_ItemData.ST_ItemClass = this.ST_ItemClass; 
			_ST_ItemData.ST_ItemGroup = this.ST_ItemGroup; 
			_ST_ItemData.ST_ItemUnit = this.ST_ItemUnit; 
			return _ST_ItemData;
		}
		public object Clone()
		{
			return this.Copy();
		}
		/// <summary>
		/// Writes one tag-wrapped line per field, for example "&lt;ItemId&gt;7&lt;/ItemId&gt;".
		/// Values are not escaped. The three string fields are left out when null, while numeric
		/// fields and IsActive always appear.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder objectString = new System.Text.StringBuilder();
			objectString.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), System.Environment.NewLine);
			objectString.AppendFormat("<ItemId>{0}</ItemId>{1}", this.ItemId.ToString(), System.Environment.NewLine);
			objectString.AppendFormat("<IsActive>{0}</IsActive>{1}", this.IsActive.ToString(), System.Environment.NewLine);
			objectString.AppendFormat("<ItemClassId>{0}</ItemClassId>{1}", this.ItemClassId.ToString(), System.Environment.NewLine);
			objectString.AppendFormat("<ItemGroupId>{0}</ItemGroupId>{1}", this.ItemGroupId.ToString(), System.Environment.NewLine);
				if (this.ItemNameAr != null) {
				objectString.AppendFormat("<ItemNameAr>{0}</ItemNameAr>{1}", this.ItemNameAr.ToString(), System.Environment.NewLine);
				}
				if (this.ItemNameEn != null) {
				objectString.AppendFormat("<ItemNameEn>{0}</ItemNameEn>{1}", this.ItemNameEn.ToString(), System.Environment.NewLine);
				}
			objectString.AppendFormat("<ItemUnitId>{0}</ItemUnitId>{1}", this.ItemUnitId.ToString(), System.Environment.NewLine);
				if (this.Notes != null) {
				objectString.AppendFormat("<Notes>{0}</Notes>{1}", this.Notes.ToString(), System.Environment.NewLine);
				}
			// A null SupplierId formats as an empty string, giving "<SupplierId></SupplierId>"
			// rather than omitting the line.
			objectString.AppendFormat("<SupplierId>{0}</SupplierId>{1}", this.SupplierId.ToString(), System.Environment.NewLine);
			return objectString.ToString();
		}
		}
	}
}
