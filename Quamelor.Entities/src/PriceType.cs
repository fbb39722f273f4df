/*
 * Tracks edits to one PriceType record by keeping a current and a baseline PriceTypeEntityData and
 * comparing their four scalar fields. Setters change the current snapshot only when the value
 * differs, bracket the write with SendPropertyChanging and SendPropertyChanged, and mark an
 * Unchanged entity as Changed. A new CompanyId is also copied onto every loaded ST_ItemPrice.
 * AcceptChanges copies current over baseline and CancelChanges copies baseline over current, and
 * both leave the entity Unchanged. The ST_ItemPriceList travels with the data but every comparison
 * ignores it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
    /// <summary>
    /// Represents a row of the 'PriceType' table.
    /// </summary>
    public class PriceType : EntityBase, ICloneable
    {
        #region Constructors and factory methods

        /// <summary>
        /// Both snapshots start at CompanyId 0, PriceTypeId 0 and null names, so nothing reads as
        /// changed yet.
        /// </summary>
        public PriceType()
        {
            this._entityData = new PriceTypeEntityData();
            this._originalData = new PriceTypeEntityData();
        }

        /// <summary>
        /// Writes directly to the current fields, skipping the setters and the child cascade. With
        /// the baseline still at zeros and nulls, new PriceType(1, 2, "a", "b") lists all four
        /// properties in ChangedProperties until AcceptChanges.
        /// </summary>
        public PriceType(int companyId, int priceTypeId, string priceTypeNameAr, string priceTypeNameEn) {
            this._entityData = new PriceTypeEntityData();
            this._originalData = new PriceTypeEntityData();

            this._entityData.CompanyId = companyId;
            this._entityData.PriceTypeId = priceTypeId;
            this._entityData.PriceTypeNameAr = priceTypeNameAr;
            this._entityData.PriceTypeNameEn = priceTypeNameEn;
        }

        #endregion

        #region Factory methods
        /// <summary>
        /// Same outcome as the four-argument constructor: the baseline stays empty and no setter
        /// logic runs.
        /// </summary>
        public static PriceType CreatePriceType(int companyId, int priceTypeId, string priceTypeNameAr, string priceTypeNameEn) {
            PriceType newObj = new PriceType();

            newObj._entityData.CompanyId = companyId;
            newObj._entityData.PriceTypeId = priceTypeId;
            newObj._entityData.PriceTypeNameAr = priceTypeNameAr;
            newObj._entityData.PriceTypeNameEn = priceTypeNameEn;

            return newObj;
        }
        #endregion
        
        #region Public Properties
        public int CompanyId
        {
            get
            {
        		return this._entityData.CompanyId;
            }
            set
            {
                // An equal value exits early with no calls, no cascade and no state change.
                if (this._entityData.CompanyId != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.CompanyId = value;

                    // Only CompanyId cascades to children; the PriceTypeId setter below does not
                    // touch ST_ItemPriceList. The data getter creates an empty list if none was
                    // loaded, so the loop then does nothing.
                    foreach (ST_ItemPrice obj in this._entityData.ST_ItemPriceList)
                    {
                        obj.CompanyId = this._entityData.CompanyId;
                    }
                    
                    this.SendPropertyChanged("CompanyId");
                    
                    // States other than Unchanged are kept as they are.
                    if (this._entityState == EntityState.Unchanged)
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        public int PriceTypeId
        {
            get
            {
        		return this._entityData.PriceTypeId;
            }
            set
            {
                if (this._entityData.PriceTypeId != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.PriceTypeId = value;

                    this.SendPropertyChanged("PriceTypeId");
                    
                    if (this._entityState == EntityState.Unchanged)
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        /// <summary>
        /// The 0 to Int32.MaxValue inclusive bounds accept a string of any length.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
        public string PriceTypeNameAr
        {
            get
            {
        		return this._entityData.PriceTypeNameAr;
            }
            set
            {
                // String inequality is by value here; switching between null and an empty string
                // counts as a change.
                if (this._entityData.PriceTypeNameAr != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.PriceTypeNameAr = value;

                    this.SendPropertyChanged("PriceTypeNameAr");
                    
                    if (this._entityState == EntityState.Unchanged)
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 2147483647.")]
        public string PriceTypeNameEn
        {
            get
            {
        		return this._entityData.PriceTypeNameEn;
            }
            set
            {
                if (this._entityData.PriceTypeNameEn != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.PriceTypeNameEn = value;

                    this.SendPropertyChanged("PriceTypeNameEn");
                    
                    if (this._entityState == EntityState.Unchanged)
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }
        
        /// <summary>
        /// Replacing the list makes no change calls, leaves the state alone and is invisible to
        /// HasDataChanged.
        /// </summary>
        public List<ST_ItemPrice> ST_ItemPriceList
        {
            get
            {
                return this._entityData.ST_ItemPriceList;
            }
            
            set
            {
                this._entityData.ST_ItemPriceList = value;
            }
        }

        #endregion

        #region Data Structure

    /// <summary>
    /// Serializable field holder used for both snapshots; only the item price list has logic, a
    /// lazy getter.
    /// </summary>
    [Serializable]
    public class PriceTypeEntityData : ICloneable
    {
        public int CompanyId;
        public int PriceTypeId;
        public string PriceTypeNameAr;
        public string PriceTypeNameEn;
        private List<ST_ItemPrice> _sT_ItemPriceList;

        public List<ST_ItemPrice> ST_ItemPriceList
        {
            get
            {
                // Creates the list on first read, including after null was assigned, so callers
                // never get null.
                if (this._sT_ItemPriceList == null)
                {
                    this._sT_ItemPriceList = new List<ST_ItemPrice>();
                }
                
                return this._sT_ItemPriceList;
            }
            
            set
            {
                this._sT_ItemPriceList = value;
            }
        }

        /// <summary>
        /// The new data object points at the same ST_ItemPriceList as the source, so items added or
        /// removed show in both, while the scalar fields are independent.
        /// </summary>
        public PriceTypeEntityData Copy()
        {
            PriceTypeEntityData copy = new PriceTypeEntityData();
            
            copy.CompanyId = this.CompanyId;
            copy.PriceTypeId = this.PriceTypeId;
            copy.PriceTypeNameAr = this.PriceTypeNameAr;
            copy.PriceTypeNameEn = this.PriceTypeNameEn;
            copy.ST_ItemPriceList = this.ST_ItemPriceList;
            
            return copy;
        }

        #region Implementation of ICloneable

        /// <summary>
        /// ICloneable entry point; the result is the same as Copy.
        /// </summary>
        public object Clone()
        {
            return this.Copy(); // Calls the typesafe version
        }
        #endregion
        
        /// <summary>
        /// Each name line is added only when that name is non-null. For example, CompanyId 1,
        /// PriceTypeId 7 and both names null give just the two id lines.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), System.Environment.NewLine);
            builder.AppendFormat("<PriceTypeId>{0}</PriceTypeId>{1}", this.PriceTypeId.ToString(), System.Environment.NewLine);
            if (this.PriceTypeNameAr != null)
            {
                builder.AppendFormat("<PriceTypeNameAr>{0}</PriceTypeNameAr>{1}", this.PriceTypeNameAr.ToString(), System.Environment.NewLine);
            }
            if (this.PriceTypeNameEn != null)
            {
                builder.AppendFormat("<PriceTypeNameEn>{0}</PriceTypeNameEn>{1}", this.PriceTypeNameEn.ToString(), System.Environment.NewLine);
            }
            return builder.ToString();
        }
    }
        #endregion

        /// <summary>
        /// Current values behind every property.
        /// </summary>
        private PriceTypeEntityData _entityData;
        /// <summary>
        /// Baseline for change tracking; replaced by AcceptChanges.
        /// </summary>
        private PriceTypeEntityData _originalData;


        /// <summary>
        /// Hands out the live baseline, not a copy.
        /// </summary>
        public PriceTypeEntityData OriginalData
        {
            get
            {
                return this._originalData;
            }
        }
        
        
        /// <summary>
        /// Gives the copy new snapshot objects through the data Copy, so scalar edits stay
        /// separate, while the item price list and _tag are shared with the source.
        /// </summary>
        public PriceType Copy()
        {
            PriceType copy = new PriceType();
            copy._entityData = this._entityData.Copy();
            copy._originalData = this._originalData.Copy();
            copy._entityState = this._entityState;
            copy._suspendEntityEvents = this._suspendEntityEvents;
            copy._tag = this._tag;
            
            return copy;
        }
        
        #region Implementation of ICloneable
        
        public object Clone()
        {
            return this.Copy(); // Calls the typesafe version
        }
        #endregion
        
        #region Save Methods
        
        /// <summary>
        /// Stores a copy so the baseline does not move with later edits.
        /// </summary>
        public override void AcceptChanges()
        {
            this._originalData = this._entityData.Copy();
            this._entityState = EntityState.Unchanged;
        }
        
        /// <summary>
        /// Puts a copy of the baseline in place without change calls. Children whose CompanyId the
        /// setter already updated keep the new value. The current item price list becomes the
        /// baseline's list, which is the same list only if AcceptChanges has run.
        /// </summary>
        public override void CancelChanges()
        {
            this._entityData = this._originalData.Copy();
            this._entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Becomes true as soon as any of the four scalars differs from the baseline.
        /// </summary>
        public override bool HasDataChanged()
        {
            bool hasChanged = false;

            hasChanged = hasChanged || (this._entityData.CompanyId != this._originalData.CompanyId);
            hasChanged = hasChanged || (this._entityData.PriceTypeId != this._originalData.PriceTypeId);
            hasChanged = hasChanged || (this._entityData.PriceTypeNameAr != this._originalData.PriceTypeNameAr);
            hasChanged = hasChanged || (this._entityData.PriceTypeNameEn != this._originalData.PriceTypeNameEn);
            

            return hasChanged;
        }
        
        /// <summary>
        /// ChangedProperties() returns the names of the properties that have been modified since the
        /// entity has been created or the last time the AcceptChanges() method has been called.
        /// </summary>
        public override Collection<string> ChangedProperties() {
            // Names come out in the order CompanyId, PriceTypeId, PriceTypeNameAr,
            // PriceTypeNameEn.
            Collection<string> list = new Collection<string>();
            
            if (this._entityData.CompanyId != this._originalData.CompanyId) {
                list.Add("CompanyId");
            }
            if (this._entityData.PriceTypeId != this._originalData.PriceTypeId) {
                list.Add("PriceTypeId");
            }
            if (this._entityData.PriceTypeNameAr != this._originalData.PriceTypeNameAr) {
                list.Add("PriceTypeNameAr");
            }
            if (this._entityData.PriceTypeNameEn != this._originalData.PriceTypeNameEn) {
                list.Add("PriceTypeNameEn");
            }
            
            return list;
        }
        
        /// <summary>
        /// Compares the current fields of both entities by value. It does not override
        /// object.Equals, and a null argument fails with NullReferenceException.
        /// </summary>
        public bool Equals(PriceType obj)
        {
            if (obj.CompanyId != this.CompanyId)
            {
                return false;
            }
            if (obj.PriceTypeId != this.PriceTypeId)
            {
                return false;
            }
            if (obj.PriceTypeNameAr != this.PriceTypeNameAr)
            {
                return false;
            }
            if (obj.PriceTypeNameEn != this.PriceTypeNameEn)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks the argument's current values against this entity's baseline, so
        /// a.EqualOriginal(b) can be true even after a itself has been edited.
        /// </summary>
        public bool EqualOriginal(PriceType obj)
        {
            if (obj.CompanyId != this._originalData.CompanyId)
            {
                return false;
            }
            if (obj.PriceTypeId != this._originalData.PriceTypeId)
            {
                return false;
            }
            if (obj.PriceTypeNameAr != this._originalData.PriceTypeNameAr)
            {
                return false;
            }
            if (obj.PriceTypeNameEn != this._originalData.PriceTypeNameEn)
            {
                return false;
            }

            return true;
        }
        #endregion
        
        /// <summary>
        /// Returns the object data of the entity as a string.
        /// </summary>
        /// <returns>The object data of the entity as a string.</returns>
        public override string ToString()
        {
            // Shows current values only.
            return this._entityData.ToString();
        }
    }
}
