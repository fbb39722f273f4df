/*
 * Holds one item-price record (company, item, price type, unit, bonus, discount allowance and
 * price) as a live data snapshot and an original one, with the same edit, accept, cancel and
 * compare cycle as SA_SalesArea. Each setter returns early on an equal value. Otherwise it
 * brackets the write with SendPropertyChanging and SendPropertyChanged and moves the state from
 * Unchanged to Changed. Three id setters drop a linked object that no longer matches. The three
 * related-object setters copy ids from the object assigned, then store it again. Change detection
 * covers the seven value fields only.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Data;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
    /// <summary>
    /// Whether a price row counts as changed depends only on its seven scalar fields. Linking a
    /// different related object with the same ids therefore leaves HasDataChanged false.
    /// </summary>
    public class ST_ItemPrice : EntityBase, ICloneable
    {
        #region Entity Data
        
        /// <summary>
        /// Stores state for <see cref="ST_ItemPrice"/> object.
        /// </summary>
        public class ST_ItemPriceEntityData : ICloneable
        {
            /// <summary>
            /// Public fields raise no events; only the outer properties update the state. Bonus and
            /// DiscountAllow may be null, while the other five always hold a value, zero by
            /// default.
            /// </summary>
            public Int32 CompanyId;
            public Int32 ItemId;
            public Int32 PriceTypeId;
            public Int32 UnitId;
            public Nullable<Int32> Bonus;
            public Nullable<decimal> DiscountAllow;
            public Decimal Price;
            
            /// <summary>
            /// References to related objects, which Copy shares instead of duplicating.
            /// </summary>
            private PriceType _priceType;
            
            private ST_Item _sT_Item;
            
            private ST_ItemUnit _sT_ItemUnit;
            
            public PriceType PriceType
            {
                get { return this._priceType; }
                set { this._priceType = value; }
            }
            public ST_Item ST_Item
            {
                get { return this._sT_Item; }
                set { this._sT_Item = value; }
            }
            public ST_ItemUnit ST_ItemUnit
            {
                get { return this._sT_ItemUnit; }
                set { this._sT_ItemUnit = value; }
            }
            public ST_ItemPriceEntityData Copy()
            {
                // This is a shallow copy. The seven values are copied, and the three related
                // objects are shared by reference with the copy.
                ST_ItemPriceEntityData copy = new ST_ItemPriceEntityData();
                copy.CompanyId = this.CompanyId;
                copy.ItemId = this.ItemId;
                copy.PriceTypeId = this.PriceTypeId;
                copy.UnitId = this.UnitId;
                copy.Bonus = this.Bonus;
                copy.DiscountAllow = this.DiscountAllow;
                copy.Price = this.Price;
                copy.PriceType = this.PriceType;
                copy.ST_Item = this.ST_Item;
                copy.ST_ItemUnit = this.ST_ItemUnit;
                return copy;
            }
            
            #region ICloneable Members
            
            public object Clone()
            {
                return this.Copy();
            }
            #endregion
            
            public override string ToString()
            {
                // Writes all seven fields, one per line, with no null checks. A null Bonus or
                // DiscountAllow prints an empty element, because Nullable ToString yields empty
                // text. Price is formatted with the current culture.
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
                sb.AppendFormat("<ItemId>{0}</ItemId>{1}", this.ItemId.ToString(), Environment.NewLine);
                sb.AppendFormat("<PriceTypeId>{0}</PriceTypeId>{1}", this.PriceTypeId.ToString(), Environment.NewLine);
                sb.AppendFormat("<UnitId>{0}</UnitId>{1}", this.UnitId.ToString(), Environment.NewLine);
                sb.AppendFormat("<Bonus>{0}</Bonus>{1}", this.Bonus.ToString(), Environment.NewLine);
                sb.AppendFormat("<DiscountAllow>{0}</DiscountAllow>{1}", this.DiscountAllow.ToString(), Environment.NewLine);
                sb.AppendFormat("<Price>{0}</Price>{1}", this.Price.ToString(), Environment.NewLine);
                return sb.ToString();
            }
        }
        #endregion
        
        /// <summary>
        /// Live values edited through the properties.
        /// </summary>
        private ST_ItemPriceEntityData _entityData;
        
        /// <summary>
        /// Baseline for change checks. It starts as all zeros and nulls, so an entity built with a
        /// non-zero id reports changes until AcceptChanges runs.
        /// </summary>
        private ST_ItemPriceEntityData _originalData;
        
        #region Constructors
        
        public ST_ItemPrice()
        {
            this._entityData = new ST_ItemPriceEntityData();
            this._originalData = new ST_ItemPriceEntityData();
        }
        /// <summary>
        /// Assigns fields directly, so no events fire, no linked objects are cleared, and the state
        /// stays as EntityBase initialises it.
        /// </summary>
        public ST_ItemPrice(int companyId,int itemId,int priceTypeId,int unitId,Nullable<int> bonus,Nullable<decimal> discountAllow,decimal price)
        {
            this._entityData = new ST_ItemPriceEntityData();
            this._originalData = new ST_ItemPriceEntityData();
            this._entityData.CompanyId = companyId;
            this._entityData.ItemId = itemId;
            this._entityData.PriceTypeId = priceTypeId;
            this._entityData.UnitId = unitId;
            this._entityData.Bonus = bonus;
            this._entityData.DiscountAllow = discountAllow;
            this._entityData.Price = price;
        }
        /// <summary>
        /// Gives the same values as the seven-argument constructor.
        /// </summary>
        public static ST_ItemPrice CreateST_ItemPrice(int companyId,int itemId,int priceTypeId,int unitId,Nullable<int> bonus,Nullable<decimal> discountAllow,decimal price)
        {
            ST_ItemPrice result = new ST_ItemPrice();
            result._entityData.CompanyId = companyId;
            result._entityData.ItemId = itemId;
            result._entityData.PriceTypeId = priceTypeId;
            result._entityData.UnitId = unitId;
            result._entityData.Bonus = bonus;
            result._entityData.DiscountAllow = discountAllow;
            result._entityData.Price = price;
            return result;
        }
        #endregion
        #region Public Properties
        
        public int CompanyId
        {
            get { return this._entityData.CompanyId; }
            set
            {
                // An equal value returns early with no events and no state change.
                if ((this._entityData.CompanyId != value))
                {
                    this.SendPropertyChanging();
                    this._entityData.CompanyId = value;
                    // The linked PriceType carries the old CompanyId, so it is dropped. ST_Item is
                    // not cleared here, though the ST_Item setter also reads a CompanyId from it.
                    if ((this._entityData.PriceType != null))
                    {
                        this._entityData.PriceType = null;
                    }
                    this.SendPropertyChanged("CompanyId");
                    // Only Unchanged becomes Changed. Any other state is kept.
                    if ((this._entityState == EntityState.Unchanged))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        public int ItemId
        {
            get { return this._entityData.ItemId; }
            set
            {
                if ((this._entityData.ItemId != value))
                {
                    this.SendPropertyChanging();
                    this._entityData.ItemId = value;
                    // Drops the linked item, whose ItemId no longer matches.
                    if ((this._entityData.ST_Item != null))
                    {
                        this._entityData.ST_Item = null;
                    }
                    this.SendPropertyChanged("ItemId");
                    if ((this._entityState == EntityState.Unchanged))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        public int PriceTypeId
        {
            get { return this._entityData.PriceTypeId; }
            set
            {
                // Unlike CompanyId, this setter keeps the linked PriceType when the id changes.
                if ((this._entityData.PriceTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._entityData.PriceTypeId = value;
                    this.SendPropertyChanged("PriceTypeId");
                    if ((this._entityState == EntityState.Unchanged))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        public int UnitId
        {
            get { return this._entityData.UnitId; }
            set
            {
                if ((this._entityData.UnitId != value))
                {
                    this.SendPropertyChanging();
                    this._entityData.UnitId = value;
                    if ((this._entityData.ST_ItemUnit != null))
                    {
                        this._entityData.ST_ItemUnit = null;
                    }
                    this.SendPropertyChanged("UnitId");
                    if ((this._entityState == EntityState.Unchanged))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        public Nullable<int> Bonus
        {
            get { return this._entityData.Bonus; }
            set
            {
                // This is a lifted comparison on nullable ints. Null against null is no change,
                // while null against 0 is a change.
                if ((this._entityData.Bonus != value))
                {
                    this.SendPropertyChanging();
                    this._entityData.Bonus = value;
                    this.SendPropertyChanged("Bonus");
                    if ((this._entityState == EntityState.Unchanged))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        public Nullable<decimal> DiscountAllow
        {
            get { return this._entityData.DiscountAllow; }
            set
            {
                // Null against any value counts as a change. Two values compare numerically.
                if ((this._entityData.DiscountAllow != value))
                {
                    this.SendPropertyChanging();
                    this._entityData.DiscountAllow = value;
                    this.SendPropertyChanged("DiscountAllow");
                    if ((this._entityState == EntityState.Unchanged))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        public decimal Price
        {
            get { return this._entityData.Price; }
            set
            {
                // Decimal comparison ignores trailing zeros. Changing 5.0m to 5.00m returns early,
                // keeps the stored scale and leaves the state alone.
                if ((this._entityData.Price != value))
                {
                    this.SendPropertyChanging();
                    this._entityData.Price = value;
                    this.SendPropertyChanged("Price");
                    if ((this._entityState == EntityState.Unchanged))
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// <para>
        /// one-to-one relationship.
        /// </para>
        /// </summary>
        public PriceType PriceType
        {
            get { return this._entityData.PriceType; }
            set
            {
                if ((this._entityData.PriceType != value))
                {
                    this.SendPropertyChanging();
                    this._entityData.PriceType = value;
                    this.SendPropertyChanged("PriceType");
                    // Pulls the keys from the related object. The CompanyId setter clears
                    // _entityData.PriceType when the id differs, so it is stored again after
                    // the keys. Setting null leaves both ids alone.
                    if ((value != null))
                    {
                        // Example: with CompanyId 1 and PriceTypeId 2, assigning a PriceType
                        // holding 3 and 4 first sets CompanyId to 3, which clears the link and
                        // marks the entity Changed. It then sets PriceTypeId to 4, and the next
                        // line restores the link. Each id raises its own event pair after the
                        // PriceType pair.
                        this.CompanyId = value.CompanyId;
                        this.PriceTypeId = value.PriceTypeId;
                        this._entityData.PriceType = value;
                    }
                }
            }
        }
        /// <summary>
        /// <para>
        /// one-to-one relationship.
        /// </para>
        /// </summary>
        public ST_Item ST_Item
        {
            get { return this._entityData.ST_Item; }
            set
            {
                if ((this._entityData.ST_Item != value))
                {
                    this.SendPropertyChanging();
                    this._entityData.ST_Item = value;
                    this.SendPropertyChanged("ST_Item");
                    // ItemId is set first, and its setter clears ST_Item when the id differs, so
                    // ST_Item is stored again after the keys. If the item's CompanyId differs,
                    // the CompanyId setter also clears the linked PriceType.
                    if ((value != null))
                    {
                        // Example: assign item 9 of company 2 to a row with ItemId 7, CompanyId 1
                        // and a PriceType. ItemId becomes 9 and CompanyId becomes 2. PriceType
                        // ends up null and ST_Item holds the new item.
                        this.ItemId = value.ItemId;
                        this.CompanyId = value.CompanyId;
                        this._entityData.ST_Item = value;
                    }
                }
            }
        }
        /// <summary>
        /// <para>
        /// one-to-one relationship.
        /// </para>
        /// </summary>
        public ST_ItemUnit ST_ItemUnit
        {
            get { return this._entityData.ST_ItemUnit; }
            set
            {
                if ((this._entityData.ST_ItemUnit != value))
                {
                    this.SendPropertyChanging();
                    this._entityData.ST_ItemUnit = value;
                    this.SendPropertyChanged("ST_ItemUnit");
                    // Assigning null leaves UnitId alone. Otherwise the UnitId setter clears the
                    // link when the id differs, so the unit is stored again afterwards. ItemId and
                    // CompanyId are not touched.
                    if ((value != null))
                    {
                        this.UnitId = value.ItemUnitId;
                        this._entityData.ST_ItemUnit = value;
                    }
                }
            }
        }
        public ST_ItemPriceEntityData OriginalData
        {
            // Returns the snapshot itself, so writes to its fields shift the baseline.
            get { return this._originalData; }
        }
        #endregion
        #region Methods
        
        public override void AcceptChanges()
        {
            // After this copy, both snapshots share the related references.
            this._originalData = this._entityData.Copy();
            this._entityState = EntityState.Unchanged;
        }
        public override void CancelChanges()
        {
            // Also restores the related objects that were linked at the last AcceptChanges, or
            // nulls if the entity was never accepted.
            this._entityData = this._originalData.Copy();
            this._entityState = EntityState.Unchanged;
        }
        
        public override bool HasDataChanged()
        {
            // Compares the seven scalars. The nullable ones use lifted inequality, so null against
            // 0 counts as changed.
            bool result = false;
            result = (result || (this._entityData.CompanyId != this._originalData.CompanyId));
            result = (result || (this._entityData.ItemId != this._originalData.ItemId));
            result = (result || (this._entityData.PriceTypeId != this._originalData.PriceTypeId));
            result = (result || (this._entityData.UnitId != this._originalData.UnitId));
            result = (result || (this._entityData.Bonus != this._originalData.Bonus));
            result = (result || (this._entityData.DiscountAllow != this._originalData.DiscountAllow));
            result = (result || (this._entityData.Price != this._originalData.Price));
            return result;
        }
        
        public override System.Collections.ObjectModel.Collection<string> ChangedProperties()
        {
            // Adds names in declaration order; a changed Price and Bonus yield Bonus, then Price.
            System.Collections.ObjectModel.Collection<string> result = new System.Collections.ObjectModel.Collection<string>();
            if ((this._entityData.CompanyId != this._originalData.CompanyId))
            {
                result.Add("CompanyId");
            }
            if ((this._entityData.ItemId != this._originalData.ItemId))
            {
                result.Add("ItemId");
            }
            if ((this._entityData.PriceTypeId != this._originalData.PriceTypeId))
            {
                result.Add("PriceTypeId");
            }
            if ((this._entityData.UnitId != this._originalData.UnitId))
            {
                result.Add("UnitId");
            }
            if ((this._entityData.Bonus != this._originalData.Bonus))
            {
                result.Add("Bonus");
            }
            if ((this._entityData.DiscountAllow != this._originalData.DiscountAllow))
            {
                result.Add("DiscountAllow");
            }
            if ((this._entityData.Price != this._originalData.Price))
            {
                result.Add("Price");
            }
            return result;
        }
        #endregion
        #region object model functions

        /// <summary>
        /// This overloads Object.Equals rather than overriding it, and obj must be non-null.
        /// Related objects are not compared.
        /// </summary>
        public bool Equals(ST_ItemPrice obj)
        {
            if (obj.CompanyId != this.CompanyId)
                return false;
            if (obj.ItemId != this.ItemId)
                return false;
            if (obj.PriceTypeId != this.PriceTypeId)
                return false;
            if (obj.UnitId != this.UnitId)
                return false;
            if (obj.Bonus != this.Bonus)
                return false;
            if (obj.DiscountAllow != this.DiscountAllow)
                return false;
            if (obj.Price != this.Price)
                return false;
            return true;
        }

        /// <summary>
        /// Compares obj's current values with this entity's original snapshot.
        /// </summary>
        public bool EqualOriginal(ST_ItemPrice obj)
        {
            if (obj.CompanyId != _originalData.CompanyId)
                return false;
            if (obj.ItemId != _originalData.ItemId)
                return false;
            if (obj.PriceTypeId != _originalData.PriceTypeId)
                return false;
            if (obj.UnitId != _originalData.UnitId)
                return false;
            if (obj.Bonus != _originalData.Bonus)
                return false;
            if (obj.DiscountAllow != _originalData.DiscountAllow)
                return false;
            if (obj.Price != _originalData.Price)
                return false;
            return true;
        }
        #endregion
        #region Copy
        public ST_ItemPrice Copy()
        {
            // The two snapshots are duplicated shallowly, so the copy shares PriceType, ST_Item
            // and ST_ItemUnit. The data objects made by the parameterless constructor are replaced
            // at once, and _entityState, _suspendEntityEvents and _tag are carried over.
            ST_ItemPrice copy = new ST_ItemPrice();
            copy._entityData = this._entityData.Copy();
            copy._originalData = this._originalData.Copy();
            copy._entityState = this._entityState;
            copy._suspendEntityEvents = this._suspendEntityEvents;
            copy._tag = this._tag;
            return copy;
        }
        /// <summary>
        /// Object cloning.
        /// </summary>
        public object Clone()
        {
            return Copy();
        }
        #endregion
        
        #region ToString
        /// <summary>
        /// Convert values to string format separated with new line character.
        /// </summary>
        public override string ToString()
        {
            // Shows live values only.
            return _entityData.ToString();
        }
        #endregion
    } //End of Entity Class
} //End of namespace
