/*
 * Holds one item group record, keyed by company id and group id and carrying two name strings,
 * with change tracking over two snapshots: edits go to a current snapshot and are compared with a
 * baseline. Setters raise the inherited changing and changed notifications and move the inherited
 * state from Original to Changed. Changing CompanyId, directly or by assigning a Company, discards
 * the cached Company and rewrites CompanyId on every ST_Item in the group's list. AcceptChanges
 * and CancelChanges copy between the snapshots, while Copy shares the Company and item list rather
 * than duplicating them.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Dawliasoft.Sculpture.DAAB.Entities;




namespace Quamelor.Entities
{
    public class ST_ItemGroup : EntityBase, ICloneable
    {
        /// <summary>
        /// Current values read and written by every property.
        /// </summary>
        private ST_ItemGroupEntityData _entityData;
        /// <summary>
        /// Baseline for comparisons. It starts at defaults, not at constructor arguments, so a new
        /// group reports all four columns as changed until AcceptChanges runs.
        /// </summary>
        private ST_ItemGroupEntityData _originalData;

        #region "Construction"

        public ST_ItemGroup()
        {

            _entityData = new ST_ItemGroupEntityData();
            _originalData = new ST_ItemGroupEntityData();


        }

        /// <summary>
        /// Writes straight into the current snapshot, so no notifications fire and the item list is
        /// not touched. Example: new ST_ItemGroup(2, 7, "x", "y") gives HasDataChanged true,
        /// because the baseline still holds 0, 0, null, null.
        /// </summary>
        public ST_ItemGroup(int companyId, int itemGroupId, String itemGroupNameAr, String itemGroupNameEn)
        {

            _entityData = new ST_ItemGroupEntityData();
            _originalData = new ST_ItemGroupEntityData();
            _entityData.CompanyId = companyId;
            _entityData.ItemGroupId = itemGroupId;
            _entityData.ItemGroupNameAr = itemGroupNameAr;
            _entityData.ItemGroupNameEn = itemGroupNameEn;
        }

        /// <summary>
        /// Equivalent to the four-argument constructor, routed through the parameterless one.
        /// </summary>
        public static ST_ItemGroup CreateST_ItemGroup(int companyId, int itemGroupId, String itemGroupNameAr, String itemGroupNameEn)
        {

            ST_ItemGroup sT_ItemGroup = new ST_ItemGroup();
            sT_ItemGroup._entityData.CompanyId = companyId;
            sT_ItemGroup._entityData.ItemGroupId = itemGroupId;
            sT_ItemGroup._entityData.ItemGroupNameAr = itemGroupNameAr;
            sT_ItemGroup._entityData.ItemGroupNameEn = itemGroupNameEn;


            return sT_ItemGroup;
        }
        #endregion


        #region "Properties"

        public Int32 CompanyId
        {
            get { return _entityData.CompanyId; }
            set
            {
                // Setting the id already held is a no-op with no events.
                if (_entityData.CompanyId != value)
                {

                    SendPropertyChanging();
                    _entityData.CompanyId = value;
                    // The cached Company matches the old id only, so it is dropped.
                    if (_entityData.Company != null)
                    {
                        _entityData.Company = null;
                    }


                    // Keeps each ST_Item's CompanyId in step with the group; an ItemGroupId
                    // change, by contrast, is not pushed to the items.
                    foreach (ST_Item l_ST_Item in _entityData.ST_ItemList)
                    {
                        l_ST_Item.CompanyId = _entityData.CompanyId;
                    }



                    SendPropertyChanged("CompanyId");

                    // Only Original moves to Changed; other inherited states stay as they are.
                    if (this._entityState == EntityState.Original)
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }

        public Int32 ItemGroupId
        {
            get { return _entityData.ItemGroupId; }
            set
            {
                if (_entityData.ItemGroupId != value)
                {

                    SendPropertyChanging();
                    _entityData.ItemGroupId = value;


                    SendPropertyChanged("ItemGroupId");

                    if (this._entityState == EntityState.Original)
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// Any string length is within these inclusive bounds.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
        public String ItemGroupNameAr
        {
            get { return _entityData.ItemGroupNameAr; }
            set
            {
                // Ordinal, case-sensitive string comparison: a change in case alone counts as a
                // change.
                if (_entityData.ItemGroupNameAr != value)
                {

                    SendPropertyChanging();
                    _entityData.ItemGroupNameAr = value;


                    SendPropertyChanged("ItemGroupNameAr");

                    if (this._entityState == EntityState.Original)
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }

        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
        public String ItemGroupNameEn
        {
            get { return _entityData.ItemGroupNameEn; }
            set
            {
                if (_entityData.ItemGroupNameEn != value)
                {

                    SendPropertyChanging();
                    _entityData.ItemGroupNameEn = value;


                    SendPropertyChanged("ItemGroupNameEn");

                    if (this._entityState == EntityState.Original)
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }

        public Company Company
        {
            get { return _entityData.Company; }
            set
            {
                if (_entityData.Company != value)
                {

                    SendPropertyChanging();
                    _entityData.Company = value;



                    SendPropertyChanged("Company");
                    // Assigning null clears only the cached object; CompanyId and the items keep
                    // their values.
                    if (value != null)
                    {

                        // Syncing goes through the CompanyId setter, which discards the Company
                        // just stored when the ids differ and updates every ST_Item, so the object
                        // is stored again on the next line. Example: group CompanyId 1, assigned a
                        // Company with CompanyId 4: CompanyId becomes 4, each item gets 4, and
                        // Company ends up set.
                        this.CompanyId = value.CompanyId;

                        _entityData.Company = value;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the list without notifications or state change; a null assignment reads back as
        /// a new empty list. The list is not part of change tracking.
        /// </summary>
        public List<ST_Item> ST_ItemList
        {
            get { return _entityData.ST_ItemList; }
            set { _entityData.ST_ItemList = value; }
        }



        #endregion

        #region "Original"
        
        /// <summary>
        /// Returns the live baseline instance, so changes to its fields alter later comparisons.
        /// </summary>
        public ST_ItemGroupEntityData OriginalData
        {
            get { return _originalData; }
        }

        #endregion
        
        #region Copy

   
        /// <summary>
        /// Scalar fields are copied independently, but both entities share one Company object and
        /// one ST_Item list. The inherited state, event-suspension flag and tag are copied
        /// unchanged.
        /// </summary>
        public ST_ItemGroup Copy()
        {
            ST_ItemGroup sT_ItemGroup = new ST_ItemGroup();
            sT_ItemGroup._entityData = _entityData.Copy();
            sT_ItemGroup._originalData = _originalData.Copy();
            sT_ItemGroup._entityState = _entityState;
            sT_ItemGroup._suspendEntityEvents = _suspendEntityEvents;
            sT_ItemGroup._tag = _tag;
            return sT_ItemGroup;
        }
        
        public Object Clone()
        {
            return Copy();
        }
        #endregion
        
        #region "Methods"

        public override void AcceptChanges()
        {

            // Both snapshots now share the Company and list references, and HasDataChanged is
            // false until the next tracked edit.
            _originalData = _entityData.Copy();
            _entityState = EntityState.Original;
        }

        public override void CancelChanges()
        {

            // Restores values without raising property notifications for the reverted fields.
            _entityData = _originalData.Copy();
            _entityState = EntityState.Original;

        }

        public override Boolean HasDataChanged()
        {


            Boolean l_changed = false;

            // Short-circuit evaluation stops comparing after the first difference.
            l_changed = l_changed || (this._entityData.CompanyId != this._originalData.CompanyId);
            l_changed = l_changed || (this._entityData.ItemGroupId != this._originalData.ItemGroupId);
            l_changed = l_changed || (this._entityData.ItemGroupNameAr != this._originalData.ItemGroupNameAr);
            l_changed = l_changed || (this._entityData.ItemGroupNameEn != this._originalData.ItemGroupNameEn);


            return l_changed;
        }

        public override Collection<String> ChangedProperties()
        {

            // Each field is tested independently, so several names can be returned, in declaration
            // order; an unchanged group gives an empty collection.
            Collection<String> _changedProperties = new Collection<String>();
            if (this._entityData.CompanyId != this._originalData.CompanyId)
            {
                _changedProperties.Add("CompanyId");
            }
            if (this._entityData.ItemGroupId != this._originalData.ItemGroupId)
            {
                _changedProperties.Add("ItemGroupId");
            }
            if (this._entityData.ItemGroupNameAr != this._originalData.ItemGroupNameAr)
            {
                _changedProperties.Add("ItemGroupNameAr");
            }
            if (this._entityData.ItemGroupNameEn != this._originalData.ItemGroupNameEn)
            {
                _changedProperties.Add("ItemGroupNameEn");
            }


            return _changedProperties;
        }

        /// <summary>
        /// Compares the four scalar values only; a null argument throws NullReferenceException at
        /// the first comparison, and calls through an object reference do not reach this overload.
        /// </summary>
        public Boolean Equals(ST_ItemGroup obj)
        {

            if (obj.CompanyId != this.CompanyId) return false;
            if (obj.ItemGroupId != this.ItemGroupId) return false;
            if (obj.ItemGroupNameAr != this.ItemGroupNameAr) return false;
            if (obj.ItemGroupNameEn != this.ItemGroupNameEn) return false;

            return true;
        }

        /// <summary>
        /// Checks the argument's current values against this group's baseline rather than its
        /// current values.
        /// </summary>
        public Boolean EqualOriginal(ST_ItemGroup obj)
        {

            if (obj.CompanyId != _originalData.CompanyId) return false;
            if (obj.ItemGroupId != _originalData.ItemGroupId) return false;
            if (obj.ItemGroupNameAr != _originalData.ItemGroupNameAr) return false;
            if (obj.ItemGroupNameEn != _originalData.ItemGroupNameEn) return false;

            return true;
        }


        #endregion
        
        public override String ToString()
        {
            return this._entityData.ToString();
        }
        
        #region "Data Structure"
        
        /// <summary>
        /// One snapshot: the public scalar fields are tracked, and Company and the item list are
        /// carried along untracked.
        /// </summary>
        public class ST_ItemGroupEntityData : ICloneable
        {
            public Int32 CompanyId;
            public Int32 ItemGroupId;
            public String ItemGroupNameAr;
            public String ItemGroupNameEn;
            
            private Company _company;
            private List<ST_Item> _sT_ItemList;
            
            public Company Company
            {
                get { return _company; }
                set { _company = value; }
            }
            
            public List<ST_Item> ST_ItemList
            {
                get
                {
                    // Never returns null; Copy calls this getter, so copying creates a list on the
                    // source before sharing it.
                    if (_sT_ItemList == null) _sT_ItemList = new List<ST_Item>();
                    return _sT_ItemList;
                }
                set
                {
                    _sT_ItemList = value;
                }
            }
            
            /// <summary>
            /// The Company and ST_Item list are shared by reference between source and copy, so
            /// list edits through one snapshot appear in the other.
            /// </summary>
            public ST_ItemGroupEntityData Copy()
            {
            
                ST_ItemGroupEntityData sT_ItemGroupEntityData = new ST_ItemGroupEntityData();
                sT_ItemGroupEntityData.CompanyId = this.CompanyId;
                sT_ItemGroupEntityData.ItemGroupId = this.ItemGroupId;
                sT_ItemGroupEntityData.ItemGroupNameAr = this.ItemGroupNameAr;
                sT_ItemGroupEntityData.ItemGroupNameEn = this.ItemGroupNameEn;
                
                sT_ItemGroupEntityData.Company = this.Company;
                sT_ItemGroupEntityData.ST_ItemList = this.ST_ItemList;
                
                return sT_ItemGroupEntityData;
            }
            
            public Object Clone()
            {
                return Copy();
            }
            
            
            public override String ToString()
            {
            
                StringBuilder sb = new StringBuilder();

                // Example: CompanyId 2, ItemGroupId 7, ItemGroupNameAr null, ItemGroupNameEn
                // "Tools" gives <CompanyId>2</CompanyId>, <ItemGroupId>7</ItemGroupId> and
                // <ItemGroupNameEn>Tools</ItemGroupNameEn>, each ending in Environment.NewLine;
                // each name line appears only when that name is non-null.
                sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), Environment.NewLine);
                sb.AppendFormat("<ItemGroupId>{0}</ItemGroupId>{1}", ItemGroupId.ToString(), Environment.NewLine);
                if (ItemGroupNameAr != null) sb.AppendFormat("<ItemGroupNameAr>{0}</ItemGroupNameAr>{1}", ItemGroupNameAr.ToString(), Environment.NewLine);
                if (ItemGroupNameEn != null) sb.AppendFormat("<ItemGroupNameEn>{0}</ItemGroupNameEn>{1}", ItemGroupNameEn.ToString(), Environment.NewLine);
                
                return sb.ToString();
            }

        
        }

        #endregion
        
    }

}
