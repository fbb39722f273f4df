/*
 * Holds one cost price record (an id, company, fiscal year, item and store keys, plus an initial
 * and a current cost) with change tracking. The values live in a nested data object kept twice:
 * `_entityData` holds the current values and `_originalData` holds a snapshot. Property setters
 * write to `_entityData`, raise the EntityBase changing and changed notifications, and move the
 * state from Unchanged to Changed. AcceptChanges and CancelChanges copy one data object over the
 * other, while HasDataChanged and ChangedProperties compare the two on the seven scalar fields
 * only. Setting a related entity copies its keys into the id properties, and changing an id drops
 * the cached related entities that depend on it.
 */
using System;
using System.Text;
using System.Data;
using System.Collections.ObjectModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
	[Serializable]
	public class ST_ItemCostPrice : EntityBase, ICloneable
	{
		/// <summary>
		/// Both data objects start with zero ids, zero costs and null references, so HasDataChanged
		/// returns false until a setter changes something.
		/// </summary>
		public ST_ItemCostPrice() {
			_entityData = new ST_ItemCostPriceEntityData();
			_originalData = new ST_ItemCostPriceEntityData();
		}

		/// <summary>
		/// Only `_entityData` is filled and `_originalData` stays zeroed, so HasDataChanged returns
		/// true for any nonzero argument until AcceptChanges is called; no notifications are raised
		/// and the state is not set here.
		/// </summary>
		public ST_ItemCostPrice(Int32 itemCostPriceId, Int32 companyId, Decimal currentCostPrice, Int32 fiscalYearId, Decimal initialCostPrice, Int32 itemId, Int32 storeId) {
			_entityData = new ST_ItemCostPriceEntityData();
			_originalData = new ST_ItemCostPriceEntityData();

			_entityData.ItemCostPriceId = itemCostPriceId;
			_entityData.CompanyId = companyId;
			_entityData.CurrentCostPrice = currentCostPrice;
			_entityData.FiscalYearId = fiscalYearId;
			_entityData.InitialCostPrice = initialCostPrice;
			_entityData.ItemId = itemId;
			_entityData.StoreId = storeId;
		}

		/// <summary>
		/// Writes straight into the data fields like the constructor, bypassing the setters, so no
		/// notifications fire and the state is not moved to Changed.
		/// </summary>
		public static Quamelor.Entities.ST_ItemCostPrice CreateST_ItemCostPrice(Int32 itemCostPriceId, Int32 companyId, Decimal currentCostPrice, Int32 fiscalYearId, Decimal initialCostPrice, Int32 itemId, Int32 storeId) {
			Quamelor.Entities.ST_ItemCostPrice returnItem = new ST_ItemCostPrice();

			returnItem._entityData.ItemCostPriceId = itemCostPriceId;
			returnItem._entityData.CompanyId = companyId;
			returnItem._entityData.CurrentCostPrice = currentCostPrice;
			returnItem._entityData.FiscalYearId = fiscalYearId;
			returnItem._entityData.InitialCostPrice = initialCostPrice;
			returnItem._entityData.ItemId = itemId;
			returnItem._entityData.StoreId = storeId;
			return returnItem;
		}

		public Int32 ItemCostPriceId {
			get {
				return _entityData.ItemCostPriceId;
			}
			set {
				// Acts only when the value really differs: assigning the current value raises no
				// events and leaves the state alone, and any state other than Unchanged is kept as
				// it is.
				if (_entityData.ItemCostPriceId != value) {
					SendPropertyChanging();
					_entityData.ItemCostPriceId = value;
					SendPropertyChanged("ItemCostPriceId");
					if (this._entityState == EntityState.Unchanged) {
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Int32 CompanyId {
			get {
				return _entityData.CompanyId;
			}
			set {
				if (_entityData.CompanyId != value) {
					SendPropertyChanging();
					_entityData.CompanyId = value;
					// A new company id makes the cached Company and ST_Store stale, so both
					// references are dropped; the related-entity setters later restore their own
					// reference after calling this.
					if(_entityData.Company != null) {
						_entityData.Company = null;
					}
					if(_entityData.ST_Store != null) {
						_entityData.ST_Store = null;
					}
					SendPropertyChanged("CompanyId");
					if (this._entityState == EntityState.Unchanged) {
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Decimal CurrentCostPrice {
			get {
				return _entityData.CurrentCostPrice;
			}
			set {
				if (_entityData.CurrentCostPrice != value) {
					SendPropertyChanging();
					_entityData.CurrentCostPrice = value;
					SendPropertyChanged("CurrentCostPrice");
					if (this._entityState == EntityState.Unchanged) {
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Int32 FiscalYearId {
			get {
				return _entityData.FiscalYearId;
			}
			set {
				if (_entityData.FiscalYearId != value) {
					SendPropertyChanging();
					_entityData.FiscalYearId = value;
					// Drops the cached FiscalYear, which belonged to the previous id.
					if(_entityData.FiscalYear != null) {
						_entityData.FiscalYear = null;
					}
					SendPropertyChanged("FiscalYearId");
					if (this._entityState == EntityState.Unchanged) {
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Decimal InitialCostPrice {
			get {
				return _entityData.InitialCostPrice;
			}
			set {
				if (_entityData.InitialCostPrice != value) {
					SendPropertyChanging();
					_entityData.InitialCostPrice = value;
					SendPropertyChanged("InitialCostPrice");
					if (this._entityState == EntityState.Unchanged) {
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Int32 ItemId {
			get {
				return _entityData.ItemId;
			}
			set {
				if (_entityData.ItemId != value) {
					SendPropertyChanging();
					_entityData.ItemId = value;
					// Drops the cached ST_Item, which belonged to the previous id.
					if(_entityData.ST_Item != null) {
						_entityData.ST_Item = null;
					}
					SendPropertyChanged("ItemId");
					if (this._entityState == EntityState.Unchanged) {
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Int32 StoreId {
			get {
				return _entityData.StoreId;
			}
			set {
				if (_entityData.StoreId != value) {
					SendPropertyChanging();
					_entityData.StoreId = value;
					SendPropertyChanged("StoreId");
					if (this._entityState == EntityState.Unchanged) {
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		public Quamelor.Entities.Company Company {
			get {
				return _entityData.Company;
			}
			set {
				// Worked example: CompanyId is 3 and a Company with id 5 is assigned; the
				// reference is stored, then the CompanyId setter sees 3 != 5, sets 5 and clears
				// Company and ST_Store, and the next line stores the reference again. Assigning
				// null clears only the reference, keeps CompanyId and does not change the state.
				if(_entityData.Company != value) {
					SendPropertyChanging();
					_entityData.Company = value;
					SendPropertyChanged("Company");
					if (value != null) {
						this.CompanyId = value.CompanyId;
						_entityData.Company = value;
					}
				}
			}
		}

		public Quamelor.Entities.FiscalYear FiscalYear {
			get {
				return _entityData.FiscalYear;
			}
			set {
				if(_entityData.FiscalYear != value) {
					SendPropertyChanging();
					_entityData.FiscalYear = value;
					SendPropertyChanged("FiscalYear");
					if (value != null) {
						// The FiscalYearId setter clears the reference when the id differs, which
						// is why the reference is stored again afterwards.
						this.FiscalYearId = value.FiscalYearId;
						_entityData.FiscalYear = value;
					}
				}
			}
		}

		public Quamelor.Entities.ST_Item ST_Item {
			get {
				return _entityData.ST_Item;
			}
			set {
				if(_entityData.ST_Item != value) {
					SendPropertyChanging();
					_entityData.ST_Item = value;
					SendPropertyChanged("ST_Item");
					if (value != null) {
						// ItemId is set first and then CompanyId; a different company clears
						// Company and ST_Store, so assigning an item from another company leaves
						// ST_Store null while ST_Item is restored below.
						this.ItemId = value.ItemId;
						this.CompanyId = value.CompanyId;
						_entityData.ST_Item = value;
					}
				}
			}
		}

		public Quamelor.Entities.ST_Store ST_Store {
			get {
				return _entityData.ST_Store;
			}
			set {
				if(_entityData.ST_Store != value) {
					SendPropertyChanging();
					_entityData.ST_Store = value;
					SendPropertyChanged("ST_Store");
					if (value != null) {
						// CompanyId is set before StoreId; when the company differs, that setter
						// clears the ST_Store reference just stored above, and the following
						// assignment puts it back, so the end result is the store, its company id
						// and store id, with Company null.
						this.CompanyId = value.CompanyId;
						this.StoreId = value.StoreId;
						_entityData.ST_Store = value;
					}
				}
			}
		}
		/// <summary>
		/// Returns the original data for the entity instance.
		/// </summary>
		[CLSCompliant(false)]
		public ST_ItemCostPriceEntityData OriginalData {
			// Returns the snapshot object itself rather than a copy, so writing to its fields
			// changes what HasDataChanged and ChangedProperties compare against.
			get {
				return _originalData;
			}
		}

		[Serializable]
		public class ST_ItemCostPriceEntityData : ICloneable {
			public Int32 ItemCostPriceId;
			public Int32 CompanyId;
			public Decimal CurrentCostPrice;
			public Int32 FiscalYearId;
			public Decimal InitialCostPrice;
			public Int32 ItemId;
			public Int32 StoreId;
			private Quamelor.Entities.Company _company;
			private Quamelor.Entities.FiscalYear _fiscalYear;
			private Quamelor.Entities.ST_Item _sT_Item;
			private Quamelor.Entities.ST_Store _sT_Store;
			public Quamelor.Entities.Company Company {
				get {
					return _company;
				}
				set {
					_company = value;
				}
			}
			public Quamelor.Entities.FiscalYear FiscalYear {
				get {
					return _fiscalYear;
				}
				set {
					_fiscalYear = value;
				}
			}
			public Quamelor.Entities.ST_Item ST_Item {
				get {
					return _sT_Item;
				}
				set {
					_sT_Item = value;
				}
			}
			public Quamelor.Entities.ST_Store ST_Store {
				get {
					return _sT_Store;
				}
				set {
					_sT_Store = value;
				}
			}
			/// <summary>
			/// Scalar fields are copied by value, while the four related entities are shared by
			/// reference, so the copy points at the same Company, FiscalYear, ST_Item and ST_Store
			/// objects.
			/// </summary>
			public ST_ItemCostPriceEntityData Copy() {
				ST_ItemCostPriceEntityData copy = new ST_ItemCostPriceEntityData();
				copy.ItemCostPriceId = this.ItemCostPriceId;
				copy.CompanyId = this.CompanyId;
				copy.CurrentCostPrice = this.CurrentCostPrice;
				copy.FiscalYearId = this.FiscalYearId;
				copy.InitialCostPrice = this.InitialCostPrice;
				copy.ItemId = this.ItemId;
				copy.StoreId = this.StoreId;

				copy.Company = this.Company;
				copy.FiscalYear = this.FiscalYear;
				copy.ST_Item = this.ST_Item;
				copy.ST_Store = this.ST_Store;
				return copy;
			}

			public object Clone() {
				return this.Copy();
			}

			public override string ToString()
			{
				StringBuilder builder = new StringBuilder();

				// Builds one XML-like element per scalar field, each on its own line; related
				// entities are left out and the decimals are formatted with the current culture.
				builder.AppendFormat("<ItemCostPriceId>{0}</ItemCostPriceId>{1}", ItemCostPriceId.ToString(), Environment.NewLine);
				builder.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), Environment.NewLine);
				builder.AppendFormat("<CurrentCostPrice>{0}</CurrentCostPrice>{1}", CurrentCostPrice.ToString(), Environment.NewLine);
				builder.AppendFormat("<FiscalYearId>{0}</FiscalYearId>{1}", FiscalYearId.ToString(), Environment.NewLine);
				builder.AppendFormat("<InitialCostPrice>{0}</InitialCostPrice>{1}", InitialCostPrice.ToString(), Environment.NewLine);
				builder.AppendFormat("<ItemId>{0}</ItemId>{1}", ItemId.ToString(), Environment.NewLine);
				builder.AppendFormat("<StoreId>{0}</StoreId>{1}", StoreId.ToString(), Environment.NewLine);

				return builder.ToString();
			}
		}

		/// <summary>
		/// Represents a strongly typed in-memory cache of data.
		/// </summary>
		private ST_ItemCostPriceEntityData _entityData;

		/// <summary>
		/// Represents a copy of original strongly typed in-memory cache of data.
		/// </summary>
		private ST_ItemCostPriceEntityData _originalData;

		/// <summary>
		/// Both data objects are copied, so scalar edits on the copy do not reach the source; the
		/// state, the event suspension flag and the tag are carried over as they are.
		/// </summary>
		public ST_ItemCostPrice Copy() {
			ST_ItemCostPrice copy = new ST_ItemCostPrice();
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;
			return copy;
		}

		public object Clone() {
			return this.Copy();
		}
		/// <summary>
		/// Marks the entity as unchanged and accepts changes.
		/// </summary>
		public override void AcceptChanges() {
			// A copy is taken so later setter writes do not reach the snapshot; with the state
			// back at Unchanged, the next setter that changes a value moves it to Changed again.
			_originalData = _entityData.Copy();
			this._entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Cancels all changes made to the entity.
		/// </summary>
		public override void CancelChanges() {
			// Restores the snapshot values and references without raising any property
			// notifications, and again works on a copy so the snapshot stays separate.
			_entityData = _originalData.Copy();
			this._entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Verifies if the data contained in the entity has been changed since the original values were copied by AcceptChanges().
		/// </summary>
		/// <returns>TRUE if data was changed, FALSE if not.</returns>
		public override Boolean HasDataChanged() {
			// Ignores the related-entity references and `_entityState`. For example, after
			// AcceptChanges, setting CurrentCostPrice from 10 to 12 and back to 10 leaves the
			// state at Changed, yet this returns false.
			Boolean result = false;

			result = result || (_entityData.ItemCostPriceId != _originalData.ItemCostPriceId);
			result = result || (_entityData.CompanyId != _originalData.CompanyId);
			result = result || (_entityData.CurrentCostPrice != _originalData.CurrentCostPrice);
			result = result || (_entityData.FiscalYearId != _originalData.FiscalYearId);
			result = result || (_entityData.InitialCostPrice != _originalData.InitialCostPrice);
			result = result || (_entityData.ItemId != _originalData.ItemId);
			result = result || (_entityData.StoreId != _originalData.StoreId);
			return result;
		}
		/// <summary>
		/// Returns a list of properties that have been changed in the entity.
		/// </summary>
		/// <returns>A collection of the changed property names.</returns>
		public override Collection<string> ChangedProperties() {
			// Names are added in a fixed field order, and the collection is empty when no scalar
			// field differs from the snapshot.
			Collection<string> propertyList = new Collection<string>();

			if(_entityData.ItemCostPriceId != _originalData.ItemCostPriceId) {
				propertyList.Add("ItemCostPriceId");
			}
			if(_entityData.CompanyId != _originalData.CompanyId) {
				propertyList.Add("CompanyId");
			}
			if(_entityData.CurrentCostPrice != _originalData.CurrentCostPrice) {
				propertyList.Add("CurrentCostPrice");
			}
			if(_entityData.FiscalYearId != _originalData.FiscalYearId) {
				propertyList.Add("FiscalYearId");
			}
			if(_entityData.InitialCostPrice != _originalData.InitialCostPrice) {
				propertyList.Add("InitialCostPrice");
			}
			if(_entityData.ItemId != _originalData.ItemId) {
				propertyList.Add("ItemId");
			}
			if(_entityData.StoreId != _originalData.StoreId) {
				propertyList.Add("StoreId");
			}
			return propertyList;
		}
		/// <summary>
		/// Checks if the values of the calling object vs. "obj" parameter are equal.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns>Returns true if objects are equal; returns false when any field are unequal.</returns>
		public Boolean Equals(ST_ItemCostPrice obj) {

			// Compares the current values of both entities field by field and returns at the first
			// difference; a null argument is dereferenced and throws NullReferenceException. This
			// overload takes ST_ItemCostPrice, so calls typed as object do not reach it.
			if(obj.ItemCostPriceId != this.ItemCostPriceId) {
				return false;
			}
			if(obj.CompanyId != this.CompanyId) {
				return false;
			}
			if(obj.CurrentCostPrice != this.CurrentCostPrice) {
				return false;
			}
			if(obj.FiscalYearId != this.FiscalYearId) {
				return false;
			}
			if(obj.InitialCostPrice != this.InitialCostPrice) {
				return false;
			}
			if(obj.ItemId != this.ItemId) {
				return false;
			}
			if(obj.StoreId != this.StoreId) {
				return false;
			}
			return true;
		}
		/// <summary>
		/// Checks if the values of the calling object vs. the original data are equal.
		/// </summary>
		/// <returns>Returns true if objects are equal; returns false when any field are unequal.</returns>
		public Boolean EqualOriginal(ST_ItemCostPrice obj) {

			// Compares the argument's current values with this instance's snapshot. Passing this
			// instance returns true exactly when HasDataChanged returns false, since both check
			// the same seven fields.
			if(obj.ItemCostPriceId != this._originalData.ItemCostPriceId) {
				return false;
			}
			if(obj.CompanyId != this._originalData.CompanyId) {
				return false;
			}
			if(obj.CurrentCostPrice != this._originalData.CurrentCostPrice) {
				return false;
			}
			if(obj.FiscalYearId != this._originalData.FiscalYearId) {
				return false;
			}
			if(obj.InitialCostPrice != this._originalData.InitialCostPrice) {
				return false;
			}
			if(obj.ItemId != this._originalData.ItemId) {
				return false;
			}
			if(obj.StoreId != this._originalData.StoreId) {
				return false;
			}
			return true;
		}

		public override string ToString()
		{
			// Shows only the current values; the snapshot is not included.
			return _entityData.ToString();
		}
	}
}
