/*
 * Tracks one stock record (quantities, warning limit and the ids of its company, fiscal year,
 * item, store and unit) as an editable entity that knows what has changed. Current values live in
 * one ST_ItemStockEntityData and a snapshot in a second. Property setters write the current copy,
 * move the inherited state from Unchanged to Changed, and keep cached related objects consistent
 * with their ids. AcceptChanges and CancelChanges move data between the two copies, and
 * HasDataChanged, ChangedProperties and EqualOriginal compare current values with the snapshot.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Text;
using Dawliasoft.Sculpture.DAAB.Entities;
namespace Quamelor.Entities {
    public class ST_ItemStock : Dawliasoft.Sculpture.DAAB.Entities.EntityBase, System.ICloneable {
        /// <summary>
        /// Working copy: every getter reads it and every setter writes it; CancelChanges replaces
        /// it with a copy of _originalData.
        /// </summary>
        private ST_ItemStockEntityData _entityData;
        /// <summary>
        /// Snapshot used as the baseline for change detection; it stays all zero with a null
        /// WarningLimit until AcceptChanges copies the working data into it.
        /// </summary>
        private ST_ItemStockEntityData _originalData;
        public ST_ItemStock() {
            this._entityData = new ST_ItemStockEntityData();
            this._originalData = new ST_ItemStockEntityData();
        }
        /// <summary>
        /// Fills only the working copy, so the snapshot keeps its zero defaults. For example,
        /// building with itemStockId 5 makes HasDataChanged return true (5 against 0) until
        /// AcceptChanges is called. Fields are written directly, so no change notifications are
        /// sent and the entity state is not touched.
        /// </summary>
        public ST_ItemStock(int itemStockId, int companyId, int currentQuantity, int fiscalYearId, int initialQuantity, int itemId, int storeId, int unitId, System.Nullable<int> warningLimit) {
            this._entityData = new ST_ItemStockEntityData();
            this._originalData = new ST_ItemStockEntityData();
            this._entityData.ItemStockId = itemStockId;
            this._entityData.CompanyId = companyId;
            this._entityData.CurrentQuantity = currentQuantity;
            this._entityData.FiscalYearId = fiscalYearId;
            this._entityData.InitialQuantity = initialQuantity;
            this._entityData.ItemId = itemId;
            this._entityData.StoreId = storeId;
            this._entityData.UnitId = unitId;
            this._entityData.WarningLimit = warningLimit;
        }
        /// <summary>
        /// Gives the same result as the parameterized constructor, built on the parameterless one.
        /// The fields are assigned directly, so the setters' notification and state logic does not
        /// run and the snapshot stays at its defaults.
        /// </summary>
        public static ST_ItemStock CreateST_ItemStock(int itemStockId, int companyId, int currentQuantity, int fiscalYearId, int initialQuantity, int itemId, int storeId, int unitId, System.Nullable<int> warningLimit) {
            ST_ItemStock entity = new ST_ItemStock();
            entity._entityData.ItemStockId = itemStockId;
            entity._entityData.CompanyId = companyId;
            entity._entityData.CurrentQuantity = currentQuantity;
            entity._entityData.FiscalYearId = fiscalYearId;
            entity._entityData.InitialQuantity = initialQuantity;
            entity._entityData.ItemId = itemId;
            entity._entityData.StoreId = storeId;
            entity._entityData.UnitId = unitId;
            entity._entityData.WarningLimit = warningLimit;
            return entity;
        }
        public int ItemStockId {
            get {
                return this._entityData.ItemStockId;
            }
            set {
                // A write of the value already held does nothing: no notifications are sent and
                // the state stays as it is.
                if ((this._entityData.ItemStockId != value)) {
                    // SendPropertyChanging is called before the field changes and
                    // SendPropertyChanged after it, so a handler for the second call already sees
                    // the new value.
                    this.SendPropertyChanging();
                    this._entityData.ItemStockId = value;
                    this.SendPropertyChanged("ItemStockId");
                    // Only Unchanged moves to Changed; any other state the base class holds is
                    // left as it is.
                    if ((this._entityState == EntityState.Unchanged)) {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        public int CompanyId {
            get {
                return this._entityData.CompanyId;
            }
            set {
                if ((this._entityData.CompanyId != value)) {
                    this.SendPropertyChanging();
                    this._entityData.CompanyId = value;
                    // The company id also keys the cached Company and ST_Store, so both references
                    // are cleared when it changes. The Company, ST_Item and ST_Store setters
                    // depend on this and put their own reference back after setting the id.
                    if ((this._entityData.Company != null)) {
                        this._entityData.Company = null;
                    }
                    if ((this._entityData.ST_Store != null)) {
                        this._entityData.ST_Store = null;
                    }
                    this.SendPropertyChanged("CompanyId");
                    if ((this._entityState == EntityState.Unchanged)) {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        public int CurrentQuantity {
            get {
                return this._entityData.CurrentQuantity;
            }
            set {
                if ((this._entityData.CurrentQuantity != value)) {
                    this.SendPropertyChanging();
                    this._entityData.CurrentQuantity = value;
                    this.SendPropertyChanged("CurrentQuantity");
                    if ((this._entityState == EntityState.Unchanged)) {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        public int FiscalYearId {
            get {
                return this._entityData.FiscalYearId;
            }
            set {
                if ((this._entityData.FiscalYearId != value)) {
                    this.SendPropertyChanging();
                    this._entityData.FiscalYearId = value;
                    // Clears the cached FiscalYear because it may no longer match the new id; the
                    // FiscalYear setter restores it after calling here.
                    if ((this._entityData.FiscalYear != null)) {
                        this._entityData.FiscalYear = null;
                    }
                    this.SendPropertyChanged("FiscalYearId");
                    if ((this._entityState == EntityState.Unchanged)) {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        public int InitialQuantity {
            get {
                return this._entityData.InitialQuantity;
            }
            set {
                if ((this._entityData.InitialQuantity != value)) {
                    this.SendPropertyChanging();
                    this._entityData.InitialQuantity = value;
                    this.SendPropertyChanged("InitialQuantity");
                    if ((this._entityState == EntityState.Unchanged)) {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        public int ItemId {
            get {
                return this._entityData.ItemId;
            }
            set {
                if ((this._entityData.ItemId != value)) {
                    this.SendPropertyChanging();
                    this._entityData.ItemId = value;
                    // Clears the cached ST_Item; the ST_Item setter calls this setter and then
                    // restores its reference.
                    if ((this._entityData.ST_Item != null)) {
                        this._entityData.ST_Item = null;
                    }
                    this.SendPropertyChanged("ItemId");
                    if ((this._entityState == EntityState.Unchanged)) {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        public int StoreId {
            get {
                return this._entityData.StoreId;
            }
            set {
                if ((this._entityData.StoreId != value)) {
                    this.SendPropertyChanging();
                    this._entityData.StoreId = value;
                    this.SendPropertyChanged("StoreId");
                    if ((this._entityState == EntityState.Unchanged)) {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        public int UnitId {
            get {
                return this._entityData.UnitId;
            }
            set {
                if ((this._entityData.UnitId != value)) {
                    this.SendPropertyChanging();
                    this._entityData.UnitId = value;
                    // Clears the cached ST_ItemUnit; the ST_ItemUnit setter calls this setter and
                    // then restores its reference.
                    if ((this._entityData.ST_ItemUnit != null)) {
                        this._entityData.ST_ItemUnit = null;
                    }
                    this.SendPropertyChanged("UnitId");
                    if ((this._entityState == EntityState.Unchanged)) {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        public System.Nullable<int> WarningLimit {
            get {
                return this._entityData.WarningLimit;
            }
            set {
                // Both parts are needed because GetValueOrDefault maps null to 0. Going from null
                // to 0 gives 0 == 0, but HasValue differs (false against true), so the change is
                // still recorded. Going from 3 to 7 is caught by the first part.
                if (((this._entityData.WarningLimit.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._entityData.WarningLimit.HasValue != value.HasValue))) {
                    this.SendPropertyChanging();
                    this._entityData.WarningLimit = value;
                    this.SendPropertyChanged("WarningLimit");
                    if ((this._entityState == EntityState.Unchanged)) {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        public Company Company {
            get {
                return this._entityData.Company;
            }
            set {
                // Reference comparison: assigning the same instance again does nothing.
                if ((this._entityData.Company != value)) {
                    this.SendPropertyChanging();
                    this._entityData.Company = value;
                    this.SendPropertyChanged("Company");
                    // A null assignment only clears the reference and leaves CompanyId unchanged.
                    // A non-null value copies its id through the CompanyId setter, which may
                    // change the state and clears the reference. The next line assigns it again,
                    // so the new object stays cached.
                    if ((value != null)) {
                        this.CompanyId = value.CompanyId;
                        this._entityData.Company = value;
                    }
                }
            }
        }
        public FiscalYear FiscalYear {
            get {
                return this._entityData.FiscalYear;
            }
            set {
                if ((this._entityData.FiscalYear != value)) {
                    this.SendPropertyChanging();
                    this._entityData.FiscalYear = value;
                    this.SendPropertyChanged("FiscalYear");
                    // FiscalYearId is set through its setter, which clears the cached FiscalYear
                    // when the id differs, so the reference is assigned again afterwards. Null
                    // leaves FiscalYearId as it was.
                    if ((value != null)) {
                        this.FiscalYearId = value.FiscalYearId;
                        this._entityData.FiscalYear = value;
                    }
                }
            }
        }
        public ST_Item ST_Item {
            get {
                return this._entityData.ST_Item;
            }
            set {
                if ((this._entityData.ST_Item != value)) {
                    this.SendPropertyChanging();
                    this._entityData.ST_Item = value;
                    this.SendPropertyChanged("ST_Item");
                    // Setting ItemId clears ST_Item. Setting CompanyId clears both Company and
                    // ST_Store whenever the company id differs. Only ST_Item is restored
                    // afterwards, so a previously cached Company or ST_Store from another company
                    // is dropped.
                    if ((value != null)) {
                        this.ItemId = value.ItemId;
                        this.CompanyId = value.CompanyId;
                        this._entityData.ST_Item = value;
                    }
                }
            }
        }
        public ST_ItemUnit ST_ItemUnit {
            get {
                return this._entityData.ST_ItemUnit;
            }
            set {
                if ((this._entityData.ST_ItemUnit != value)) {
                    this.SendPropertyChanging();
                    this._entityData.ST_ItemUnit = value;
                    this.SendPropertyChanged("ST_ItemUnit");
                    if ((value != null)) {
                        // The unit id is taken from the unit's ItemUnitId. The UnitId setter
                        // clears ST_ItemUnit when the id differs, so the reference is assigned
                        // again.
                        this.UnitId = value.ItemUnitId;
                        this._entityData.ST_ItemUnit = value;
                    }
                }
            }
        }
        public ST_Store ST_Store {
            get {
                return this._entityData.ST_Store;
            }
            set {
                if ((this._entityData.ST_Store != value)) {
                    this.SendPropertyChanging();
                    this._entityData.ST_Store = value;
                    this.SendPropertyChanged("ST_Store");
                    // CompanyId is written before StoreId. When the company id differs, the
                    // CompanyId setter clears both ST_Store and Company. ST_Store is then
                    // restored, but a cached Company is not.
                    if ((value != null)) {
                        this.CompanyId = value.CompanyId;
                        this.StoreId = value.StoreId;
                        this._entityData.ST_Store = value;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the live snapshot object and not a copy. Its fields are public, so a write
        /// through this property shifts the baseline used by HasDataChanged, ChangedProperties and
        /// EqualOriginal without any notification.
        /// </summary>
        public ST_ItemStockEntityData OriginalData {
            get {
                return this._originalData;
            }
        }
        /// <summary>
        /// Copies the working and snapshot data through ST_ItemStockEntityData.Copy and carries
        /// over the inherited state, event-suspension flag and tag. The new instance therefore
        /// reports the same changes as the source. Related entities are shared by reference
        /// assignment, not copied.
        /// </summary>
        public ST_ItemStock Copy() {
            ST_ItemStock target = new ST_ItemStock();
            target._entityData = this._entityData.Copy();
            target._originalData = this._originalData.Copy();
            target._entityState = this._entityState;
            target._suspendEntityEvents = this._suspendEntityEvents;
            target._tag = this._tag;
            return target;
        }
        /// <summary>
        /// Satisfies ICloneable by returning the same result as Copy, typed as object.
        /// </summary>
        public object Clone() {
            return this.Copy();
        }
        /// <summary>
        /// Makes the current values the new baseline. Afterwards HasDataChanged is false and
        /// ChangedProperties is empty until a setter changes something.
        /// </summary>
        public override void AcceptChanges() {
            this._originalData = this._entityData.Copy();
            this._entityState = EntityState.Unchanged;
        }
        /// <summary>
        /// Replaces the working data with a copy of the snapshot, related-entity references
        /// included. It writes the data object directly, so no property-change notifications are
        /// sent for the values that revert.
        /// </summary>
        public override void CancelChanges() {
            this._entityData = this._originalData.Copy();
            this._entityState = EntityState.Unchanged;
        }
        /// <summary>
        /// Compares only the nine scalar fields with the snapshot; related-entity references are
        /// not considered. Once one comparison is true, the || operators skip the rest.
        /// </summary>
        public override bool HasDataChanged() {
            bool hasDataChanged = false;
            hasDataChanged = (hasDataChanged || (this._entityData.ItemStockId != this._originalData.ItemStockId));
            hasDataChanged = (hasDataChanged || (this._entityData.CompanyId != this._originalData.CompanyId));
            hasDataChanged = (hasDataChanged || (this._entityData.CurrentQuantity != this._originalData.CurrentQuantity));
            hasDataChanged = (hasDataChanged || (this._entityData.FiscalYearId != this._originalData.FiscalYearId));
            hasDataChanged = (hasDataChanged || (this._entityData.InitialQuantity != this._originalData.InitialQuantity));
            hasDataChanged = (hasDataChanged || (this._entityData.ItemId != this._originalData.ItemId));
            hasDataChanged = (hasDataChanged || (this._entityData.StoreId != this._originalData.StoreId));
            hasDataChanged = (hasDataChanged || (this._entityData.UnitId != this._originalData.UnitId));
            // Uses the same two-part nullable test as the WarningLimit setter, so a change between
            // null and 0 counts as a change.
            hasDataChanged = (hasDataChanged || ((this._entityData.WarningLimit.GetValueOrDefault() != this._originalData.WarningLimit.GetValueOrDefault()) 
                        || (this._entityData.WarningLimit.HasValue != this._originalData.WarningLimit.HasValue)));
            return hasDataChanged;
        }
        /// <summary>
        /// Returns a new collection with the names of the fields that differ from the snapshot, in
        /// declaration order. The collection is empty when nothing differs, for example right after
        /// AcceptChanges or CancelChanges.
        /// </summary>
        public override Collection<string> ChangedProperties() {
            Collection<string> changedProperties = new Collection<string>();
            if ((this._entityData.ItemStockId != this._originalData.ItemStockId)) {
                changedProperties.Add("ItemStockId");
            }
            if ((this._entityData.CompanyId != this._originalData.CompanyId)) {
                changedProperties.Add("CompanyId");
            }
            if ((this._entityData.CurrentQuantity != this._originalData.CurrentQuantity)) {
                changedProperties.Add("CurrentQuantity");
            }
            if ((this._entityData.FiscalYearId != this._originalData.FiscalYearId)) {
                changedProperties.Add("FiscalYearId");
            }
            if ((this._entityData.InitialQuantity != this._originalData.InitialQuantity)) {
                changedProperties.Add("InitialQuantity");
            }
            if ((this._entityData.ItemId != this._originalData.ItemId)) {
                changedProperties.Add("ItemId");
            }
            if ((this._entityData.StoreId != this._originalData.StoreId)) {
                changedProperties.Add("StoreId");
            }
            if ((this._entityData.UnitId != this._originalData.UnitId)) {
                changedProperties.Add("UnitId");
            }
            if (((this._entityData.WarningLimit.GetValueOrDefault() != this._originalData.WarningLimit.GetValueOrDefault()) 
                        || (this._entityData.WarningLimit.HasValue != this._originalData.WarningLimit.HasValue))) {
                changedProperties.Add("WarningLimit");
            }
            return changedProperties;
        }
        /// <summary>
        /// Compares the scalar values of two entities field by field and ignores state, tag and
        /// related entities. It is an overload and not an override of object.Equals. obj must not
        /// be null, because the first member access on it would throw.
        /// </summary>
        public bool Equals(ST_ItemStock obj) {
            if ((obj.ItemStockId != this.ItemStockId)) {
                return false;
            }
            if ((obj.CompanyId != this.CompanyId)) {
                return false;
            }
            if ((obj.CurrentQuantity != this.CurrentQuantity)) {
                return false;
            }
            if ((obj.FiscalYearId != this.FiscalYearId)) {
                return false;
            }
            if ((obj.InitialQuantity != this.InitialQuantity)) {
                return false;
            }
            if ((obj.ItemId != this.ItemId)) {
                return false;
            }
            if ((obj.StoreId != this.StoreId)) {
                return false;
            }
            if ((obj.UnitId != this.UnitId)) {
                return false;
            }
            // A null limit on one side and 0 on the other count as unequal because their HasValue
            // flags differ.
            if (((obj.WarningLimit.GetValueOrDefault() != this.WarningLimit.GetValueOrDefault()) 
                        || (obj.WarningLimit.HasValue != this.WarningLimit.HasValue))) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Checks whether obj's current values match this entity's snapshot. It can be used to see
        /// whether another instance still holds the values this one last accepted. Like Equals, it
        /// reads obj without a null check.
        /// </summary>
        public bool EqualOriginal(ST_ItemStock obj) {
            if ((obj.ItemStockId != this._originalData.ItemStockId)) {
                return false;
            }
            if ((obj.CompanyId != this._originalData.CompanyId)) {
                return false;
            }
            if ((obj.CurrentQuantity != this._originalData.CurrentQuantity)) {
                return false;
            }
            if ((obj.FiscalYearId != this._originalData.FiscalYearId)) {
                return false;
            }
            if ((obj.InitialQuantity != this._originalData.InitialQuantity)) {
                return false;
            }
            if ((obj.ItemId != this._originalData.ItemId)) {
                return false;
            }
            if ((obj.StoreId != this._originalData.StoreId)) {
                return false;
            }
            if ((obj.UnitId != this._originalData.UnitId)) {
                return false;
            }
            if (((obj.WarningLimit.GetValueOrDefault() != this._originalData.WarningLimit.GetValueOrDefault()) 
                        || (obj.WarningLimit.HasValue != this._originalData.WarningLimit.HasValue))) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Delegates to the working data, so the text shows current values and not the snapshot.
        /// </summary>
        public override string ToString() {
            return this._entityData.ToString();
        }
        /// <summary>
        /// Plain holder for one set of values: the scalar fields are public, and the related-entity
        /// properties simply read and write their backing fields. Their setters do no checks,
        /// clearing or notification. All of that lives in the outer class setters.
        /// </summary>
        public class ST_ItemStockEntityData : System.ICloneable {
            public int ItemStockId;
            public int CompanyId;
            public int CurrentQuantity;
            public int FiscalYearId;
            public int InitialQuantity;
            public int ItemId;
            public int StoreId;
            public int UnitId;
            public System.Nullable<int> WarningLimit;
            private Company _company;
            private FiscalYear _fiscalYear;
            private ST_Item _sT_Item;
            private ST_ItemUnit _sT_ItemUnit;
            private ST_Store _sT_Store;
            public Company Company {
                get {
                    return this._company;
                }
                set {
                    this._company = value;
                }
            }
            public FiscalYear FiscalYear {
                get {
                    return this._fiscalYear;
                }
                set {
                    this._fiscalYear = value;
                }
            }
            public ST_Item ST_Item {
                get {
                    return this._sT_Item;
                }
                set {
                    this._sT_Item = value;
                }
            }
            public ST_ItemUnit ST_ItemUnit {
                get {
                    return this._sT_ItemUnit;
                }
                set {
                    this._sT_ItemUnit = value;
                }
            }
            public ST_Store ST_Store {
                get {
                    return this._sT_Store;
                }
                set {
                    this._sT_Store = value;
                }
            }
            /// <summary>
            /// Produces an independent holder: a later write to a field on the copy does not affect
            /// this one. Related entities are assigned, so both holders point to the same objects.
            /// </summary>
            public ST_ItemStockEntityData Copy() {
                ST_ItemStockEntityData target = new ST_ItemStockEntityData();
                target.ItemStockId = this.ItemStockId;
                target.CompanyId = this.CompanyId;
                target.CurrentQuantity = this.CurrentQuantity;
                target.FiscalYearId = this.FiscalYearId;
                target.InitialQuantity = this.InitialQuantity;
                target.ItemId = this.ItemId;
                target.StoreId = this.StoreId;
                target.UnitId = this.UnitId;
                target.WarningLimit = this.WarningLimit;
                target.Company = this.Company;
                target.FiscalYear = this.FiscalYear;
                target.ST_Item = this.ST_Item;
                target.ST_ItemUnit = this.ST_ItemUnit;
                target.ST_Store = this.ST_Store;
                return target;
            }
            public object Clone() {
                return this.Copy();
            }
            /// <summary>
            /// Writes each scalar field as an XML-style element followed by a line break, for
            /// example &lt;StoreId&gt;4&lt;/StoreId&gt;. A null WarningLimit appears as an empty
            /// element, because Nullable&lt;int&gt;.ToString returns an empty string when there is
            /// no value. Related entities are not included.
            /// </summary>
            public override string ToString() {
                StringBuilder oRetVal = new StringBuilder();
                oRetVal.AppendFormat("<ItemStockId>{0}</ItemStockId>{1}", this.ItemStockId.ToString(), Environment.NewLine);
                oRetVal.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
                oRetVal.AppendFormat("<CurrentQuantity>{0}</CurrentQuantity>{1}", this.CurrentQuantity.ToString(), Environment.NewLine);
                oRetVal.AppendFormat("<FiscalYearId>{0}</FiscalYearId>{1}", this.FiscalYearId.ToString(), Environment.NewLine);
                oRetVal.AppendFormat("<InitialQuantity>{0}</InitialQuantity>{1}", this.InitialQuantity.ToString(), Environment.NewLine);
                oRetVal.AppendFormat("<ItemId>{0}</ItemId>{1}", this.ItemId.ToString(), Environment.NewLine);
                oRetVal.AppendFormat("<StoreId>{0}</StoreId>{1}", this.StoreId.ToString(), Environment.NewLine);
                oRetVal.AppendFormat("<UnitId>{0}</UnitId>{1}", this.UnitId.ToString(), Environment.NewLine);
                oRetVal.AppendFormat("<WarningLimit>{0}</WarningLimit>{1}", this.WarningLimit.ToString(), Environment.NewLine);
                return oRetVal.ToString();
            }
        }
    }
}
