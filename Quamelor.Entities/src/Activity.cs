/*
 * Holds one activity record as an editable entity that tracks its own changes against a snapshot.
 * Every value lives in a nested data object: one instance holds the current values, and a second
 * holds the values as of the last AcceptChanges. HasDataChanged, ChangedProperties, EqualOriginal
 * and CancelChanges compare or swap those two instances. Scalar setters raise changing and changed
 * notifications, move the state from Original to Modified, and push key changes into the related
 * lists so dependent records follow a new ActivityId or CompanyId. Assigning the ParentActivity or
 * Company object sets the matching key through those same setters, and assigning a key that no
 * longer matches clears the cached object.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
    /// <summary>
    /// Inherits the state, event-suspension and tag fields and the SendPropertyChanging and
    /// SendPropertyChanged calls from EntityBase. ICloneable is served through Copy.
    /// </summary>
    public class Activity: EntityBase, ICloneable
    {
        /// <summary>
        /// Current values. Every property reads and writes here, and CancelChanges replaces this
        /// whole object with a copy of the snapshot.
        /// </summary>
        private ActivityEntityData _entityData;
        /// <summary>
        /// Snapshot used by HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges. It
        /// starts as a blank data object and is refreshed only by AcceptChanges.
        /// </summary>
        private ActivityEntityData _originalData;

        
        /// <summary>
        /// Both data objects start at defaults (zero ids, false flags, null names, null parent), so
        /// a fresh instance reports no changed data until a setter or direct field write changes
        /// something.
        /// </summary>
        public Activity()
        {
            // Each data object creates its own lists on demand, so until AcceptChanges the current
            // and snapshot lists are separate instances.
            _entityData = new ActivityEntityData();
            _originalData = new ActivityEntityData();
        }

         
        /// <summary>
        /// Writes straight into the current data and bypasses the setters, so no notifications
        /// fire, no key cascade runs and the state is not touched. The snapshot stays at defaults.
        /// For example, new Activity(5, 1, 2, ...) reports HasDataChanged true (ActivityId 5
        /// against 0) until AcceptChanges is called.
        /// </summary>
        public Activity(int activityId, int companyId, int activityLevel, string arabicName, string englishName, bool isMain, bool isUsed, int? parentActivityId)
        {
            _entityData = new ActivityEntityData();
            _originalData = new ActivityEntityData();
            
            _entityData.ActivityId = activityId;
            _entityData.CompanyId = companyId;
            _entityData.ActivityLevel = activityLevel;
            _entityData.ArabicName = arabicName;
            _entityData.EnglishName = englishName;
            _entityData.IsMain = isMain;
            _entityData.IsUsed = isUsed;
            _entityData.ParentActivityId = parentActivityId;
            
        }

         
        /// <summary>
        /// Gives the same result as the eight-argument constructor: it starts from an empty
        /// instance and fills its current data directly. The snapshot likewise stays at defaults,
        /// so the values count as changed until AcceptChanges.
        /// </summary>
        public static Activity CreateActivity(int activityId, int companyId, int activityLevel, string arabicName, string englishName, bool isMain, bool isUsed, int? parentActivityId)
        {
            Activity buObj = new Activity();
            
            buObj._entityData.ActivityId = activityId;
            buObj._entityData.CompanyId = companyId;
            buObj._entityData.ActivityLevel = activityLevel;
            buObj._entityData.ArabicName = arabicName;
            buObj._entityData.EnglishName = englishName;
            buObj._entityData.IsMain = isMain;
            buObj._entityData.IsUsed = isUsed;
            buObj._entityData.ParentActivityId = parentActivityId;
            
            return buObj;
        }

 
        /// <summary>
        /// Changing the id rewrites the foreign key in every activity-linked list held here, so
        /// dependent records keep pointing at this activity. Child activities receive it as
        /// ParentActivityId, and the other records receive it under their own key names.
        /// </summary>
        public int ActivityId
            {
                get { return _entityData.ActivityId; }
                set
                {
                    // Equal values return early, so re-assigning the same id raises no events,
                    // runs no cascade and leaves the state alone. The same early return guards
                    // every scalar setter in this class.
                    if (_entityData.ActivityId != value)
                    {
                        // Raised before the field changes, so handlers still read the old id.
                        SendPropertyChanging();
                        _entityData.ActivityId = value;
                        
            
                        // Each child's own ParentActivityId setter runs, so the child raises its
                        // own events and may become Modified. This object's id is already updated
                        // at this point, so a child whose ParentActivity is this object sees a
                        // matching id and keeps that reference. For example, moving from 4 to 9
                        // sets each child to 9, and 9 equals 9, so the link stays.
                        foreach (Activity item in _entityData.ActivityList)
                        {
                            item.ParentActivityId = _entityData.ActivityId;
                        }
            
                        // Balance and entry-detail records carry the id under the same name,
                        // ActivityId.
                        foreach (ActivityBalance item in _entityData.ActivityBalanceList)
                        {
                            item.ActivityId = _entityData.ActivityId;
                        }
            
                        foreach (EntryDetail item in _entityData.EntryDetailList)
                        {
                            item.ActivityId = _entityData.ActivityId;
                        }
            
                        // The fixed-asset, revaluation and transaction lists each store this id
                        // under a different property name. A list that needs to follow this id
                        // needs its own loop with the right key.
                        foreach (FA_FixedAsset item in _entityData.FA_FixedAssetList)
                        {
                            item.DepreciationActivityId = _entityData.ActivityId;
                        }
            
                        foreach (FA_FixedAssetDetail item in _entityData.FA_FixedAssetDetailList)
                        {
                            item.AssetActivityId = _entityData.ActivityId;
                        }
            
                        foreach (FA_ReEvaluarte item in _entityData.FA_ReEvaluarteList)
                        {
                            item.ReevaluateActivityId = _entityData.ActivityId;
                        }
            
                        foreach (FA_Transaction item in _entityData.FA_TransactionList)
                        {
                            item.TransactionActivityId = _entityData.ActivityId;
                        }
            
                        // Allowance and deduction records, both per-employee and per-payroll, keep
                        // separate key names for the allowance and deduction roles, and each
                        // receives the same new id.
                        foreach (HR_EmployeeAllowance item in _entityData.HR_EmployeeAllowanceList)
                        {
                            item.AllowanceActivityId = _entityData.ActivityId;
                        }
            
                        foreach (HR_EmployeeDeduction item in _entityData.HR_EmployeeDeductionList)
                        {
                            item.DeductionActivityId = _entityData.ActivityId;
                        }
            
                        foreach (HR_EmployeePayrollAllowances item in _entityData.HR_EmployeePayrollAllowancesList)
                        {
                            item.AllowanceActivityId = _entityData.ActivityId;
                        }
            
                        foreach (HR_EmployeePayrollDeductions item in _entityData.HR_EmployeePayrollDeductionsList)
                        {
                            item.DeductionActivityId = _entityData.ActivityId;
                        }
            // Raised only after every cascade has run, so listeners on this object see the
            // dependent records already updated.
            SendPropertyChanged("ActivityId");
                        // Only Original moves to Modified; any other state is kept as it is. Every
                        // scalar setter here follows this rule.
                        if (_entityState == EntityState.Original)
                        {
                            _entityState = EntityState.Modified;
                        }
                    }
                }
            }
 
        /// <summary>
        /// Pushes the new company id into every company-linked list: banks, boxes, employees,
        /// payments, receipts, supplier, customer and item account records, and company accounts.
        /// ParentActivity and Company also reach this setter when they are assigned, so those
        /// assignments trigger the same cascade.
        /// </summary>
        public int CompanyId
            {
                get { return _entityData.CompanyId; }
                set
                {
                    if (_entityData.CompanyId != value)
                    {
                        SendPropertyChanging();
                        _entityData.CompanyId = value;
                        
            
                        // Reading each list through its getter creates it if it is missing, so an
                        // empty or never-used list simply makes the loop do nothing.
                        foreach (Bank item in _entityData.BankList)
                        {
                            item.CompanyId = _entityData.CompanyId;
                        }
            
                        foreach (Box item in _entityData.BoxList)
                        {
                            item.CompanyId = _entityData.CompanyId;
                        }
            
                        foreach (HR_Employee item in _entityData.HR_EmployeeList)
                        {
                            item.CompanyId = _entityData.CompanyId;
                        }
            
                        foreach (Payment item in _entityData.PaymentList)
                        {
                            item.CompanyId = _entityData.CompanyId;
                        }
            
                        foreach (PU_SupplierAccounts item in _entityData.PU_SupplierAccountsList)
                        {
                            item.CompanyId = _entityData.CompanyId;
                        }
            
                        foreach (PU_SupplierNoticeDetail item in _entityData.PU_SupplierNoticeDetailList)
                        {
                            item.CompanyId = _entityData.CompanyId;
                        }
            
                        foreach (Receipt item in _entityData.ReceiptList)
                        {
                            item.CompanyId = _entityData.CompanyId;
                        }
            
                        foreach (SA_CustomerAccounts item in _entityData.SA_CustomerAccountsList)
                        {
                            item.CompanyId = _entityData.CompanyId;
                        }
            
                        foreach (SA_CustomerNoticeDetail item in _entityData.SA_CustomerNoticeDetailList)
                        {
                            item.CompanyId = _entityData.CompanyId;
                        }
            
                        foreach (ST_ItemAccounts item in _entityData.ST_ItemAccountsList)
                        {
                            item.CompanyId = _entityData.CompanyId;
                        }
            
                        foreach (CompanyAccounts item in _entityData.CompanyAccountsList)
                        {
                            item.CompanyId = _entityData.CompanyId;
                        }
                        
                        // Drops the cached Company object when it belongs to a different id. The
                        // Company setter sets this id from the object it is given.
                        if (_entityData.Company != null && _entityData.Company.CompanyId != value)
                        {
                            _entityData.Company = null;
                        }
                        // Raised after the lists are rewritten and any mismatched Company is
                        // dropped, so a listener that reads Company sees either a matching object
                        // or null.
                        SendPropertyChanged("CompanyId");
                        if (_entityState == EntityState.Original)
                        {
                            _entityState = EntityState.Modified;
                        }
                    }
                }
            }
 
        /// <summary>
        /// Plain number with no cascade. The setter only raises events and moves Original to
        /// Modified.
        /// </summary>
        public int ActivityLevel
            {
                get { return _entityData.ActivityLevel; }
                set
                {
                    if (_entityData.ActivityLevel != value)
                    {
                        SendPropertyChanging();
                        _entityData.ActivityLevel = value;
                        
                        
                        SendPropertyChanged("ActivityLevel");
                        if (_entityState == EntityState.Original)
                        {
                            _entityState = EntityState.Modified;
                        }
                    }
                }
            }

        /// <summary>
        /// The 0 to 200 inclusive length limit is metadata for the Enterprise Library validation
        /// block. It is checked only when that validation is run, and the setter itself accepts any
        /// length. For example, a 201-character name is stored and is later reported with this
        /// message.
        /// </summary>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 200, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 200.")]
        public string ArabicName
            {
                get { return _entityData.ArabicName; }
                set
                {
                    // String inequality compares contents, so assigning an equal string raises
                    // nothing. Null and empty count as different values.
                    if (_entityData.ArabicName != value)
                    {
                        SendPropertyChanging();
                        _entityData.ArabicName = value;
                        SendPropertyChanged("ArabicName");
                        if (_entityState == EntityState.Original)
                        {
                            _entityState = EntityState.Modified;
                        }
                    }
                }
            }

        /// <summary>
        /// Same 0 to 200 inclusive limit as ArabicName, and it too applies only when validation
        /// runs.
        /// </summary>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 200, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 200.")]
        public string EnglishName
            {
                get { return _entityData.EnglishName; }
                set
                {
                    if (_entityData.EnglishName != value)
                    {
                        SendPropertyChanging();
                        _entityData.EnglishName = value;
                        SendPropertyChanged("EnglishName");
                        if (_entityState == EntityState.Original)
                        {
                            _entityState = EntityState.Modified;
                        }
                    }
                }
            }
 
        /// <summary>
        /// Flag with no cascade, handled like ActivityLevel.
        /// </summary>
        public bool IsMain
            {
                get { return _entityData.IsMain; }
                set
                {
                    if (_entityData.IsMain != value)
                    {
                        SendPropertyChanging();
                        _entityData.IsMain = value;
                        
                        
                        SendPropertyChanged("IsMain");
                        if (_entityState == EntityState.Original)
                        {
                            _entityState = EntityState.Modified;
                        }
                    }
                }
            }
 
        public bool IsUsed
            {
                get { return _entityData.IsUsed; }
                set
                {
                    if (_entityData.IsUsed != value)
                    {
                        SendPropertyChanging();
                        _entityData.IsUsed = value;
                        
                        
                        SendPropertyChanged("IsUsed");
                        if (_entityState == EntityState.Original)
                        {
                            _entityState = EntityState.Modified;
                        }
                    }
                }
            }
 
        /// <summary>
        /// Null means no parent. The nullable comparison treats null and null as equal, so clearing
        /// an already empty parent raises nothing.
        /// </summary>
        public int? ParentActivityId
            {
                get { return _entityData.ParentActivityId; }
                set
                {
                    if (_entityData.ParentActivityId != value)
                    {
                        SendPropertyChanging();
                        // With a cached parent whose ActivityId is 4, assigning 4 keeps that
                        // parent, while assigning 7 or null drops it, because int 4 compared with
                        // a null int? is unequal.
                        _entityData.ParentActivityId = value;
                        
                        // Clears the cached parent object when it no longer matches the new key.
                        if (_entityData.ParentActivity != null && _entityData.ParentActivity.ActivityId != value)
                        {
                            _entityData.ParentActivity = null;
                        }
                        SendPropertyChanged("ParentActivityId");
                        if (_entityState == EntityState.Original)
                        {
                            _entityState = EntityState.Modified;
                        }
                    }
                }
            }

        /// <summary>
        /// Child activities whose ParentActivityId is rewritten by the ActivityId setter. Like
        /// every list property here, the getter never returns null, and the setter swaps the list
        /// with no events and no state change.
        /// </summary>
        public List<Activity> ActivityList
            {
                get { return _entityData.ActivityList; }
                set { _entityData.ActivityList = value; }
            }
 
        /// <summary>
        /// Navigation to the parent activity. Assigning a parent copies its ActivityId into
        /// ParentActivityId and its CompanyId into CompanyId through their setters. Those setters
        /// raise their own events, run the company cascade and mark the entity Modified; this
        /// setter does not touch the state itself.
        /// </summary>
        public Activity ParentActivity
            {
                get { return _entityData.ParentActivity; }
                set
                {
                    if (_entityData.ParentActivity != value)
                    {
                        SendPropertyChanging();
                        // Stored first so that the ParentActivityId and CompanyId setters below
                        // find a matching cached object and keep it instead of clearing it.
                        _entityData.ParentActivity = value;
                        SendPropertyChanged("ParentActivity");
                        // Assigning null only drops the reference: ParentActivityId and CompanyId
                        // keep their values, and the state is unchanged.
                        if (value != null)
                        {
                            ParentActivityId = value.ActivityId;
                            // For example, a parent with ActivityId 3 and CompanyId 2 leaves this
                            // entity with ParentActivityId 3 and CompanyId 2, and every
                            // company-linked list under it is rewritten to 2.
                            CompanyId = value.CompanyId;
                        }
                    }
                }
            }

        /// <summary>
        /// Items follow ActivityId changes. Adding items to or removing them from this or any other
        /// list is not seen by HasDataChanged or ChangedProperties.
        /// </summary>
        public List<ActivityBalance> ActivityBalanceList
            {
                get { return _entityData.ActivityBalanceList; }
                set { _entityData.ActivityBalanceList = value; }
            }

        /// <summary>
        /// Company-linked: its items follow CompanyId changes, not ActivityId.
        /// </summary>
        public List<Bank> BankList
            {
                get { return _entityData.BankList; }
                set { _entityData.BankList = value; }
            }

        public List<Box> BoxList
            {
                get { return _entityData.BoxList; }
                set { _entityData.BoxList = value; }
            }

        public List<EntryDetail> EntryDetailList
            {
                get { return _entityData.EntryDetailList; }
                set { _entityData.EntryDetailList = value; }
            }

        public List<FA_FixedAsset> FA_FixedAssetList
            {
                get { return _entityData.FA_FixedAssetList; }
                set { _entityData.FA_FixedAssetList = value; }
            }

        public List<FA_FixedAssetDetail> FA_FixedAssetDetailList
            {
                get { return _entityData.FA_FixedAssetDetailList; }
                set { _entityData.FA_FixedAssetDetailList = value; }
            }

        public List<FA_ReEvaluarte> FA_ReEvaluarteList
            {
                get { return _entityData.FA_ReEvaluarteList; }
                set { _entityData.FA_ReEvaluarteList = value; }
            }

        public List<FA_Transaction> FA_TransactionList
            {
                get { return _entityData.FA_TransactionList; }
                set { _entityData.FA_TransactionList = value; }
            }

        public List<HR_Employee> HR_EmployeeList
            {
                get { return _entityData.HR_EmployeeList; }
                set { _entityData.HR_EmployeeList = value; }
            }

        public List<HR_EmployeeAllowance> HR_EmployeeAllowanceList
            {
                get { return _entityData.HR_EmployeeAllowanceList; }
                set { _entityData.HR_EmployeeAllowanceList = value; }
            }

        public List<HR_EmployeeDeduction> HR_EmployeeDeductionList
            {
                get { return _entityData.HR_EmployeeDeductionList; }
                set { _entityData.HR_EmployeeDeductionList = value; }
            }

        public List<Payment> PaymentList
            {
                get { return _entityData.PaymentList; }
                set { _entityData.PaymentList = value; }
            }

        public List<PU_SupplierAccounts> PU_SupplierAccountsList
            {
                get { return _entityData.PU_SupplierAccountsList; }
                set { _entityData.PU_SupplierAccountsList = value; }
            }

        public List<PU_SupplierNoticeDetail> PU_SupplierNoticeDetailList
            {
                get { return _entityData.PU_SupplierNoticeDetailList; }
                set { _entityData.PU_SupplierNoticeDetailList = value; }
            }

        public List<Receipt> ReceiptList
            {
                get { return _entityData.ReceiptList; }
                set { _entityData.ReceiptList = value; }
            }

        public List<SA_CustomerAccounts> SA_CustomerAccountsList
            {
                get { return _entityData.SA_CustomerAccountsList; }
                set { _entityData.SA_CustomerAccountsList = value; }
            }

        public List<SA_CustomerNoticeDetail> SA_CustomerNoticeDetailList
            {
                get { return _entityData.SA_CustomerNoticeDetailList; }
                set { _entityData.SA_CustomerNoticeDetailList = value; }
            }

        public List<ST_ItemAccounts> ST_ItemAccountsList
            {
                get { return _entityData.ST_ItemAccountsList; }
                set { _entityData.ST_ItemAccountsList = value; }
            }

        public List<CompanyAccounts> CompanyAccountsList
            {
                get { return _entityData.CompanyAccountsList; }
                set { _entityData.CompanyAccountsList = value; }
            }

        public List<HR_EmployeePayrollAllowances> HR_EmployeePayrollAllowancesList
            {
                get { return _entityData.HR_EmployeePayrollAllowancesList; }
                set { _entityData.HR_EmployeePayrollAllowancesList = value; }
            }

        public List<HR_EmployeePayrollDeductions> HR_EmployeePayrollDeductionsList
            {
                get { return _entityData.HR_EmployeePayrollDeductionsList; }
                set { _entityData.HR_EmployeePayrollDeductionsList = value; }
            }
 
        /// <summary>
        /// Navigation to the company. Assigning one copies its CompanyId through the CompanyId
        /// setter, which cascades to the company-linked lists and keeps this object because the ids
        /// now match. Assigning null only clears the reference.
        /// </summary>
        public Company Company
            {
                get { return _entityData.Company; }
                set
                {
                    if (_entityData.Company != value)
                    {
                        SendPropertyChanging();
                        // Stored before CompanyId is set, so the mismatch check in the CompanyId
                        // setter compares against this new object and keeps it.
                        _entityData.Company = value;
                        SendPropertyChanged("Company");
                        if (value != null)
                        {
                             CompanyId = value.CompanyId;
                        }
                    }
                }
            }
 
        /// <summary>
        /// Returns the snapshot object itself, not a copy. Writing its fields therefore changes
        /// what HasDataChanged, ChangedProperties and CancelChanges work from.
        /// </summary>
        public ActivityEntityData OriginalData
        {
            get { return _originalData; }
        }

        /// <summary>
        /// Returns a copy.
        /// </summary>
        public Activity Copy()
        {
            // Both data copies share list and navigation references with the source, so items
            // added to a list on the copy also appear on the source.
            Activity buObj = new Activity();
            buObj._entityData = _entityData.Copy();
            buObj._originalData = _originalData.Copy();
            // The state is copied along with the snapshot, so a Modified source yields a Modified
            // copy that reports the same changed properties.
            buObj._entityState = _entityState;
            buObj._suspendEntityEvents = _suspendEntityEvents;
            buObj._tag = _tag;
            return buObj;
        }

        /// <summary>
        /// Clones from the current business object copy.
        /// </summary>
        /// <returns>A copy of the business object.</returns>
        public object Clone()
        {
            // Same result as Copy, boxed as object, so callers must cast back to Activity.
            return this.Copy();
        }

        /// <summary>
        /// Call this method when the object is persisted.
        /// </summary>
        public override void AcceptChanges()
        {
            // Taken as a copy, so later scalar edits do not reach the snapshot; lists and
            // navigation objects stay shared with the current data.
            _originalData = _entityData.Copy();
            // Set directly without events, so an entity that was Modified counts as Original again
            // afterwards.
            _entityState = EntityState.Original;
        }

        /// <summary>
        /// Cancels the changes by restoring the original data.
        /// </summary>
        public override void CancelChanges()
        {
            // Uses a fresh copy so that edits after the cancel leave the snapshot untouched. The
            // values are swapped in without changed events and without rerunning the key cascades.
            // Lists are shared objects, so their contents are not rolled back.
            _entityData = _originalData.Copy();
            _entityState = EntityState.Original;
        }

        /// <summary>
        /// Determines if the object current properties values
        /// are different from the initial object values.
        /// </summary>
        /// <returns>True if the object has changed, false otherwise.</returns>
        public override bool HasDataChanged()
        {
            // Covers only the eight scalar values; list contents and navigation objects never
            // count. Once one comparison is true, the || operator skips the rest.
            bool isDataChanged = false;

            isDataChanged = isDataChanged || _entityData.ActivityId != _originalData.ActivityId;
            isDataChanged = isDataChanged || _entityData.CompanyId != _originalData.CompanyId;
            isDataChanged = isDataChanged || _entityData.ActivityLevel != _originalData.ActivityLevel;
            // String comparison is by value, so null against empty counts as changed.
            isDataChanged = isDataChanged || _entityData.ArabicName != _originalData.ArabicName;
            isDataChanged = isDataChanged || _entityData.EnglishName != _originalData.EnglishName;
            isDataChanged = isDataChanged || _entityData.IsMain != _originalData.IsMain;
            isDataChanged = isDataChanged || _entityData.IsUsed != _originalData.IsUsed;
            // Nullable comparison: null against null is unchanged, and null against 0 is changed.
            isDataChanged = isDataChanged || _entityData.ParentActivityId != _originalData.ParentActivityId;
            
            return isDataChanged;
        }

        /// <summary>
        /// Determines the properties that changed.
        /// </summary>
        /// <returns>A collection of the properties names.</returns>
        public override Collection<string> ChangedProperties()
        {
            // Names come out in declaration order and match the strings passed to
            // SendPropertyChanged. For example, editing EnglishName and then ActivityId gives
            // ActivityId, EnglishName. If nothing changed, the result is an empty collection,
            // never null.
            Collection<string> properties = new Collection<string>();

            if (_entityData.ActivityId != _originalData.ActivityId)
            {
                properties.Add("ActivityId");
            }
            if (_entityData.CompanyId != _originalData.CompanyId)
            {
                properties.Add("CompanyId");
            }
            if (_entityData.ActivityLevel != _originalData.ActivityLevel)
            {
                properties.Add("ActivityLevel");
            }
            if (_entityData.ArabicName != _originalData.ArabicName)
            {
                properties.Add("ArabicName");
            }
            if (_entityData.EnglishName != _originalData.EnglishName)
            {
                properties.Add("EnglishName");
            }
            if (_entityData.IsMain != _originalData.IsMain)
            {
                properties.Add("IsMain");
            }
            if (_entityData.IsUsed != _originalData.IsUsed)
            {
                properties.Add("IsUsed");
            }
            if (_entityData.ParentActivityId != _originalData.ParentActivityId)
            {
                properties.Add("ParentActivityId");
            }
            return properties;
        }

        /// <summary>
        /// Compares to another object.
        /// </summary>
        /// <returns>True if all the properties are the same, false otherwise.</returns>
        public bool Equals(Activity obj)
        {
            // This is an overload, not an override of object.Equals, so it is picked only when the
            // argument's static type is Activity. It compares the same eight scalars as
            // HasDataChanged and reads obj directly, so obj must not be null.
            if (obj.ActivityId != this.ActivityId)
            {
                return false;
            }
            if (obj.CompanyId != this.CompanyId)
            {
                return false;
            }
            if (obj.ActivityLevel != this.ActivityLevel)
            {
                return false;
            }
            if (obj.ArabicName != this.ArabicName)
            {
                return false;
            }
            if (obj.EnglishName != this.EnglishName)
            {
                return false;
            }
            if (obj.IsMain != this.IsMain)
            {
                return false;
            }
            if (obj.IsUsed != this.IsUsed)
            {
                return false;
            }
            if (obj.ParentActivityId != this.ParentActivityId)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Compares the current instance with the original copy.
        /// </summary>
        /// <returns>True if the all the properties are the same, false otherwise.</returns>
        public bool EqualOriginal(Activity obj)
        {
            // Compares obj's current values with this instance's snapshot, not with its current
            // values. For example, with snapshot ActivityId 4 and current ActivityId 9, an obj
            // holding 4 matches and one holding 9 does not, assuming the other fields are equal.
            if (obj.ActivityId != this._originalData.ActivityId)
            {
                return false;
            }
            if (obj.CompanyId != this._originalData.CompanyId)
            {
                return false;
            }
            if (obj.ActivityLevel != this._originalData.ActivityLevel)
            {
                return false;
            }
            if (obj.ArabicName != this._originalData.ArabicName)
            {
                return false;
            }
            if (obj.EnglishName != this._originalData.EnglishName)
            {
                return false;
            }
            if (obj.IsMain != this._originalData.IsMain)
            {
                return false;
            }
            if (obj.IsUsed != this._originalData.IsUsed)
            {
                return false;
            }
            if (obj.ParentActivityId != this._originalData.ParentActivityId)
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Returns a XML representation of the object.
        /// </summary>
        public override string ToString()
        {
            // Delegates to the current data object; the format is built there.
            return _entityData.ToString();
        }

        #region Nested entity data class

        /// <summary>
        /// Value holder for one activity: public scalar fields plus lists created on demand and
        /// navigation references. Activity keeps both its current values and its snapshot as
        /// instances of this class.
        /// </summary>
        public class ActivityEntityData : ICloneable
        {

            #region Fields

            /// <summary>
            /// Public and unchecked. Writing these fields directly skips the events, cascades and
            /// state tracking in Activity.
            /// </summary>
            public int ActivityId;
            public int CompanyId;
            public int ActivityLevel;
            public string ArabicName;
            public string EnglishName;
            public bool IsMain;
            public bool IsUsed;
            public int? ParentActivityId;
            /// <summary>
            /// Backing fields stay null until first read through their properties.
            /// </summary>
            private List<Activity> _activityList;
            private Activity _parentActivity;
            private List<ActivityBalance> _activityBalanceList;
            private List<Bank> _bankList;
            private List<Box> _boxList;
            private List<EntryDetail> _entryDetailList;
            private List<FA_FixedAsset> _fA_FixedAssetList;
            private List<FA_FixedAssetDetail> _fA_FixedAssetDetailList;
            private List<FA_ReEvaluarte> _fA_ReEvaluarteList;
            private List<FA_Transaction> _fA_TransactionList;
            private List<HR_Employee> _hR_EmployeeList;
            private List<HR_EmployeeAllowance> _hR_EmployeeAllowanceList;
            private List<HR_EmployeeDeduction> _hR_EmployeeDeductionList;
            private List<Payment> _paymentList;
            private List<PU_SupplierAccounts> _pU_SupplierAccountsList;
            private List<PU_SupplierNoticeDetail> _pU_SupplierNoticeDetailList;
            private List<Receipt> _receiptList;
            private List<SA_CustomerAccounts> _sA_CustomerAccountsList;
            private List<SA_CustomerNoticeDetail> _sA_CustomerNoticeDetailList;
            private List<ST_ItemAccounts> _sT_ItemAccountsList;
            private List<CompanyAccounts> _companyAccountsList;
            private List<HR_EmployeePayrollAllowances> _hR_EmployeePayrollAllowancesList;
            private List<HR_EmployeePayrollDeductions> _hR_EmployeePayrollDeductionsList;
            private Company _company;
            #endregion

            #region Public Properties

            /// <summary>
            /// Creates an empty list on first read, so callers never receive null. Assigning null
            /// just makes the next read create a new empty list.
            /// </summary>
            public List<Activity> ActivityList
            {
                get
                {
                    if (_activityList == null)
                    {
                        _activityList = new List<Activity>();
                    }
                    return _activityList;
                }
                set { _activityList = value; }
            }

            /// <summary>
            /// No on-demand creation here: null means no parent object is cached.
            /// </summary>
            public Activity ParentActivity
            {
                get { return _parentActivity; }
                set { _parentActivity = value; }
            }

            public List<ActivityBalance> ActivityBalanceList
            {
                get
                {
                    if (_activityBalanceList == null)
                    {
                        _activityBalanceList = new List<ActivityBalance>();
                    }
                    return _activityBalanceList;
                }
                set { _activityBalanceList = value; }
            }

            public List<Bank> BankList
            {
                get
                {
                    if (_bankList == null)
                    {
                        _bankList = new List<Bank>();
                    }
                    return _bankList;
                }
                set { _bankList = value; }
            }

            public List<Box> BoxList
            {
                get
                {
                    if (_boxList == null)
                    {
                        _boxList = new List<Box>();
                    }
                    return _boxList;
                }
                set { _boxList = value; }
            }

            public List<EntryDetail> EntryDetailList
            {
                get
                {
                    if (_entryDetailList == null)
                    {
                        _entryDetailList = new List<EntryDetail>();
                    }
                    return _entryDetailList;
                }
                set { _entryDetailList = value; }
            }

            public List<FA_FixedAsset> FA_FixedAssetList
            {
                get
                {
                    if (_fA_FixedAssetList == null)
                    {
                        _fA_FixedAssetList = new List<FA_FixedAsset>();
                    }
                    return _fA_FixedAssetList;
                }
                set { _fA_FixedAssetList = value; }
            }

            public List<FA_FixedAssetDetail> FA_FixedAssetDetailList
            {
                get
                {
                    if (_fA_FixedAssetDetailList == null)
                    {
                        _fA_FixedAssetDetailList = new List<FA_FixedAssetDetail>();
                    }
                    return _fA_FixedAssetDetailList;
                }
                set { _fA_FixedAssetDetailList = value; }
            }

            public List<FA_ReEvaluarte> FA_ReEvaluarteList
            {
                get
                {
                    if (_fA_ReEvaluarteList == null)
                    {
                        _fA_ReEvaluarteList = new List<FA_ReEvaluarte>();
                    }
                    return _fA_ReEvaluarteList;
                }
                set { _fA_ReEvaluarteList = value; }
            }

            public List<FA_Transaction> FA_TransactionList
            {
                get
                {
                    if (_fA_TransactionList == null)
                    {
                        _fA_TransactionList = new List<FA_Transaction>();
                    }
                    return _fA_TransactionList;
                }
                set { _fA_TransactionList = value; }
            }

            public List<HR_Employee> HR_EmployeeList
            {
                get
                {
                    if (_hR_EmployeeList == null)
                    {
                        _hR_EmployeeList = new List<HR_Employee>();
                    }
                    return _hR_EmployeeList;
                }
                set { _hR_EmployeeList = value; }
            }

            public List<HR_EmployeeAllowance> HR_EmployeeAllowanceList
            {
                get
                {
                    if (_hR_EmployeeAllowanceList == null)
                    {
                        _hR_EmployeeAllowanceList = new List<HR_EmployeeAllowance>();
                    }
                    return _hR_EmployeeAllowanceList;
                }
                set { _hR_EmployeeAllowanceList = value; }
            }

            public List<HR_EmployeeDeduction> HR_EmployeeDeductionList
            {
                get
                {
                    if (_hR_EmployeeDeductionList == null)
                    {
                        _hR_EmployeeDeductionList = new List<HR_EmployeeDeduction>();
                    }
                    return _hR_EmployeeDeductionList;
                }
                set { _hR_EmployeeDeductionList = value; }
            }

            public List<Payment> PaymentList
            {
                get
                {
                    if (_paymentList == null)
                    {
                        _paymentList = new List<Payment>();
                    }
                    return _paymentList;
                }
                set { _paymentList = value; }
            }

            public List<PU_SupplierAccounts> PU_SupplierAccountsList
            {
                get
                {
                    if (_pU_SupplierAccountsList == null)
                    {
                        _pU_SupplierAccountsList = new List<PU_SupplierAccounts>();
                    }
                    return _pU_SupplierAccountsList;
                }
                set { _pU_SupplierAccountsList = value; }
            }

            public List<PU_SupplierNoticeDetail> PU_SupplierNoticeDetailList
            {
                get
                {
                    if (_pU_SupplierNoticeDetailList == null)
                    {
                        _pU_SupplierNoticeDetailList = new List<PU_SupplierNoticeDetail>();
                    }
                    return _pU_SupplierNoticeDetailList;
                }
                set { _pU_SupplierNoticeDetailList = value; }
            }

            public List<Receipt> ReceiptList
            {
                get
                {
                    if (_receiptList == null)
                    {
                        _receiptList = new List<Receipt>();
                    }
                    return _receiptList;
                }
                set { _receiptList = value; }
            }

            public List<SA_CustomerAccounts> SA_CustomerAccountsList
            {
                get
                {
                    if (_sA_CustomerAccountsList == null)
                    {
                        _sA_CustomerAccountsList = new List<SA_CustomerAccounts>();
                    }
                    return _sA_CustomerAccountsList;
                }
                set { _sA_CustomerAccountsList = value; }
            }

            public List<SA_CustomerNoticeDetail> SA_CustomerNoticeDetailList
            {
                get
                {
                    if (_sA_CustomerNoticeDetailList == null)
                    {
                        _sA_CustomerNoticeDetailList = new List<SA_CustomerNoticeDetail>();
                    }
                    return _sA_CustomerNoticeDetailList;
                }
                set { _sA_CustomerNoticeDetailList = value; }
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

            public List<CompanyAccounts> CompanyAccountsList
            {
                get
                {
                    if (_companyAccountsList == null)
                    {
                        _companyAccountsList = new List<CompanyAccounts>();
                    }
                    return _companyAccountsList;
                }
                set { _companyAccountsList = value; }
            }

            public List<HR_EmployeePayrollAllowances> HR_EmployeePayrollAllowancesList
            {
                get
                {
                    if (_hR_EmployeePayrollAllowancesList == null)
                    {
                        _hR_EmployeePayrollAllowancesList = new List<HR_EmployeePayrollAllowances>();
                    }
                    return _hR_EmployeePayrollAllowancesList;
                }
                set { _hR_EmployeePayrollAllowancesList = value; }
            }

            public List<HR_EmployeePayrollDeductions> HR_EmployeePayrollDeductionsList
            {
                get
                {
                    if (_hR_EmployeePayrollDeductionsList == null)
                    {
                        _hR_EmployeePayrollDeductionsList = new List<HR_EmployeePayrollDeductions>();
                    }
                    return _hR_EmployeePayrollDeductionsList;
                }
                set { _hR_EmployeePayrollDeductionsList = value; }
            }

            /// <summary>
            /// Null means no company object is cached, and only CompanyId is known.
            /// </summary>
            public Company Company
            {
                get { return _company; }
                set { _company = value; }
            }
            #endregion

            #region Implicit ICloneable

            /// <summary>
            /// Returns a copy.
            /// </summary>
            public ActivityEntityData Copy()
            {
                // Scalars and strings are copied by value, and strings are immutable. Every list
                // and both navigation objects are copied by reference, so the source and the copy
                // share them.
                ActivityEntityData copyData = new ActivityEntityData();
                copyData.ActivityId = this.ActivityId;
                copyData.CompanyId = this.CompanyId;
                copyData.ActivityLevel = this.ActivityLevel;
                copyData.ArabicName = this.ArabicName;
                copyData.EnglishName = this.EnglishName;
                copyData.IsMain = this.IsMain;
                copyData.IsUsed = this.IsUsed;
                copyData.ParentActivityId = this.ParentActivityId;
                // Reading through the property creates the list on the source if it is missing, so
                // after Copy both sides hold the same non-null list instance.
                copyData.ActivityList = this.ActivityList;
                copyData.ParentActivity = this.ParentActivity;
                copyData.ActivityBalanceList = this.ActivityBalanceList;
                copyData.BankList = this.BankList;
                copyData.BoxList = this.BoxList;
                copyData.EntryDetailList = this.EntryDetailList;
                copyData.FA_FixedAssetList = this.FA_FixedAssetList;
                copyData.FA_FixedAssetDetailList = this.FA_FixedAssetDetailList;
                copyData.FA_ReEvaluarteList = this.FA_ReEvaluarteList;
                copyData.FA_TransactionList = this.FA_TransactionList;
                copyData.HR_EmployeeList = this.HR_EmployeeList;
                copyData.HR_EmployeeAllowanceList = this.HR_EmployeeAllowanceList;
                copyData.HR_EmployeeDeductionList = this.HR_EmployeeDeductionList;
                copyData.PaymentList = this.PaymentList;
                copyData.PU_SupplierAccountsList = this.PU_SupplierAccountsList;
                copyData.PU_SupplierNoticeDetailList = this.PU_SupplierNoticeDetailList;
                copyData.ReceiptList = this.ReceiptList;
                copyData.SA_CustomerAccountsList = this.SA_CustomerAccountsList;
                copyData.SA_CustomerNoticeDetailList = this.SA_CustomerNoticeDetailList;
                copyData.ST_ItemAccountsList = this.ST_ItemAccountsList;
                copyData.CompanyAccountsList = this.CompanyAccountsList;
                copyData.HR_EmployeePayrollAllowancesList = this.HR_EmployeePayrollAllowancesList;
                copyData.HR_EmployeePayrollDeductionsList = this.HR_EmployeePayrollDeductionsList;
                copyData.Company = this.Company;
                return copyData;
            }

            /// <summary>
            /// Clones from the current business object data.
            /// </summary>
            /// <returns>A shallow copy of the data.</returns>
            public object Clone()
            {
                // Same shallow copy as Copy, boxed as object.
                return this.Copy();
            }

            /// <summary>
            /// Returns an XML representation of the object.
            /// </summary>
            public override string ToString()
            {
                // Builds one element per line with no root element, so the result is a fragment
                // rather than a whole document. For example, ActivityId 7 gives
                // <ActivityId>7</ActivityId> followed by a newline.
                StringBuilder sbXml = new StringBuilder();
                sbXml.AppendFormat("<{0}>{1}</{0}>{2}", "ActivityId", this.ActivityId.ToString(), Environment.NewLine);
                sbXml.AppendFormat("<{0}>{1}</{0}>{2}", "CompanyId", this.CompanyId.ToString(), Environment.NewLine);
                sbXml.AppendFormat("<{0}>{1}</{0}>{2}", "ActivityLevel", this.ActivityLevel.ToString(), Environment.NewLine);
                // Null names are left out entirely rather than written as empty elements.
                if (this.ArabicName != null)
                {
                    sbXml.AppendFormat("<{0}>{1}</{0}>{2}", "ArabicName", this.ArabicName.ToString(), Environment.NewLine);
                }
                if (this.EnglishName != null)
                {
                    sbXml.AppendFormat("<{0}>{1}</{0}>{2}", "EnglishName", this.EnglishName.ToString(), Environment.NewLine);
                }
                // bool.ToString writes True or False with a capital first letter.
                sbXml.AppendFormat("<{0}>{1}</{0}>{2}", "IsMain", this.IsMain.ToString(), Environment.NewLine);
                sbXml.AppendFormat("<{0}>{1}</{0}>{2}", "IsUsed", this.IsUsed.ToString(), Environment.NewLine);
                // A null ParentActivityId is still written, as an empty element, because a
                // nullable with no value converts to an empty string.
                sbXml.AppendFormat("<{0}>{1}</{0}>{2}", "ParentActivityId", this.ParentActivityId.ToString(), Environment.NewLine);
                return sbXml.ToString();
            }

            #endregion

        }

        #endregion
    }
}
