/*
 * Holds one purchase invoice line and tracks edits to it against a saved snapshot. The line
 * carries ids, prices, a quantity and links to an invoice, an item and a unit. The nested data
 * class stores all values, and the entity keeps two instances of it: current values and the
 * snapshot taken at the last AcceptChanges. Setters skip unchanged values, raise change
 * notifications and mark an Unchanged entity Modified. Key setters drop a cached reference that no
 * longer matches its key, while reference setters copy the related entity's key back in.
 * AcceptChanges and CancelChanges copy between the two instances, and the comparison methods check
 * the eight scalar fields.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
    public class PU_PurchaseInvoiceDetail : EntityBase, ICloneable
    {
        /// <summary>
        /// Current values; every property reads and writes this instance.
        /// </summary>
        PU_PurchaseInvoiceDetailEntityData _entityData;
        /// <summary>
        /// Snapshot from the last AcceptChanges, all zero and null before the first call.
        /// </summary>
        PU_PurchaseInvoiceDetailEntityData _originalData;

        /// <summary>
        /// Plain value holder whose members are set without notifications or state changes.
        /// </summary>
        public class PU_PurchaseInvoiceDetailEntityData : ICloneable
        {
            public int PurchaseInvoiceDetailId;
            public int CompanyId;
            public decimal CostPrice;
            public int ItemId;
            public int PurchaseInvoiceId;
            public decimal PurchasePrice;
            public int Quantity;
            public int UnitId;

			/// <summary>
			/// Unlike list members, these references are never created on read and are null until
			/// assigned.
			/// </summary>
			private PU_PurchaseInvoice _pU_PurchaseInvoice;
			/// <summary>
			/// Lazy Loaded EntityObject.
			/// </summary>
			public PU_PurchaseInvoice PU_PurchaseInvoice
			{
				get {return _pU_PurchaseInvoice;}
				set {_pU_PurchaseInvoice = value;}
            }
			private ST_Item _sT_Item;
			/// <summary>
			/// Lazy Loaded EntityObject.
			/// </summary>
			public ST_Item ST_Item
			{
				get {return _sT_Item;}
				set {_sT_Item = value;}
            }
			private ST_ItemUnit _sT_ItemUnit;
			/// <summary>
			/// Lazy Loaded EntityObject.
			/// </summary>
			public ST_ItemUnit ST_ItemUnit
			{
				get {return _sT_ItemUnit;}
				set {_sT_ItemUnit = value;}
			}

            /// <summary>
            /// Scalars are copied by value; the invoice, item and unit are copied by reference, so
            /// both instances point at the same related objects.
            /// </summary>
            public PU_PurchaseInvoiceDetailEntityData Copy()
            {
                PU_PurchaseInvoiceDetailEntityData data = new PU_PurchaseInvoiceDetailEntityData();
                data.PurchaseInvoiceDetailId = this.PurchaseInvoiceDetailId;
                data.CompanyId = this.CompanyId;
                data.CostPrice = this.CostPrice;
                data.ItemId = this.ItemId;
                data.PurchaseInvoiceId = this.PurchaseInvoiceId;
                data.PurchasePrice = this.PurchasePrice;
                data.Quantity = this.Quantity;
                data.UnitId = this.UnitId;
                data.PU_PurchaseInvoice = this.PU_PurchaseInvoice;
                data.ST_Item = this.ST_Item;
                data.ST_ItemUnit = this.ST_ItemUnit;

                return data;
            }

            public Object Clone()
            {
                return this.Copy();
            }

            public override string ToString()
            {
                StringBuilder builder = new StringBuilder();
                // All eight fields are always written, one tag-like line each. The decimals use
                // the current culture's format.
                builder.AppendFormat("<PurchaseInvoiceDetailId>{0}</PurchaseInvoiceDetailId>{1}", this.PurchaseInvoiceDetailId.ToString(), Environment.NewLine);
                builder.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
                builder.AppendFormat("<CostPrice>{0}</CostPrice>{1}", this.CostPrice.ToString(), Environment.NewLine);
                builder.AppendFormat("<ItemId>{0}</ItemId>{1}", this.ItemId.ToString(), Environment.NewLine);
                builder.AppendFormat("<PurchaseInvoiceId>{0}</PurchaseInvoiceId>{1}", this.PurchaseInvoiceId.ToString(), Environment.NewLine);
                builder.AppendFormat("<PurchasePrice>{0}</PurchasePrice>{1}", this.PurchasePrice.ToString(), Environment.NewLine);
                builder.AppendFormat("<Quantity>{0}</Quantity>{1}", this.Quantity.ToString(), Environment.NewLine);
                builder.AppendFormat("<UnitId>{0}</UnitId>{1}", this.UnitId.ToString(), Environment.NewLine);
                return builder.ToString();
            }
        }

        /// <summary>
        /// Both data instances start blank, so a new entity reports no changes.
        /// </summary>
        public PU_PurchaseInvoiceDetail()
        {
            this._entityData = new PU_PurchaseInvoiceDetailEntityData();
            this._originalData = new PU_PurchaseInvoiceDetailEntityData();
        }

        /// <summary>
        /// Only the current data is filled, so any value that differs from its default shows as
        /// changed. For example, with quantity 0 and every other value nonzero, ChangedProperties
        /// lists seven names, leaving out Quantity, until AcceptChanges is called.
        /// </summary>
        public PU_PurchaseInvoiceDetail(int purchaseInvoiceDetailId, int companyId, decimal costPrice, int itemId, int purchaseInvoiceId, decimal purchasePrice, int quantity, int unitId)
        {
            this._entityData = new PU_PurchaseInvoiceDetailEntityData();
            this._originalData = new PU_PurchaseInvoiceDetailEntityData();

            this._entityData.PurchaseInvoiceDetailId = purchaseInvoiceDetailId;
            this._entityData.CompanyId = companyId;
            this._entityData.CostPrice = costPrice;
            this._entityData.ItemId = itemId;
            this._entityData.PurchaseInvoiceId = purchaseInvoiceId;
            this._entityData.PurchasePrice = purchasePrice;
            this._entityData.Quantity = quantity;
            this._entityData.UnitId = unitId;
        }

        /// <summary>
        /// Create a new PU_PurchaseInvoiceDetail.
        /// </summary>
		/// <param name="purchaseInvoiceDetailId">Initial value of the PurchaseInvoiceDetailId property.</param>
		/// <param name="companyId">Initial value of the CompanyId property.</param>
		/// <param name="costPrice">Initial value of the CostPrice property.</param>
		/// <param name="itemId">Initial value of the ItemId property.</param>
		/// <param name="purchaseInvoiceId">Initial value of the PurchaseInvoiceId property.</param>
		/// <param name="purchasePrice">Initial value of the PurchasePrice property.</param>
		/// <param name="quantity">Initial value of the Quantity property.</param>
		/// <param name="unitId">Initial value of the UnitId property.</param>
        public static PU_PurchaseInvoiceDetail CreatePU_PurchaseInvoiceDetail(int purchaseInvoiceDetailId, int companyId, decimal costPrice, int itemId, int purchaseInvoiceId, decimal purchasePrice, int quantity, int unitId)
        {
            // Fields are written directly, not through the setters, so no notifications are raised
            // and the state and snapshot are untouched.
            PU_PurchaseInvoiceDetail pU_PurchaseInvoiceDetail = new PU_PurchaseInvoiceDetail();
            pU_PurchaseInvoiceDetail._entityData.PurchaseInvoiceDetailId = purchaseInvoiceDetailId;
            pU_PurchaseInvoiceDetail._entityData.CompanyId = companyId;
            pU_PurchaseInvoiceDetail._entityData.CostPrice = costPrice;
            pU_PurchaseInvoiceDetail._entityData.ItemId = itemId;
            pU_PurchaseInvoiceDetail._entityData.PurchaseInvoiceId = purchaseInvoiceId;
            pU_PurchaseInvoiceDetail._entityData.PurchasePrice = purchasePrice;
            pU_PurchaseInvoiceDetail._entityData.Quantity = quantity;
            pU_PurchaseInvoiceDetail._entityData.UnitId = unitId;
            return pU_PurchaseInvoiceDetail;
        }

        public Int32 PurchaseInvoiceDetailId
        {
            get {return _entityData.PurchaseInvoiceDetailId;}
            set {
                // Assigning the current value does nothing: no events and no state change.
                if (_entityData.PurchaseInvoiceDetailId != value)
                {
                    SendPropertyChanging();
                    this._entityData.PurchaseInvoiceDetailId = value;
                    this.SendPropertyChanged("PurchaseInvoiceDetailId");
                    // Only Unchanged moves to Modified; any other state is left as it is.
                    if (this._entityState == EntityState.Unchanged)
                            this._entityState = EntityState.Modified;
                }}
        }

        public Int32 CompanyId
        {
            get {return _entityData.CompanyId;}
            set {
                if (_entityData.CompanyId != value)
                {
                    SendPropertyChanging();
                    this._entityData.CompanyId = value;
                    this.SendPropertyChanged("CompanyId");
                    if (this._entityState == EntityState.Unchanged)
                            this._entityState = EntityState.Modified;
                }}
        }

        public Decimal CostPrice
        {
            get {return _entityData.CostPrice;}
            set {
                // Decimal equality ignores scale. With 10.0 stored, assigning 10.00 counts as
                // equal, so nothing happens and the stored value keeps its one-digit scale.
                if (_entityData.CostPrice != value)
                {
                    SendPropertyChanging();
                    this._entityData.CostPrice = value;
                    this.SendPropertyChanged("CostPrice");
                    if (this._entityState == EntityState.Unchanged)
                            this._entityState = EntityState.Modified;
                }}
        }

        public Int32 ItemId
        {
            get {return _entityData.ItemId;}
            set {
                if (_entityData.ItemId != value)
                {
                    SendPropertyChanging();
                    this._entityData.ItemId = value;
                    // The cached item was loaded for the old key, so it is dropped; ST_Item reads
                    // null until an item is assigned again.
                    if (_entityData.ST_Item != null)
                        _entityData.ST_Item = null;

                    this.SendPropertyChanged("ItemId");
                    if (this._entityState == EntityState.Unchanged)
                            this._entityState = EntityState.Modified;
                }}
        }

        public Int32 PurchaseInvoiceId
        {
            get {return _entityData.PurchaseInvoiceId;}
            set {
                if (_entityData.PurchaseInvoiceId != value)
                {
                    SendPropertyChanging();
                    this._entityData.PurchaseInvoiceId = value;
                    // Drops the cached invoice when the key moves, so the reference never
                    // disagrees with PurchaseInvoiceId.
                    if (_entityData.PU_PurchaseInvoice != null)
                        _entityData.PU_PurchaseInvoice = null;

                    this.SendPropertyChanged("PurchaseInvoiceId");
                    if (this._entityState == EntityState.Unchanged)
                            this._entityState = EntityState.Modified;
                }}
        }

        public Decimal PurchasePrice
        {
            get {return _entityData.PurchasePrice;}
            set {
                if (_entityData.PurchasePrice != value)
                {
                    SendPropertyChanging();
                    this._entityData.PurchasePrice = value;
                    this.SendPropertyChanged("PurchasePrice");
                    if (this._entityState == EntityState.Unchanged)
                            this._entityState = EntityState.Modified;
                }}
        }

        public Int32 Quantity
        {
            get {return _entityData.Quantity;}
            set {
                // No range check: zero and negative quantities are stored as given.
                if (_entityData.Quantity != value)
                {
                    SendPropertyChanging();
                    this._entityData.Quantity = value;
                    this.SendPropertyChanged("Quantity");
                    if (this._entityState == EntityState.Unchanged)
                            this._entityState = EntityState.Modified;
                }}
        }

        public Int32 UnitId
        {
            get {return _entityData.UnitId;}
            set {
                if (_entityData.UnitId != value)
                {
                    SendPropertyChanging();
                    this._entityData.UnitId = value;
                    // Drops the cached unit when UnitId changes, so ST_ItemUnit reads null until a
                    // unit is assigned again.
                    if (_entityData.ST_ItemUnit != null)
                        _entityData.ST_ItemUnit = null;

                    this.SendPropertyChanged("UnitId");
                    if (this._entityState == EntityState.Unchanged)
                            this._entityState = EntityState.Modified;
                }}
        }
		/// <summary>
		/// Related PU_PurchaseInvoice entity.
        /// PurchaseInvoiceId -> PurchaseInvoiceId
		/// </summary>
		public PU_PurchaseInvoice PU_PurchaseInvoice
		{
			get {
				return _entityData.PU_PurchaseInvoice;
			}
			set {
				// Assigning null clears the reference and leaves PurchaseInvoiceId as it was.
				if (_entityData.PU_PurchaseInvoice != value)
				{
					SendPropertyChanging();
					this._entityData.PU_PurchaseInvoice = value;
					// Notifications come in order. Assigning an invoice whose id is 20, when
					// PurchaseInvoiceId is 15, raises PU_PurchaseInvoice first and then
					// PurchaseInvoiceId.
					this.SendPropertyChanged("PU_PurchaseInvoice");
					// The reference is stored before the key is copied. When the key differs, the
					// PurchaseInvoiceId setter clears it, so it is stored again after the key.
					if (value != null)
						this.PurchaseInvoiceId= value.PurchaseInvoiceId;
					this._entityData.PU_PurchaseInvoice = value;
				}
			}
        }
		/// <summary>
		/// Related ST_Item entity.
        /// ItemId -> ItemId
		/// CompanyId -> CompanyId
		/// </summary>
		public ST_Item ST_Item
		{
			get {
				return _entityData.ST_Item;
			}
			set {
				// Assigning null clears the item but keeps ItemId and CompanyId.
				if (_entityData.ST_Item != value)
				{
					SendPropertyChanging();
					this._entityData.ST_Item = value;
					this.SendPropertyChanged("ST_Item");
					// Item is keyed on both ItemId and CompanyId, so both are copied. The ItemId
					// setter clears the stored item when the key differs, so it is stored again.
					if (value != null)
					{
						// When the item's ItemId and CompanyId already match, both setters return
						// without events and the reference is simply written again.
						this.ItemId= value.ItemId;
						this.CompanyId= value.CompanyId;
						this._entityData.ST_Item = value;
					}
				}
			}
        }
		/// <summary>
		/// Related ST_ItemUnit entity.
        /// UnitId -> ItemUnitId
		/// </summary>
		public ST_ItemUnit ST_ItemUnit
		{
			get {
				return _entityData.ST_ItemUnit;
			}
			set {
				// Assigning null clears the unit but keeps UnitId.
				if (_entityData.ST_ItemUnit != value)
				{
					SendPropertyChanging();
					this._entityData.ST_ItemUnit = value;
					this.SendPropertyChanged("ST_ItemUnit");
					// Copies ItemUnitId into UnitId, mapping the unit key to a different column
					// name. The UnitId setter clears the stored unit when the value differs, so
					// it is stored again.
					if (value != null)
						this.UnitId= value.ItemUnitId;
					this._entityData.ST_ItemUnit = value;
				}
			}
		}

        /// <summary>
        /// Returns the live snapshot, not a copy; changing it alters what HasDataChanged and
        /// ChangedProperties report.
        /// </summary>
        public PU_PurchaseInvoiceDetailEntityData OriginalData
        {
            get {return _originalData;}
        }

        public PU_PurchaseInvoiceDetail Copy()
        {
            // The blank data instances from the constructor are replaced by copies. Scalars become
            // independent, while the invoice, item and unit references stay shared with the
            // source.
            PU_PurchaseInvoiceDetail obj = new PU_PurchaseInvoiceDetail();

            obj._entityData = this._entityData.Copy();
            obj._originalData = this._originalData.Copy();
            obj._entityState = this._entityState;
            obj._suspendEntityEvents = this._suspendEntityEvents;
            obj._tag = this._tag;

            return obj;
        }

        public Object Clone()
        {
            return this.Copy();
        }

        public override void AcceptChanges()
        {
            // After this, the comparison methods report no changes until a setter runs again.
            this._originalData = this._entityData.Copy();
            this._entityState = EntityState.Unchanged;
        }

        public override void CancelChanges()
        {
            // Restores all eight scalars and the three references from the snapshot, without
            // raising notifications.
            this._entityData = this._originalData.Copy();
            this._entityState = EntityState.Unchanged;
        }

        public override bool HasDataChanged()
        {
            // Only the eight scalars are compared, and related references are ignored. Decimals
            // compare by value, so 5.0 against 5.00 counts as unchanged.
            bool changed = false;
            changed = changed || this._entityData.PurchaseInvoiceDetailId != this._originalData.PurchaseInvoiceDetailId;
            changed = changed || this._entityData.CompanyId != this._originalData.CompanyId;
            changed = changed || this._entityData.CostPrice != this._originalData.CostPrice;
            changed = changed || this._entityData.ItemId != this._originalData.ItemId;
            changed = changed || this._entityData.PurchaseInvoiceId != this._originalData.PurchaseInvoiceId;
            changed = changed || this._entityData.PurchasePrice != this._originalData.PurchasePrice;
            changed = changed || this._entityData.Quantity != this._originalData.Quantity;
            changed = changed || this._entityData.UnitId != this._originalData.UnitId;
            return changed;
        }

        public override Collection<string> ChangedProperties()
        {
            // Names are added in declaration order, so callers get a stable sequence.
            Collection<string> propChanged = new Collection<string>();
            if (this._entityData.PurchaseInvoiceDetailId != this._originalData.PurchaseInvoiceDetailId)
            {
                propChanged.Add("PurchaseInvoiceDetailId");
            }
            if (this._entityData.CompanyId != this._originalData.CompanyId)
            {
                propChanged.Add("CompanyId");
            }
            if (this._entityData.CostPrice != this._originalData.CostPrice)
            {
                propChanged.Add("CostPrice");
            }
            if (this._entityData.ItemId != this._originalData.ItemId)
            {
                propChanged.Add("ItemId");
            }
            if (this._entityData.PurchaseInvoiceId != this._originalData.PurchaseInvoiceId)
            {
                propChanged.Add("PurchaseInvoiceId");
            }
            if (this._entityData.PurchasePrice != this._originalData.PurchasePrice)
            {
                propChanged.Add("PurchasePrice");
            }
            if (this._entityData.Quantity != this._originalData.Quantity)
            {
                propChanged.Add("Quantity");
            }
            if (this._entityData.UnitId != this._originalData.UnitId)
            {
                propChanged.Add("UnitId");
            }
            return propChanged;
        }

        public bool Equals(PU_PurchaseInvoiceDetail obj)
        {
            // Compares current values on all eight scalars, and obj must not be null. Because this
            // is an overload, calls made through object use the base Equals.
            if (obj.PurchaseInvoiceDetailId != this.PurchaseInvoiceDetailId) return false;
            if (obj.CompanyId != this.CompanyId) return false;
            if (obj.CostPrice != this.CostPrice) return false;
            if (obj.ItemId != this.ItemId) return false;
            if (obj.PurchaseInvoiceId != this.PurchaseInvoiceId) return false;
            if (obj.PurchasePrice != this.PurchasePrice) return false;
            if (obj.Quantity != this.Quantity) return false;
            if (obj.UnitId != this.UnitId) return false;
            return true;
        }

        public bool EqualOriginal(PU_PurchaseInvoiceDetail obj)
        {
            // Checks obj's current values against this entity's snapshot rather than its current
            // values.
            if (obj.PurchaseInvoiceDetailId != this._originalData.PurchaseInvoiceDetailId) return false;
            if (obj.CompanyId != this._originalData.CompanyId) return false;
            if (obj.CostPrice != this._originalData.CostPrice) return false;
            if (obj.ItemId != this._originalData.ItemId) return false;
            if (obj.PurchaseInvoiceId != this._originalData.PurchaseInvoiceId) return false;
            if (obj.PurchasePrice != this._originalData.PurchasePrice) return false;
            if (obj.Quantity != this._originalData.Quantity) return false;
            if (obj.UnitId != this._originalData.UnitId) return false;
            return true;
        }

        public override string ToString()
        {
            // Shows current values only; the snapshot is never part of the text.
            return _entityData.ToString();
        }
    }
}
