/*
 * Holds one balance-sheet category record as an entity with two snapshots of its data: the current
 * values edited through the properties, and a baseline copy. Property setters write the current
 * snapshot, raise the inherited changing and changed notifications, and move the inherited state
 * from Original to Changed. AcceptChanges makes the current values the new baseline, and
 * CancelChanges restores the baseline. HasDataChanged and ChangedProperties compare the two
 * snapshots on the four scalar columns only. The related Company and BalanceSheet list ride along
 * in each snapshot but are shared, not duplicated, when a snapshot is copied.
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
    public class BalanceSheetCategory : EntityBase, ICloneable
    {
        /// <summary>
        /// Current values: every property reads and writes here, and AcceptChanges and
        /// CancelChanges copy between this and _originalData.
        /// </summary>
        private BalanceSheetCategoryEntityData _entityData;
        /// <summary>
        /// Baseline for HasDataChanged, ChangedProperties and EqualOriginal. It starts at default
        /// values (0, null, false), not at constructor arguments, so a freshly built entity reports
        /// changes until AcceptChanges is called.
        /// </summary>
        private BalanceSheetCategoryEntityData _originalData;

        #region "Construction"

        public BalanceSheetCategory()
        {

            _entityData = new BalanceSheetCategoryEntityData();
            _originalData = new BalanceSheetCategoryEntityData();


        }

        /// <summary>
        /// Fills only the current snapshot by writing fields directly, so no notifications fire and
        /// the state is not touched. Example: new BalanceSheetCategory(5, "Cash", 1, true) leaves
        /// the baseline at 0, null, 0, false, so ChangedProperties returns all four names.
        /// </summary>
        public BalanceSheetCategory(int bSCategoryId, string categoryName, int companyId, bool isAsset)
        {

            _entityData = new BalanceSheetCategoryEntityData();
            _originalData = new BalanceSheetCategoryEntityData();
            _entityData.BSCategoryId = bSCategoryId;
            _entityData.CategoryName = categoryName;
            _entityData.CompanyId = companyId;
            _entityData.IsAsset = isAsset;
        }

        /// <summary>
        /// Gives the same result as the four-argument constructor but is built through the
        /// parameterless one; fields go straight into the snapshot, so no setter logic runs.
        /// </summary>
        public static BalanceSheetCategory CreateBalanceSheetCategory(int bSCategoryId, string categoryName, int companyId, bool isAsset)
        {

            BalanceSheetCategory balanceSheetCategory = new BalanceSheetCategory();
            balanceSheetCategory._entityData.BSCategoryId = bSCategoryId;
            balanceSheetCategory._entityData.CategoryName = categoryName;
            balanceSheetCategory._entityData.CompanyId = companyId;
            balanceSheetCategory._entityData.IsAsset = isAsset;


            return balanceSheetCategory;
        }
        #endregion


        #region "Properties"

        public Int32 BSCategoryId
        {
            get { return _entityData.BSCategoryId; }
            set
            {
                // Assigning the value already held does nothing: no events and no state change.
                if (_entityData.BSCategoryId != value)
                {

                    SendPropertyChanging();
                    _entityData.BSCategoryId = value;



                    // Pushes the new id onto every BalanceSheet already in the list so each child
                    // keeps the same category id; reading the list creates an empty one if none
                    // was set.
                    foreach (BalanceSheet l_BalanceSheet in _entityData.BalanceSheetList)
                    {
                        l_BalanceSheet.BSCategoryId = _entityData.BSCategoryId;
                    }


                    SendPropertyChanged("BSCategoryId");

                    // Only Original moves to Changed; any other inherited state value is left as
                    // it is.
                    if (this._entityState == EntityState.Original)
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// The bounds run from 0 to Int32.MaxValue inclusive, so the length check accepts a string
        /// of any length.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
        public String CategoryName
        {
            get { return _entityData.CategoryName; }
            set
            {
                // String != compares by value, ordinal and case-sensitive, so a change in letter
                // case alone counts as a change.
                if (_entityData.CategoryName != value)
                {

                    SendPropertyChanging();
                    _entityData.CategoryName = value;


                    SendPropertyChanged("CategoryName");

                    if (this._entityState == EntityState.Original)
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }

        public Int32 CompanyId
        {
            get { return _entityData.CompanyId; }
            set
            {
                if (_entityData.CompanyId != value)
                {

                    SendPropertyChanging();
                    _entityData.CompanyId = value;
                    // A cached Company belongs to the old id, so it is discarded. Unlike
                    // BSCategoryId, the new value is not pushed to any related objects.
                    if (_entityData.Company != null)
                    {
                        _entityData.Company = null;
                    }




                    SendPropertyChanged("CompanyId");

                    if (this._entityState == EntityState.Original)
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }

        public Boolean IsAsset
        {
            get { return _entityData.IsAsset; }
            set
            {
                if (_entityData.IsAsset != value)
                {

                    SendPropertyChanging();
                    _entityData.IsAsset = value;


                    SendPropertyChanged("IsAsset");

                    if (this._entityState == EntityState.Original)
                    {
                        this._entityState = EntityState.Changed;
                    }
                }
            }
        }

        /// <summary>
        /// The setter swaps the list without notifications or a state change, and a null assignment
        /// becomes a new empty list on the next read. The list takes no part in change tracking.
        /// </summary>
        public List<BalanceSheet> BalanceSheetList
        {
            get { return _entityData.BalanceSheetList; }
            set { _entityData.BalanceSheetList = value; }
        }

        public Company Company
        {
            get { return _entityData.Company; }
            set
            {
                // If the new Company carries the CompanyId already held, the CompanyId setter
                // returns early, so the entity state stays unchanged even though Company was
                // replaced.
                if (_entityData.Company != value)
                {

                    SendPropertyChanging();
                    _entityData.Company = value;



                    // This fires before CompanyId is synced, so a handler reacting to it still
                    // sees the old CompanyId.
                    SendPropertyChanged("Company");
                    if (value != null)
                    {

                        // When the id differs, the CompanyId setter's cache clear drops the object
                        // just set, so it is stored again afterwards. A null Company leaves
                        // CompanyId as it was.
                        this.CompanyId = value.CompanyId;
                        _entityData.Company = value;

                    }
                }
            }
        }



        #endregion

        #region "Original"
        
        /// <summary>
        /// Returns the baseline instance itself, not a copy; writing to its public fields shifts
        /// what HasDataChanged compares against.
        /// </summary>
        public BalanceSheetCategoryEntityData OriginalData
        {
            get { return _originalData; }
        }

        #endregion
        
        #region Copy

   
        /// <summary>
        /// Each snapshot goes through EntityData.Copy, so scalar fields become independent, but the
        /// copy and this entity share the same BalanceSheet list and Company object. The inherited
        /// state, event-suspension flag and tag carry over unchanged.
        /// </summary>
        public BalanceSheetCategory Copy()
        {
            BalanceSheetCategory balanceSheetCategory = new BalanceSheetCategory();
            balanceSheetCategory._entityData = _entityData.Copy();
            balanceSheetCategory._originalData = _originalData.Copy();
            balanceSheetCategory._entityState = _entityState;
            balanceSheetCategory._suspendEntityEvents = _suspendEntityEvents;
            balanceSheetCategory._tag = _tag;
            return balanceSheetCategory;
        }
        
        public Object Clone()
        {
            return Copy();
        }
        #endregion
        
        #region "Methods"

        public override void AcceptChanges()
        {

            // After this, both snapshots share the list and Company references, and HasDataChanged
            // returns false until a tracked property is set again.
            _originalData = _entityData.Copy();
            _entityState = EntityState.Original;
        }

        public override void CancelChanges()
        {

            // Reverts by replacing the field directly, so no property notifications fire for the
            // restored values; the list and Company revert to the references held by the baseline.
            _entityData = _originalData.Copy();
            _entityState = EntityState.Original;

        }

        public override Boolean HasDataChanged()
        {


            Boolean l_changed = false;

            // || short-circuits, so once one field differs the remaining comparisons are skipped;
            // the result is the same either way.
            l_changed = l_changed || (this._entityData.BSCategoryId != this._originalData.BSCategoryId);
            l_changed = l_changed || (this._entityData.CategoryName != this._originalData.CategoryName);
            l_changed = l_changed || (this._entityData.CompanyId != this._originalData.CompanyId);
            l_changed = l_changed || (this._entityData.IsAsset != this._originalData.IsAsset);


            return l_changed;
        }

        /// <summary>
        /// Checks all four scalar fields independently and adds names in declaration order; an
        /// unchanged entity yields an empty collection.
        /// </summary>
        public override Collection<String> ChangedProperties()
        {

            Collection<String> _changedProperties = new Collection<String>();
            if (this._entityData.BSCategoryId != this._originalData.BSCategoryId)
            {
                _changedProperties.Add("BSCategoryId");
            }
            if (this._entityData.CategoryName != this._originalData.CategoryName)
            {
                _changedProperties.Add("CategoryName");
            }
            if (this._entityData.CompanyId != this._originalData.CompanyId)
            {
                _changedProperties.Add("CompanyId");
            }
            if (this._entityData.IsAsset != this._originalData.IsAsset)
            {
                _changedProperties.Add("IsAsset");
            }


            return _changedProperties;
        }

        /// <summary>
        /// An overload typed on this class, so calls made through an object reference do not reach
        /// it. It compares only the four scalar values, not Company or the list; a null argument
        /// throws NullReferenceException at the first comparison.
        /// </summary>
        public Boolean Equals(BalanceSheetCategory obj)
        {

            if (obj.BSCategoryId != this.BSCategoryId) return false;
            if (obj.CategoryName != this.CategoryName) return false;
            if (obj.CompanyId != this.CompanyId) return false;
            if (obj.IsAsset != this.IsAsset) return false;

            return true;
        }

        /// <summary>
        /// Compares the argument's current values with this entity's baseline, answering whether
        /// the other instance matches what was last accepted here.
        /// </summary>
        public Boolean EqualOriginal(BalanceSheetCategory obj)
        {

            if (obj.BSCategoryId != _originalData.BSCategoryId) return false;
            if (obj.CategoryName != _originalData.CategoryName) return false;
            if (obj.CompanyId != _originalData.CompanyId) return false;
            if (obj.IsAsset != _originalData.IsAsset) return false;

            return true;
        }


        #endregion
        
        public override String ToString()
        {
            return this._entityData.ToString();
        }
        
        #region "Data Structure"
        
        /// <summary>
        /// Holds one snapshot: the public scalar fields are the tracked columns, and the
        /// reference-typed members behind properties are carried but not compared.
        /// </summary>
        public class BalanceSheetCategoryEntityData : ICloneable
        {
            public Int32 BSCategoryId;
            public String CategoryName;
            public Int32 CompanyId;
            public Boolean IsAsset;
            
            private List<BalanceSheet> _balanceSheetList;
            private Company _company;
            
            public List<BalanceSheet> BalanceSheetList
            {
                get
                {
                    // Lazy creation means this getter never returns null; Copy reads it too, so
                    // copying also creates a list on the source before sharing it.
                    if (_balanceSheetList == null) _balanceSheetList = new List<BalanceSheet>();
                    return _balanceSheetList;
                }
                set
                {
                    _balanceSheetList = value;
                }
            }
            
            public Company Company
            {
                get { return _company; }
                set { _company = value; }
            }
            
            /// <summary>
            /// Copies references, not contents, for the related data: the new snapshot gets the
            /// same list instance and Company object, so a BalanceSheet added through either
            /// snapshot shows in both.
            /// </summary>
            public BalanceSheetCategoryEntityData Copy()
            {
            
                BalanceSheetCategoryEntityData balanceSheetCategoryEntityData = new BalanceSheetCategoryEntityData();
                balanceSheetCategoryEntityData.BSCategoryId = this.BSCategoryId;
                balanceSheetCategoryEntityData.CategoryName = this.CategoryName;
                balanceSheetCategoryEntityData.CompanyId = this.CompanyId;
                balanceSheetCategoryEntityData.IsAsset = this.IsAsset;
                
                balanceSheetCategoryEntityData.BalanceSheetList = this.BalanceSheetList;
                balanceSheetCategoryEntityData.Company = this.Company;
                
                return balanceSheetCategoryEntityData;
            }
            
            public Object Clone()
            {
                return Copy();
            }
            
            
            public override String ToString()
            {
            
                StringBuilder sb = new StringBuilder();

                // Example: BSCategoryId 5, CategoryName null, CompanyId 1, IsAsset true gives
                // three lines, <BSCategoryId>5</BSCategoryId>, <CompanyId>1</CompanyId> and
                // <IsAsset>True</IsAsset>, each ending in Environment.NewLine; the name line is
                // skipped because it is null.
                sb.AppendFormat("<BSCategoryId>{0}</BSCategoryId>{1}", BSCategoryId.ToString(), Environment.NewLine);
                if (CategoryName != null) sb.AppendFormat("<CategoryName>{0}</CategoryName>{1}", CategoryName.ToString(), Environment.NewLine);
                sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), Environment.NewLine);
                sb.AppendFormat("<IsAsset>{0}</IsAsset>{1}", IsAsset.ToString(), Environment.NewLine);
                
                return sb.ToString();
            }

        
        }

        #endregion
        
    }

}
