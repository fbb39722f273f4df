/*
 * Holds one damage detail row (item, unit, quantity, price and notes) as a change-tracked entity
 * on top of EntityBase. The values live in a nested data holder, and a second holder keeps the
 * baseline snapshot. The public setters write the current holder, raise changing and changed
 * notifications, and move the entity state from Unchanged to Changed. AcceptChanges makes the
 * current values the new baseline and CancelChanges restores them. HasDataChanged,
 * ChangedProperties and EqualOriginal compare the two holders field by field, and assigning a
 * related ST_Item, ST_ItemDamage or ST_ItemUnit copies its keys into the row, while changing a key
 * by hand drops the matching cached reference.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

using Dawliasoft.Sculpture.DAAB.Entities;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
    /// <summary>
    /// Wraps two ST_ItemDamageDetailEntityData instances, the current values and the baseline, and
    /// exposes the current ones through notifying properties; Clone returns the same copy that Copy
    /// builds.
    /// </summary>
    public class ST_ItemDamageDetail : EntityBase, ICloneable
    {
        /// <summary>
        /// This class holds the strongly typed data for ST_ItemDamageDetail
        /// </summary>
        public class ST_ItemDamageDetailEntityData : ICloneable
        {
            /// <summary>
            /// These eight scalar fields are the only values that ToString, HasDataChanged,
            /// ChangedProperties, Equals and EqualOriginal look at; the three related-object
            /// references below are never compared.
            /// </summary>
            public int ItemDamageDetailId;
            public int CompanyId;
            public string DetailNotes;
            public int ItemDamageId;
            public int ItemId;
            public decimal Price;
            public int Quantity;
            public int UnitId;
            
            /// <summary>
            /// Cached related objects; they are not part of the row's scalar values and are carried
            /// only by reference.
            /// </summary>
            private ST_Item _sT_Item;
            public ST_Item ST_Item
            {
                get { return _sT_Item; }
                set { _sT_Item = value; }
            }
            
            private ST_ItemDamage _sT_ItemDamage;
            public ST_ItemDamage ST_ItemDamage
            {
                get { return _sT_ItemDamage; }
                set { _sT_ItemDamage = value; }
            }
            
            private ST_ItemUnit _sT_ItemUnit;
            public ST_ItemUnit ST_ItemUnit
            {
                get { return _sT_ItemUnit; }
                set { _sT_ItemUnit = value; }
            }
            
            /// <summary>
            /// Field-by-field copy: the scalar values are duplicated, but the ST_Item,
            /// ST_ItemDamage and ST_ItemUnit references are shared with the source, so a copy and
            /// its source point at the same related objects.
            /// </summary>
            public ST_ItemDamageDetailEntityData Copy()
            {
                ST_ItemDamageDetailEntityData copyObject = new ST_ItemDamageDetailEntityData();
                copyObject.ItemDamageDetailId = this.ItemDamageDetailId;
                copyObject.CompanyId = this.CompanyId;
                copyObject.DetailNotes = this.DetailNotes;
                copyObject.ItemDamageId = this.ItemDamageId;
                copyObject.ItemId = this.ItemId;
                copyObject.Price = this.Price;
                copyObject.Quantity = this.Quantity;
                copyObject.UnitId = this.UnitId;
                copyObject.ST_Item = this.ST_Item;
                copyObject.ST_ItemDamage = this.ST_ItemDamage;
                copyObject.ST_ItemUnit = this.ST_ItemUnit;
                
                return copyObject;
            }

            public object Clone()
            {
                return this.Copy();
            }
            
            /// <summary>
            /// Emits one element per scalar field, each followed by a newline, for example
            /// &lt;Quantity&gt;3&lt;/Quantity&gt;. DetailNotes is left out when it is null, and
            /// numbers use the current culture, so a Price of 2.5 may print as 2,5.
            /// </summary>
            public override string ToString()
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendFormat("<ItemDamageDetailId>{0}</ItemDamageDetailId>{1}", ItemDamageDetailId.ToString(), Environment.NewLine);
                builder.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), Environment.NewLine);
                if (DetailNotes != null) 
                    builder.AppendFormat("<DetailNotes>{0}</DetailNotes>{1}", DetailNotes.ToString(), Environment.NewLine);
                builder.AppendFormat("<ItemDamageId>{0}</ItemDamageId>{1}", ItemDamageId.ToString(), Environment.NewLine);
                builder.AppendFormat("<ItemId>{0}</ItemId>{1}", ItemId.ToString(), Environment.NewLine);
                builder.AppendFormat("<Price>{0}</Price>{1}", Price.ToString(), Environment.NewLine);
                builder.AppendFormat("<Quantity>{0}</Quantity>{1}", Quantity.ToString(), Environment.NewLine);
                builder.AppendFormat("<UnitId>{0}</UnitId>{1}", UnitId.ToString(), Environment.NewLine);
                
                return builder.ToString();
            }
            
        }
        
        #region EntityData private enclosed type instance

        /// <summary>
        /// Current values; every public property reads and writes this instance, and CancelChanges
        /// replaces it.
        /// </summary>
        private ST_ItemDamageDetailEntityData _entityData;

        #endregion

#region private member variables
        /// <summary>
        /// Baseline snapshot used by the change-tracking methods; only AcceptChanges refreshes it,
        /// never the property setters.
        /// </summary>
        private ST_ItemDamageDetailEntityData _originalData;
#endregion

#region Constructors
        /// <summary>
        /// Both holders start with default values (0 and null), so a fresh instance reports no data
        /// changes.
        /// </summary>
        public ST_ItemDamageDetail() 
        {
            _entityData = new ST_ItemDamageDetailEntityData();
            _originalData = new ST_ItemDamageDetailEntityData();
        } 

        /// <summary>
        /// Create a strongly typed instance of ST_ItemDamageDetail
        /// </summary>
        public ST_ItemDamageDetail(int itemDamageDetailId, int companyId, string detailNotes, int itemDamageId, int itemId, decimal price, int quantity, int unitId) 
        {
            // Only the current holder is filled; the baseline stays at defaults, so any nonzero
            // argument makes HasDataChanged true until AcceptChanges is called. Fields are set
            // directly, so no notifications fire and the entity state is not touched here.
            _entityData = new ST_ItemDamageDetailEntityData();
            _originalData = new ST_ItemDamageDetailEntityData();
            
            _entityData.ItemDamageDetailId = itemDamageDetailId;
            _entityData.CompanyId = companyId;
            _entityData.DetailNotes = detailNotes;
            _entityData.ItemDamageId = itemDamageId;
            _entityData.ItemId = itemId;
            _entityData.Price = price;
            _entityData.Quantity = quantity;
            _entityData.UnitId = unitId;
        }

        /// <summary>
        /// Create a strongly typed instance of ST_ItemDamageDetail
        /// </summary>
        public static ST_ItemDamageDetail CreateST_ItemDamageDetail(int itemDamageDetailId, int companyId, string detailNotes, int itemDamageId, int itemId, decimal price, int quantity, int unitId)
        {
            // Same result as the eight-argument constructor: values go straight into the current
            // holder, bypassing the setters, and the baseline is left at defaults.
            ST_ItemDamageDetail newST_ItemDamageDetail = new ST_ItemDamageDetail();
            
            newST_ItemDamageDetail._entityData.ItemDamageDetailId = itemDamageDetailId;
            newST_ItemDamageDetail._entityData.CompanyId = companyId;
            newST_ItemDamageDetail._entityData.DetailNotes = detailNotes;
            newST_ItemDamageDetail._entityData.ItemDamageId = itemDamageId;
            newST_ItemDamageDetail._entityData.ItemId = itemId;
            newST_ItemDamageDetail._entityData.Price = price;
            newST_ItemDamageDetail._entityData.Quantity = quantity;
            newST_ItemDamageDetail._entityData.UnitId = unitId;
            
            return newST_ItemDamageDetail;
        }
#endregion


        #region public properties

        /// <summary>
        /// Each scalar setter follows the same pattern: nothing happens when the value is equal;
        /// otherwise the changing notification is raised before the write and the changed
        /// notification after it, and the state is promoted to Changed only from Unchanged, leaving
        /// any other state as it is.
        /// </summary>
        public int ItemDamageDetailId
        {
            get { return _entityData.ItemDamageDetailId; }
            
            set 
            {
                if (_entityData.ItemDamageDetailId != value)
                {
                    SendPropertyChanging();
                    _entityData.ItemDamageDetailId = value;
                    
                    
                    SendPropertyChanged("ItemDamageDetailId");
                    
                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
                } 
            }
        }

        public int CompanyId
        {
            get { return _entityData.CompanyId; }
            
            set 
            {
                if (_entityData.CompanyId != value)
                {
                    SendPropertyChanging();
                    _entityData.CompanyId = value;
                    
                    
                    SendPropertyChanged("CompanyId");
                    
                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
                } 
            }
        }

		/// <summary>
		/// Accepts any length from 0 to Int32.MaxValue inclusive.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
        public string DetailNotes
        {
            get { return _entityData.DetailNotes; }
            
            set 
            {
                // String inequality compares contents, so assigning an equal but separate string
                // instance does not count as a change.
                if (_entityData.DetailNotes != value)
                {
                    SendPropertyChanging();
                    _entityData.DetailNotes = value;
                    
                    
                    SendPropertyChanged("DetailNotes");
                    
                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
                } 
            }
        }

        public int ItemDamageId
        {
            get { return _entityData.ItemDamageId; }
            
            set 
            {
                if (_entityData.ItemDamageId != value)
                {
                    SendPropertyChanging();
                    _entityData.ItemDamageId = value;
                    
                    
					// The cached ST_ItemDamage no longer matches the new key, so it is dropped
					// before the changed notification; the ST_ItemDamage setter relies on this and
					// stores its reference again afterwards.
					if (_entityData.ST_ItemDamage != null) 
						_entityData.ST_ItemDamage = null;
                    SendPropertyChanged("ItemDamageId");
                    
                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
                } 
            }
        }

        public int ItemId
        {
            get { return _entityData.ItemId; }
            
            set 
            {
                if (_entityData.ItemId != value)
                {
                    SendPropertyChanging();
                    _entityData.ItemId = value;
                    
                    
					// Same rule for the item: a new ItemId invalidates the cached ST_Item.
					// CompanyId is not touched here, although the ST_Item setter copies both keys.
					if (_entityData.ST_Item != null) 
						_entityData.ST_Item = null;
                    SendPropertyChanged("ItemId");
                    
                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
                } 
            }
        }

        public decimal Price
        {
            get { return _entityData.Price; }
            
            set 
            {
                if (_entityData.Price != value)
                {
                    SendPropertyChanging();
                    _entityData.Price = value;
                    
                    
                    SendPropertyChanged("Price");
                    
                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
                } 
            }
        }

        public int Quantity
        {
            get { return _entityData.Quantity; }
            
            set 
            {
                if (_entityData.Quantity != value)
                {
                    SendPropertyChanging();
                    _entityData.Quantity = value;
                    
                    
                    SendPropertyChanged("Quantity");
                    
                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
                } 
            }
        }

        public int UnitId
        {
            get { return _entityData.UnitId; }
            
            set 
            {
                if (_entityData.UnitId != value)
                {
                    SendPropertyChanging();
                    _entityData.UnitId = value;
                    
                    
					// A new UnitId drops the cached ST_ItemUnit, whose key is its ItemUnitId.
					if (_entityData.ST_ItemUnit != null) 
						_entityData.ST_ItemUnit = null;
                    SendPropertyChanged("UnitId");
                    
                    if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
                } 
            }
        }


        /// <summary>
        /// Assigning an item copies its ItemId and CompanyId into this row. Trace: with ItemId 5,
        /// assigning an item whose ItemId is 7 stores it and raises ST_Item. ItemId = 7 then clears
        /// the reference, raises ItemId and sets Changed, CompanyId follows, and the reference is
        /// stored again. Assigning null only clears the reference and leaves the keys as they are.
        /// The setter itself never changes the state; only the key setters do, and only when a key
        /// value differs.
        /// </summary>
        public ST_Item ST_Item
        {
            get { return _entityData.ST_Item; }
            
            set 
            {
                if (_entityData.ST_Item != value)
                {
                    SendPropertyChanging();
                    // The reference is stored before ItemId is assigned. ItemId's setter clears
                    // ST_Item when the id actually changes, so it is stored again after the keys.
                    _entityData.ST_Item = value;
                    SendPropertyChanged("ST_Item");
                    if (value != null) 
                    {
                        ItemId = value.ItemId;
                        CompanyId = value.CompanyId;
                        _entityData.ST_Item = value;
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Works like the ST_Item setter but copies only ItemDamageId; storing the reference after
        /// the key assignment undoes the clearing done by the ItemDamageId setter.
        /// </summary>
        public ST_ItemDamage ST_ItemDamage
        {
            get { return _entityData.ST_ItemDamage; }
            
            set 
            {
                if (_entityData.ST_ItemDamage != value)
                {
                    SendPropertyChanging();
                    _entityData.ST_ItemDamage = value;
                    SendPropertyChanged("ST_ItemDamage");
                    if (value != null) 
                    {
                        ItemDamageId = value.ItemDamageId;
                        _entityData.ST_ItemDamage = value;
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Copies the unit's ItemUnitId into UnitId, then stores the reference again because the
        /// UnitId setter may have cleared it.
        /// </summary>
        public ST_ItemUnit ST_ItemUnit
        {
            get { return _entityData.ST_ItemUnit; }
            
            set 
            {
                if (_entityData.ST_ItemUnit != value)
                {
                    SendPropertyChanging();
                    _entityData.ST_ItemUnit = value;
                    SendPropertyChanged("ST_ItemUnit");
                    if (value != null) 
                    {
                        UnitId = value.ItemUnitId;
                        _entityData.ST_ItemUnit = value;
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Returns the live baseline holder, not a copy, so writing its fields changes what
        /// HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges work from.
        /// </summary>
        public ST_ItemDamageDetailEntityData OriginalData
        {
            get { return _originalData; }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Both holders are copied with the data holder's Copy, so the new entity has its own
        /// values and baseline, but its related-object references are shared with this one. The
        /// _entityState, _suspendEntityEvents and _tag fields from EntityBase are carried over as
        /// they are.
        /// </summary>
        public ST_ItemDamageDetail Copy()
        {
            ST_ItemDamageDetail copyObject = new ST_ItemDamageDetail();
            copyObject._entityData = _entityData.Copy();
            copyObject._originalData = _originalData.Copy();
            copyObject._entityState = _entityState; 
            copyObject._suspendEntityEvents = _suspendEntityEvents;
            copyObject._tag = _tag;
            
            return copyObject;
        }

        public object Clone()
        {
            return this.Copy();
        }                              

        /// <summary>
        /// The baseline becomes a copy of the current values, so afterwards HasDataChanged is false
        /// and ChangedProperties is empty; no notifications are raised.
        /// </summary>
        public override void AcceptChanges()
        {
            _originalData = _entityData.Copy();
            _entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Replaces the current holder with a copy of the baseline, which also brings back the
        /// baseline's related-object references. No property notifications are raised, so bound
        /// listeners are not told about the restored values.
        /// </summary>
        public override void CancelChanges()
        {
            _entityData = _originalData.Copy();
            _entityState = EntityState.Unchanged;
        }
        
        /// <summary>
        /// Compares only the eight scalar fields. Reassigning ST_Item to a different object with
        /// the same ItemId and CompanyId is therefore not a change, because the key setters see
        /// equal values and do nothing.
        /// </summary>
        public override bool HasDataChanged()
        {
            bool changed = false;

            
            changed |= _entityData.ItemDamageDetailId != _originalData.ItemDamageDetailId;
            
            
            changed |= _entityData.CompanyId != _originalData.CompanyId;
            
            
            changed |= _entityData.DetailNotes != _originalData.DetailNotes;
            
            
            changed |= _entityData.ItemDamageId != _originalData.ItemDamageId;
            
            
            changed |= _entityData.ItemId != _originalData.ItemId;
            
            
            changed |= _entityData.Price != _originalData.Price;
            
            
            changed |= _entityData.Quantity != _originalData.Quantity;
            
            
            changed |= _entityData.UnitId != _originalData.UnitId;
            
            return changed;
        }

        /// <summary>
        /// Returns the names of differing scalar fields in declaration order, for example ItemId
        /// and Quantity after those two setters changed them from the baseline; the collection is
        /// empty, not null, when nothing differs.
        /// </summary>
        public override System.Collections.ObjectModel.Collection<string> ChangedProperties()
        {
            Collection<string> changedProperties = new Collection<string>();

            
            if (_entityData.ItemDamageDetailId != _originalData.ItemDamageDetailId)
            {
                changedProperties.Add("ItemDamageDetailId");
            }
            
            if (_entityData.CompanyId != _originalData.CompanyId)
            {
                changedProperties.Add("CompanyId");
            }
            
            if (_entityData.DetailNotes != _originalData.DetailNotes)
            {
                changedProperties.Add("DetailNotes");
            }
            
            if (_entityData.ItemDamageId != _originalData.ItemDamageId)
            {
                changedProperties.Add("ItemDamageId");
            }
            
            if (_entityData.ItemId != _originalData.ItemId)
            {
                changedProperties.Add("ItemId");
            }
            
            if (_entityData.Price != _originalData.Price)
            {
                changedProperties.Add("Price");
            }
            
            if (_entityData.Quantity != _originalData.Quantity)
            {
                changedProperties.Add("Quantity");
            }
            
            if (_entityData.UnitId != _originalData.UnitId)
            {
                changedProperties.Add("UnitId");
            }
            
            return changedProperties;
        }

        /// <summary>
        /// Compares the eight current scalar values of both entities; obj must not be null because
        /// its properties are read directly. Neither the entity state nor the related objects take
        /// part.
        /// </summary>
        public bool Equals(ST_ItemDamageDetail obj)
        {
            
            if (obj.ItemDamageDetailId != this.ItemDamageDetailId) return false;
            
            if (obj.CompanyId != this.CompanyId) return false;
            
            if (obj.DetailNotes != this.DetailNotes) return false;
            
            if (obj.ItemDamageId != this.ItemDamageId) return false;
            
            if (obj.ItemId != this.ItemId) return false;
            
            if (obj.Price != this.Price) return false;
            
            if (obj.Quantity != this.Quantity) return false;
            
            if (obj.UnitId != this.UnitId) return false;
            return true;
        }

        /// <summary>
        /// Compares obj's current values with this instance's baseline rather than its current
        /// values, which shows whether obj still matches the data as last accepted.
        /// </summary>
        public bool EqualOriginal(ST_ItemDamageDetail obj)
        {
            
            if (obj.ItemDamageDetailId != this._originalData.ItemDamageDetailId) return false;
            
            if (obj.CompanyId != this._originalData.CompanyId) return false;
            
            if (obj.DetailNotes != this._originalData.DetailNotes) return false;
            
            if (obj.ItemDamageId != this._originalData.ItemDamageId) return false;
            
            if (obj.ItemId != this._originalData.ItemId) return false;
            
            if (obj.Price != this._originalData.Price) return false;
            
            if (obj.Quantity != this._originalData.Quantity) return false;
            
            if (obj.UnitId != this._originalData.UnitId) return false;
            
            return true;
        }
        
        /// <summary>
        /// Delegates to the current holder, so the text reflects unsaved edits rather than the
        /// baseline.
        /// </summary>
        public override string ToString()
        {
            return _entityData.ToString();
        }
        #endregion

    } // end class
} // end namespace
