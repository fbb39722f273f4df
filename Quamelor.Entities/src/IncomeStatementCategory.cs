/*
 * Holds one income statement category as two snapshots of its field data: a working copy that the
 * properties read and write, and an original copy used as a baseline. Each property setter changes
 * the working copy only when the value differs, raises changing and changed notifications, and
 * moves the entity state from Unchanged to Modified. AcceptChanges copies the working data into
 * the original, and CancelChanges copies it back the other way. Change detection and comparison
 * look only at the four scalar fields. Copies share the Company reference and the IncomeStatement
 * list, and nothing in this class snapshots that list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
    public class IncomeStatementCategory : EntityBase, ICloneable
    {
        /// <summary>
        /// Current values that every property getter and setter uses.
        /// </summary>
        private IncomeStatementCategoryEntityData _entityData;
        /// <summary>
        /// Baseline for HasDataChanged, ChangedProperties and EqualOriginal, and what CancelChanges
        /// restores. Both constructors leave it at default values (0, null, false), so any
        /// non-default field counts as changed until AcceptChanges runs.
        /// </summary>
        private IncomeStatementCategoryEntityData _originalData;

        #region Constructors

        public IncomeStatementCategory()
        {
            _entityData = new IncomeStatementCategoryEntityData();
            _originalData = new IncomeStatementCategoryEntityData();

        }

        /// <summary>
        /// Writes fields directly and skips the setters, so no notifications fire and the entity
        /// state is not touched. For example, new IncomeStatementCategory(5, "Sales", 2, true)
        /// reports HasDataChanged as true, because 5 differs from the original 0.
        /// </summary>
        public IncomeStatementCategory(int iSCategoryId, string categoryName, int companyId, bool isIncome)
        {
            _entityData = new IncomeStatementCategoryEntityData();
            _originalData = new IncomeStatementCategoryEntityData();

            _entityData.ISCategoryId = iSCategoryId;
            _entityData.CategoryName = categoryName;
            _entityData.CompanyId = companyId;
            _entityData.IsIncome = isIncome;

        }

        /// <summary>
        /// Sets the same four fields on a new instance through the entity data. Like the
        /// constructor, it raises no events and leaves the original snapshot at defaults.
        /// </summary>
        public static IncomeStatementCategory CreateIncomeStatementCategory(int iSCategoryId, string categoryName, int companyId, bool isIncome)
        {
            IncomeStatementCategory item = new IncomeStatementCategory();
            item._entityData.ISCategoryId = iSCategoryId;
            item._entityData.CategoryName = categoryName;
            item._entityData.CompanyId = companyId;
            item._entityData.IsIncome = isIncome;

            return item;
        }

        #endregion

        #region Public Properties

        public int ISCategoryId
        {
            get { return _entityData.ISCategoryId; }
            set
            {
                // Assigning the current value does nothing, so no events fire and the state stays
                // as it is.
                if (_entityData.ISCategoryId != value)
                {
                    SendPropertyChanging();
                    _entityData.ISCategoryId = value;
                    // Pushes the new id down to each IncomeStatement in the list. If no list
                    // exists yet, the getter creates an empty one and the loop does nothing.
                    foreach (IncomeStatement incomeStatement in _entityData.IncomeStatementList)
                    {
                        incomeStatement.ISCategoryId = _entityData.ISCategoryId;
                    }

                    SendPropertyChanged("ISCategoryId");
                    // Only Unchanged is moved to Modified, and any other state is left as it is.
                    // The other setters follow the same pattern.
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                    
                }
            }
        }

        /// <summary>
        /// Accepts any length from 0 to Int32.MaxValue inclusive, so it sets no limit tighter than
        /// a string already has.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
        public string CategoryName
        {
            get { return _entityData.CategoryName; }
            set
            {
                if (_entityData.CategoryName != value)
                {
                    SendPropertyChanging();
                    _entityData.CategoryName = value;
                    SendPropertyChanged("CategoryName");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                    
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
                    // Drops the cached Company so it cannot point to a company whose id no longer
                    // matches.
                    if (_entityData.Company != null)
                    {
                        _entityData.Company = null;
                    }

                    SendPropertyChanged("CompanyId");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                    
                }
            }
        }

        public bool IsIncome
        {
            get { return _entityData.IsIncome; }
            set
            {
                if (_entityData.IsIncome != value)
                {
                    SendPropertyChanging();
                    _entityData.IsIncome = value;
                    SendPropertyChanged("IsIncome");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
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
                    // Assigning null leaves CompanyId and the entity state unchanged. For a
                    // non-null company, the CompanyId setter clears _entityData.Company whenever
                    // the id differs, so the next line must assign the company again after that
                    // call.
                    if (value != null)
                    {
                        CompanyId = value.CompanyId;
                        _entityData.Company = value;
                    }
                }
            }
        }

        /// <summary>
        /// The getter creates an empty list on first access. The setter replaces the list without
        /// notifications or a state change.
        /// </summary>
        public List<IncomeStatement> IncomeStatementList
        {
            get { return _entityData.IncomeStatementList; }
            set
            {
                _entityData.IncomeStatementList = value;
            }
        }

        #endregion

        #region Public Entity Properties

        /// <summary>
        /// Returns the snapshot object itself rather than a copy.
        /// </summary>
        public IncomeStatementCategoryEntityData OriginalData
        {
            get { return _originalData; }
        }

        /// <summary>
        /// Entity data and original data are copied through the nested Copy. The base-class state,
        /// event suspension flag and tag are assigned across, so the copy keeps the same Modified
        /// or Unchanged status.
        /// </summary>
        public IncomeStatementCategory Copy()
        {
            IncomeStatementCategory copy = new IncomeStatementCategory();
            copy._entityData = _entityData.Copy();
            copy._originalData = _originalData.Copy();
            copy._entityState = this._entityState;
            copy._suspendEntityEvents = this._suspendEntityEvents;
            copy._tag = this._tag;
            return copy;
        }

        /// <summary>
        /// Plain field holder used for both the working and the original snapshot.
        /// </summary>
        public class IncomeStatementCategoryEntityData : ICloneable
        {
            public int ISCategoryId;
            public string CategoryName;
            public int CompanyId;
            public bool IsIncome;

            private Company _company = null;
            private List<IncomeStatement> _incomeStatementList = null;

            public Company Company
            {
                get { return _company; }
                set { _company = value; }
            }

            public List<IncomeStatement> IncomeStatementList
            {
                get
                {
                    // Created on first read, so this getter never returns null, even after null
                    // has been assigned.
                    if (_incomeStatementList == null)
                    {
                        _incomeStatementList = new List<IncomeStatement>();
                    }

                    return _incomeStatementList;
                }
                set { _incomeStatementList = value; }
            }

            public IncomeStatementCategoryEntityData() { }

            public IncomeStatementCategoryEntityData Copy()
            {
                IncomeStatementCategoryEntityData copy = new IncomeStatementCategoryEntityData();

                copy.ISCategoryId = this.ISCategoryId;
                copy.CategoryName = this.CategoryName;
                copy.CompanyId = this.CompanyId;
                copy.IsIncome = this.IsIncome;

                // These two are reference assignments, so the copy and its source share one
                // Company and one list. Reading IncomeStatementList here also creates the source's
                // list if it was missing.
                copy.Company = this.Company;
                copy.IncomeStatementList = this.IncomeStatementList;

                return copy;
            }
            public object Clone()
            {
                return Copy();
            }
            /// <summary>
            /// Writes one tag-style line per field and leaves out CategoryName when it is null. For
            /// example, id 5, null name, company 2 and IsIncome true give three lines, the last
            /// being &lt;IsIncome&gt;True&lt;/IsIncome&gt;.
            /// </summary>
            public override string ToString()
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendFormat("<ISCategoryId>{0}</ISCategoryId>{1}", this.ISCategoryId.ToString(), Environment.NewLine);
                if (this.CategoryName != null)
                {
                    sb.AppendFormat("<CategoryName>{0}</CategoryName>{1}", this.CategoryName.ToString(), Environment.NewLine);
                }
                sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
                sb.AppendFormat("<IsIncome>{0}</IsIncome>{1}", this.IsIncome.ToString(), Environment.NewLine);

                return sb.ToString();
            }
        }

        #endregion

        #region Public Methods

        //Allows easy swapping of this class through a common interface (Copy)
        public object Clone()
        {
            // Returns the same result as Copy, typed as object.
            return Copy();
        }

        /// <summary>
        /// Stores a copy rather than the working object, so later setter writes do not change the
        /// baseline.
        /// </summary>
        public override void AcceptChanges()
        {
            _originalData = _entityData.Copy();
            _entityState = EntityState.Unchanged;
        }

        public override void CancelChanges()
        {
            // Restores a copy, so the original stays intact for a later cancel. No property change
            // notifications are raised here.
            _entityData = _originalData.Copy();
            _entityState = EntityState.Unchanged;

        }

        public override bool HasDataChanged()
        {
            // Only the four scalar fields count here; changes to Company or the list do not.
            // Strings are compared by value through the string operator.
            Boolean returnValue = false;
            returnValue = returnValue || _entityData.ISCategoryId != _originalData.ISCategoryId;
            returnValue = returnValue || _entityData.CategoryName != _originalData.CategoryName;
            returnValue = returnValue || _entityData.CompanyId != _originalData.CompanyId;
            returnValue = returnValue || _entityData.IsIncome != _originalData.IsIncome;

            return returnValue;
        }

        public override Collection<string> ChangedProperties()
        {
            // Names are added in the order ISCategoryId, CategoryName, CompanyId, IsIncome. The
            // collection is empty when nothing differs.
            Collection<string> changedProps = new Collection<string>();
            if (_entityData.ISCategoryId != _originalData.ISCategoryId) { changedProps.Add("ISCategoryId"); }
            if (_entityData.CategoryName != _originalData.CategoryName) { changedProps.Add("CategoryName"); }
            if (_entityData.CompanyId != _originalData.CompanyId) { changedProps.Add("CompanyId"); }
            if (_entityData.IsIncome != _originalData.IsIncome) { changedProps.Add("IsIncome"); }

            return changedProps;
        }

        /// <summary>
        /// Compares the current values of both entities, field by field. Passing null throws a
        /// NullReferenceException on the first comparison.
        /// </summary>
        public bool Equals(IncomeStatementCategory obj)
        {
            if (obj.ISCategoryId != this.ISCategoryId) { return false; }
            if (obj.CategoryName != this.CategoryName) { return false; }
            if (obj.CompanyId != this.CompanyId) { return false; }
            if (obj.IsIncome != this.IsIncome) { return false; }

            return true;
        }

        /// <summary>
        /// Compares the other entity's current values against this entity's original snapshot, not
        /// its working data.
        /// </summary>
        public bool EqualOriginal(IncomeStatementCategory obj)
        {
            if (obj.ISCategoryId != this._originalData.ISCategoryId) { return false; }
            if (obj.CategoryName != this._originalData.CategoryName) { return false; }
            if (obj.CompanyId != this._originalData.CompanyId) { return false; }
            if (obj.IsIncome != this._originalData.IsIncome) { return false; }

            return true;
        }

        public override string ToString()
        {
            // Returns the working data's tag-style text, so original values never appear.
            return _entityData.ToString();
        }

        #endregion
    }
}
