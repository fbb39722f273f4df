/*
 * Holds one fixed-asset row as an editable entity with change tracking. Two
 * FA_FixedAssetEntityData instances back it: one with the current values and one with a snapshot
 * of the last accepted values. Every scalar setter writes the current data only when the value
 * differs, raises changing and changed notifications around the write, and moves the entity state
 * from Unchanged to Changed. Key setters drop any cached related object whose key they alter,
 * while navigation setters copy the related object's keys into the foreign-key properties and then
 * store the object again. AcceptChanges, CancelChanges, HasDataChanged, ChangedProperties and
 * EqualOriginal all work against the snapshot, and copies duplicate scalars but share related
 * objects and child lists.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;

using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace Quamelor.Entities
{
    /// <summary>
    /// Represents the rows of the <b>FA_FixedAsset</b> table.<br />
    /// </summary>
    public class FA_FixedAsset : EntityBase, ICloneable
    {
        #region Declaration Section

        /// <summary>
        /// Current values: read and written by every public property, and replaced as a whole by
        /// CancelChanges and on the instance Copy returns.
        /// </summary>
        private FA_FixedAssetEntityData _entityData;
        /// <summary>
        /// Snapshot used by HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges.
        /// Both constructors leave it at default values (0, null, false), so it only matches the
        /// current values once AcceptChanges has run.
        /// </summary>
        private FA_FixedAssetEntityData _originalData;

        #endregion


        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <b>FA_FixedAsset</b> class.
        /// </summary>
        public FA_FixedAsset() : base()
        {
            // Both data objects start with default field values and null related objects; no
            // snapshot of real values is taken here.
            _entityData = new FA_FixedAssetEntityData();
            _originalData = new FA_FixedAssetEntityData();
        } // end constructor 

        /// <summary>
        /// Writes the current data through the fields, not the properties. So no change
        /// notifications fire, the entity state set by the base constructor is left as it is, no
        /// cached related object is cleared and no child list is touched. The snapshot stays at
        /// defaults: for example, with companyId 7 HasDataChanged returns true and
        /// ChangedProperties lists CompanyId until AcceptChanges is called.
        /// </summary>
        public FA_FixedAsset(int companyId, string fixedAssetId, string arFixedAssetName, DateTime? created, string depreciationAccountId, int? depreciationActivityId, int? depreciationBranchId, int? depreciationCostCenterId, int? depreciationFirstAnalysisId, int? depreciationProjectId, int? depreciationSecondAnalysisId, double depreciationValue, string enFixedAssetName, string expenseAccountId, int? expenseActivityId, int? expenseBranchId, int? expenseCostCenterId, int? expenseFirstAnalysisId, int? expenseProjectId, int? expenseSecondAnalysisId, string fixedAssetDescription, int fixedAssetLevel, bool isMain, bool isUsed, DateTime? lastUpdated, string parentFixedAssetId) : base()
        {
            _entityData = new FA_FixedAssetEntityData();
            _originalData = new FA_FixedAssetEntityData();
            // Values are stored as given; the length limits declared on the string properties are
            // not checked here, because those validator attributes only act when a validator is
            // run over the object.
            _entityData.CompanyId = companyId;
            _entityData.FixedAssetId = fixedAssetId;
            _entityData.arFixedAssetName = arFixedAssetName;
            _entityData.Created = created;
            _entityData.DepreciationAccountId = depreciationAccountId;
            _entityData.DepreciationActivityId = depreciationActivityId;
            _entityData.DepreciationBranchId = depreciationBranchId;
            _entityData.DepreciationCostCenterId = depreciationCostCenterId;
            _entityData.DepreciationFirstAnalysisId = depreciationFirstAnalysisId;
            _entityData.DepreciationProjectId = depreciationProjectId;
            _entityData.DepreciationSecondAnalysisId = depreciationSecondAnalysisId;
            _entityData.DepreciationValue = depreciationValue;
            _entityData.enFixedAssetName = enFixedAssetName;
            _entityData.ExpenseAccountId = expenseAccountId;
            _entityData.ExpenseActivityId = expenseActivityId;
            _entityData.ExpenseBranchId = expenseBranchId;
            _entityData.ExpenseCostCenterId = expenseCostCenterId;
            _entityData.ExpenseFirstAnalysisId = expenseFirstAnalysisId;
            _entityData.ExpenseProjectId = expenseProjectId;
            _entityData.ExpenseSecondAnalysisId = expenseSecondAnalysisId;
            _entityData.FixedAssetDescription = fixedAssetDescription;
            _entityData.FixedAssetLevel = fixedAssetLevel;
            _entityData.IsMain = isMain;
            _entityData.IsUsed = isUsed;
            _entityData.LastUpdated = lastUpdated;
            _entityData.ParentFixedAssetId = parentFixedAssetId;
        }

        /// <summary>
        /// Static method for creating a new instance of the <b>FA_FixedAsset</b>.
        /// </summary>
        public static FA_FixedAsset CreateFA_FixedAsset(int companyId, string fixedAssetId, string arFixedAssetName, DateTime? created, string depreciationAccountId, int? depreciationActivityId, int? depreciationBranchId, int? depreciationCostCenterId, int? depreciationFirstAnalysisId, int? depreciationProjectId, int? depreciationSecondAnalysisId, double depreciationValue, string enFixedAssetName, string expenseAccountId, int? expenseActivityId, int? expenseBranchId, int? expenseCostCenterId, int? expenseFirstAnalysisId, int? expenseProjectId, int? expenseSecondAnalysisId, string fixedAssetDescription, int fixedAssetLevel, bool isMain, bool isUsed, DateTime? lastUpdated, string parentFixedAssetId)
        {
            // Builds through the parameterless constructor, then writes the private data of the
            // new instance directly, which a static member of the same class may do. The result is
            // the same as from the parameterized constructor: current data filled, snapshot at
            // defaults, no events raised and no state change.
            FA_FixedAsset tmp = new FA_FixedAsset();
            tmp._entityData.CompanyId = companyId;
            tmp._entityData.FixedAssetId = fixedAssetId;
            tmp._entityData.arFixedAssetName = arFixedAssetName;
            tmp._entityData.Created = created;
            tmp._entityData.DepreciationAccountId = depreciationAccountId;
            tmp._entityData.DepreciationActivityId = depreciationActivityId;
            tmp._entityData.DepreciationBranchId = depreciationBranchId;
            tmp._entityData.DepreciationCostCenterId = depreciationCostCenterId;
            tmp._entityData.DepreciationFirstAnalysisId = depreciationFirstAnalysisId;
            tmp._entityData.DepreciationProjectId = depreciationProjectId;
            tmp._entityData.DepreciationSecondAnalysisId = depreciationSecondAnalysisId;
            tmp._entityData.DepreciationValue = depreciationValue;
            tmp._entityData.enFixedAssetName = enFixedAssetName;
            tmp._entityData.ExpenseAccountId = expenseAccountId;
            tmp._entityData.ExpenseActivityId = expenseActivityId;
            tmp._entityData.ExpenseBranchId = expenseBranchId;
            tmp._entityData.ExpenseCostCenterId = expenseCostCenterId;
            tmp._entityData.ExpenseFirstAnalysisId = expenseFirstAnalysisId;
            tmp._entityData.ExpenseProjectId = expenseProjectId;
            tmp._entityData.ExpenseSecondAnalysisId = expenseSecondAnalysisId;
            tmp._entityData.FixedAssetDescription = fixedAssetDescription;
            tmp._entityData.FixedAssetLevel = fixedAssetLevel;
            tmp._entityData.IsMain = isMain;
            tmp._entityData.IsUsed = isUsed;
            tmp._entityData.LastUpdated = lastUpdated;
            tmp._entityData.ParentFixedAssetId = parentFixedAssetId;
            return tmp;
        }

        #endregion


        #region Public Properties

        /// <summary>
        /// Company part of the key that this entity shares with each related object; every
        /// navigation setter below assigns it from the object it is given.
        /// </summary>
        public int CompanyId
        {
            // Getters read the current data only; the snapshot is reached through OriginalData.
            get { return _entityData.CompanyId; }
            set
            {
                // The guard makes assigning an equal value a no-op: no notifications, no cache
                // clearing and no state change.
                if( _entityData.CompanyId != value)
                {
                    // The changing notification goes out while the old value is still stored and
                    // the changed notification only after the write, so listeners can see the
                    // value before and after.
                    SendPropertyChanging();
                    _entityData.CompanyId = value;
                    // A cached Company no longer matches the new id, so it is dropped. The Company
                    // setter relies on this and stores its object again after calling here. Only
                    // Company is cleared, even though the other navigation setters also pass
                    // through this setter.
                    if(this._entityData.Company != null)
                    {
                        this._entityData.Company = null;
                    }
                    this.SendPropertyChanged("CompanyId");

                    // Only Unchanged is promoted to Changed; every other state is kept. Setting a
                    // value and then setting it back leaves the state Changed, although
                    // HasDataChanged then returns false.
                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // CompanyId


        /// <summary>
        /// The Enterprise Library validator accepts lengths from 0 to 50 inclusive; the setter
        /// itself does not enforce the limit.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public string FixedAssetId
        {
            get { return _entityData.FixedAssetId; }
            set
            {
                // String != compares by value, so assigning an equal string held in a different
                // instance does nothing.
                if( _entityData.FixedAssetId != value)
                {
                    SendPropertyChanging();
                    _entityData.FixedAssetId = value;
                    // Each child list is reached through its lazy getter, so renaming an asset
                    // also creates any list that was still null, as an empty list. Every child in
                    // every list receives the new id, which keeps children attached to this asset
                    // by key.
                    foreach (FA_Depreciation fA_Depreciation in this._entityData.FA_DepreciationList)
                    {
                        // The id is assigned through the child's property, so whatever that
                        // child's setter does runs once for each child.
                        fA_Depreciation.FixedAssetId = this._entityData.FixedAssetId;
                    }
                    // Child assets are linked by ParentFixedAssetId, and this class's own setter
                    // clears a child's cached ParentFA_FixedAsset whenever the id really changes.
                    // Example: renaming A1 to A2 gives a child whose ParentFixedAssetId was A1 the
                    // value A2 and a null ParentFA_FixedAsset.
                    foreach (FA_FixedAsset fA_FixedAsset in this._entityData.FA_FixedAssetList)
                    {
                        fA_FixedAsset.ParentFixedAssetId = this._entityData.FixedAssetId;
                    }
                    foreach (FA_FixedAssetDetail fA_FixedAssetDetail in this._entityData.FA_FixedAssetDetailList)
                    {
                        fA_FixedAssetDetail.FixedAssetId = this._entityData.FixedAssetId;
                    }
                    foreach (FA_ReEvaluarte fA_ReEvaluarte in this._entityData.FA_ReEvaluarteList)
                    {
                        fA_ReEvaluarte.FixedAssetId = this._entityData.FixedAssetId;
                    }
                    foreach (FA_Transaction fA_Transaction in this._entityData.FA_TransactionList)
                    {
                        fA_Transaction.FixedAssetId = this._entityData.FixedAssetId;
                    }
                    // The changed notification fires only after all five lists have been updated,
                    // so listeners already see children carrying the new id.
                    this.SendPropertyChanged("FixedAssetId");

                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // FixedAssetId


        /// <summary>
        /// No related object or child depends on this name, so the setter only writes, notifies and
        /// marks the state; the validator allows up to 200 characters.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 200.")]
        public string arFixedAssetName
        {
            get { return _entityData.arFixedAssetName; }
            set
            {
                if( _entityData.arFixedAssetName != value)
                {
                    SendPropertyChanging();
                    _entityData.arFixedAssetName = value;
                    this.SendPropertyChanged("arFixedAssetName");

                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // arFixedAssetName


        /// <summary>
        /// The lifted != on DateTime? compares presence as well as value, so going from null to a
        /// date, or back, counts as a change.
        /// </summary>
        public DateTime? Created
        {
            get { return _entityData.Created; }
            set
            {
                if( _entityData.Created != value)
                {
                    SendPropertyChanging();
                    _entityData.Created = value;
                    this.SendPropertyChanged("Created");

                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // Created


        /// <summary>
        /// Same 50-character limit as the other account and asset keys in this class.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public string DepreciationAccountId
        {
            get { return _entityData.DepreciationAccountId; }
            set
            {
                if( _entityData.DepreciationAccountId != value)
                {
                    SendPropertyChanging();
                    _entityData.DepreciationAccountId = value;
                    // Account is the navigation object for this key together with CompanyId. It is
                    // dropped whenever the key changes, even if the new key equals the cached
                    // object's AccountId.
                    if(this._entityData.Account != null)
                    {
                        this._entityData.Account = null;
                    }
                    this.SendPropertyChanged("DepreciationAccountId");

                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // DepreciationAccountId


        /// <summary>
        /// Like the other nullable depreciation keys below, this key pairs with exactly one cached
        /// navigation object, here Activity.
        /// </summary>
        public int? DepreciationActivityId
        {
            get { return _entityData.DepreciationActivityId; }
            set
            {
                // Nullable ints compare equal only when both are null or both hold the same
                // number, so null to 0 counts as a change.
                if( _entityData.DepreciationActivityId != value)
                {
                    SendPropertyChanging();
                    _entityData.DepreciationActivityId = value;
                    // Activity is cleared on any change of this key, whatever ActivityId the
                    // cached object carries, so reading Activity afterwards returns null until it
                    // is assigned again.
                    if(this._entityData.Activity != null)
                    {
                        this._entityData.Activity = null;
                    }
                    this.SendPropertyChanged("DepreciationActivityId");

                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // DepreciationActivityId


        /// <summary>
        /// Key for the Branch navigation object.
        /// </summary>
        public int? DepreciationBranchId
        {
            get { return _entityData.DepreciationBranchId; }
            set
            {
                if( _entityData.DepreciationBranchId != value)
                {
                    SendPropertyChanging();
                    _entityData.DepreciationBranchId = value;
                    // Clearing Branch here is what makes the Branch setter store its object a
                    // second time.
                    if(this._entityData.Branch != null)
                    {
                        this._entityData.Branch = null;
                    }
                    this.SendPropertyChanged("DepreciationBranchId");

                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // DepreciationBranchId


        /// <summary>
        /// Key for the CostCenter navigation object.
        /// </summary>
        public int? DepreciationCostCenterId
        {
            get { return _entityData.DepreciationCostCenterId; }
            set
            {
                if( _entityData.DepreciationCostCenterId != value)
                {
                    SendPropertyChanging();
                    _entityData.DepreciationCostCenterId = value;
                    // After a key change CostCenter reads null until the CostCenter property is
                    // set again.
                    if(this._entityData.CostCenter != null)
                    {
                        this._entityData.CostCenter = null;
                    }
                    this.SendPropertyChanged("DepreciationCostCenterId");

                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // DepreciationCostCenterId


        /// <summary>
        /// Key for the FirstAnalysis navigation object.
        /// </summary>
        public int? DepreciationFirstAnalysisId
        {
            get { return _entityData.DepreciationFirstAnalysisId; }
            set
            {
                if( _entityData.DepreciationFirstAnalysisId != value)
                {
                    SendPropertyChanging();
                    _entityData.DepreciationFirstAnalysisId = value;
                    // FirstAnalysis is cleared on any change of this key.
                    if(this._entityData.FirstAnalysis != null)
                    {
                        this._entityData.FirstAnalysis = null;
                    }
                    this.SendPropertyChanged("DepreciationFirstAnalysisId");

                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // DepreciationFirstAnalysisId


        /// <summary>
        /// Key for the Project navigation object.
        /// </summary>
        public int? DepreciationProjectId
        {
            get { return _entityData.DepreciationProjectId; }
            set
            {
                if( _entityData.DepreciationProjectId != value)
                {
                    SendPropertyChanging();
                    _entityData.DepreciationProjectId = value;
                    // Project is cleared on any change of this key.
                    if(this._entityData.Project != null)
                    {
                        this._entityData.Project = null;
                    }
                    this.SendPropertyChanged("DepreciationProjectId");

                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // DepreciationProjectId


        /// <summary>
        /// Key for the SecondAnalysis navigation object.
        /// </summary>
        public int? DepreciationSecondAnalysisId
        {
            get { return _entityData.DepreciationSecondAnalysisId; }
            set
            {
                if( _entityData.DepreciationSecondAnalysisId != value)
                {
                    SendPropertyChanging();
                    _entityData.DepreciationSecondAnalysisId = value;
                    // SecondAnalysis is cleared on any change of this key.
                    if(this._entityData.SecondAnalysis != null)
                    {
                        this._entityData.SecondAnalysis = null;
                    }
                    this.SendPropertyChanged("DepreciationSecondAnalysisId");

                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // DepreciationSecondAnalysisId


        /// <summary>
        /// A double compared with !=. A stored NaN never equals itself, so assigning NaN over NaN
        /// still counts as a change, and HasDataChanged and ChangedProperties report this field
        /// while it holds NaN.
        /// </summary>
        public double DepreciationValue
        {
            get { return _entityData.DepreciationValue; }
            set
            {
                if( _entityData.DepreciationValue != value)
                {
                    SendPropertyChanging();
                    _entityData.DepreciationValue = value;
                    this.SendPropertyChanged("DepreciationValue");

                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // DepreciationValue


        /// <summary>
        /// English counterpart of arFixedAssetName, with the same 200-character limit and no
        /// dependants.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 200.")]
        public string enFixedAssetName
        {
            get { return _entityData.enFixedAssetName; }
            set
            {
                if( _entityData.enFixedAssetName != value)
                {
                    SendPropertyChanging();
                    _entityData.enFixedAssetName = value;
                    this.SendPropertyChanged("enFixedAssetName");

                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // enFixedAssetName


        /// <summary>
        /// Has the same limit as DepreciationAccountId, but no navigation object in this class is
        /// tied to it, so the setter clears nothing.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public string ExpenseAccountId
        {
            get { return _entityData.ExpenseAccountId; }
            set
            {
                if( _entityData.ExpenseAccountId != value)
                {
                    SendPropertyChanging();
                    _entityData.ExpenseAccountId = value;
                    this.SendPropertyChanged("ExpenseAccountId");

                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // ExpenseAccountId


        /// <summary>
        /// The expense dimension keys mirror the depreciation ones but have no cached navigation
        /// objects, and no navigation setter writes them; changing one only writes, notifies and
        /// marks the state.
        /// </summary>
        public int? ExpenseActivityId
        {
            get { return _entityData.ExpenseActivityId; }
            set
            {
                if( _entityData.ExpenseActivityId != value)
                {
                    SendPropertyChanging();
                    _entityData.ExpenseActivityId = value;
                    this.SendPropertyChanged("ExpenseActivityId");

                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // ExpenseActivityId


        /// <summary>
        /// Only this property writes the key; nothing else in the class reads it except comparison,
        /// copy and text output.
        /// </summary>
        public int? ExpenseBranchId
        {
            get { return _entityData.ExpenseBranchId; }
            set
            {
                if( _entityData.ExpenseBranchId != value)
                {
                    SendPropertyChanging();
                    _entityData.ExpenseBranchId = value;
                    this.SendPropertyChanged("ExpenseBranchId");

                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // ExpenseBranchId


        /// <summary>
        /// Only this property writes the key; nothing else in the class reads it except comparison,
        /// copy and text output.
        /// </summary>
        public int? ExpenseCostCenterId
        {
            get { return _entityData.ExpenseCostCenterId; }
            set
            {
                if( _entityData.ExpenseCostCenterId != value)
                {
                    SendPropertyChanging();
                    _entityData.ExpenseCostCenterId = value;
                    this.SendPropertyChanged("ExpenseCostCenterId");

                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // ExpenseCostCenterId


        /// <summary>
        /// Only this property writes the key; nothing else in the class reads it except comparison,
        /// copy and text output.
        /// </summary>
        public int? ExpenseFirstAnalysisId
        {
            get { return _entityData.ExpenseFirstAnalysisId; }
            set
            {
                if( _entityData.ExpenseFirstAnalysisId != value)
                {
                    SendPropertyChanging();
                    _entityData.ExpenseFirstAnalysisId = value;
                    this.SendPropertyChanged("ExpenseFirstAnalysisId");

                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // ExpenseFirstAnalysisId


        /// <summary>
        /// Only this property writes the key; nothing else in the class reads it except comparison,
        /// copy and text output.
        /// </summary>
        public int? ExpenseProjectId
        {
            get { return _entityData.ExpenseProjectId; }
            set
            {
                if( _entityData.ExpenseProjectId != value)
                {
                    SendPropertyChanging();
                    _entityData.ExpenseProjectId = value;
                    this.SendPropertyChanged("ExpenseProjectId");

                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // ExpenseProjectId


        /// <summary>
        /// Last of the expense keys; like the others it is set only through this property or a
        /// constructor.
        /// </summary>
        public int? ExpenseSecondAnalysisId
        {
            get { return _entityData.ExpenseSecondAnalysisId; }
            set
            {
                if( _entityData.ExpenseSecondAnalysisId != value)
                {
                    SendPropertyChanging();
                    _entityData.ExpenseSecondAnalysisId = value;
                    this.SendPropertyChanged("ExpenseSecondAnalysisId");

                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // ExpenseSecondAnalysisId


        /// <summary>
        /// The validator's upper bound is Int32.MaxValue, so any string length passes the length
        /// check.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 2147483647.")]
        public string FixedAssetDescription
        {
            get { return _entityData.FixedAssetDescription; }
            set
            {
                if( _entityData.FixedAssetDescription != value)
                {
                    SendPropertyChanging();
                    _entityData.FixedAssetDescription = value;
                    this.SendPropertyChanged("FixedAssetDescription");

                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // FixedAssetDescription


        /// <summary>
        /// Plain int with no related object and no range check; nothing here derives it from the
        /// parent asset.
        /// </summary>
        public int FixedAssetLevel
        {
            get { return _entityData.FixedAssetLevel; }
            set
            {
                if( _entityData.FixedAssetLevel != value)
                {
                    SendPropertyChanging();
                    _entityData.FixedAssetLevel = value;
                    this.SendPropertyChanged("FixedAssetLevel");

                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // FixedAssetLevel


        /// <summary>
        /// Boolean flag stored as given. No other member of this class reads it except comparison,
        /// copy and text output.
        /// </summary>
        public bool IsMain
        {
            get { return _entityData.IsMain; }
            set
            {
                if( _entityData.IsMain != value)
                {
                    SendPropertyChanging();
                    _entityData.IsMain = value;
                    this.SendPropertyChanged("IsMain");

                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // IsMain


        /// <summary>
        /// Stored as given; nothing in this class sets it automatically when children or
        /// transactions are added.
        /// </summary>
        public bool IsUsed
        {
            get { return _entityData.IsUsed; }
            set
            {
                if( _entityData.IsUsed != value)
                {
                    SendPropertyChanging();
                    _entityData.IsUsed = value;
                    this.SendPropertyChanged("IsUsed");

                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // IsUsed


        /// <summary>
        /// No method in this class updates this timestamp, so callers must assign it themselves.
        /// </summary>
        public DateTime? LastUpdated
        {
            get { return _entityData.LastUpdated; }
            set
            {
                if( _entityData.LastUpdated != value)
                {
                    SendPropertyChanging();
                    _entityData.LastUpdated = value;
                    this.SendPropertyChanged("LastUpdated");

                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // LastUpdated


        /// <summary>
        /// Key of the parent asset. Besides direct assignment it is written by a parent's
        /// FixedAssetId setter when the parent is renamed, and by the ParentFA_FixedAsset setter.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public string ParentFixedAssetId
        {
            get { return _entityData.ParentFixedAssetId; }
            set
            {
                if( _entityData.ParentFixedAssetId != value)
                {
                    SendPropertyChanging();
                    _entityData.ParentFixedAssetId = value;
                    // After a key change ParentFA_FixedAsset returns null until it is assigned
                    // again.
                    if(this._entityData.ParentFA_FixedAsset != null)
                    {
                        this._entityData.ParentFA_FixedAsset = null;
                    }
                    this.SendPropertyChanged("ParentFixedAssetId");

                    if(this._entityState == Dawliasoft.Sculpture.DAAB.Entities.EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        } // ParentFixedAssetId

        /// <summary>
        /// Navigation to the depreciation account. Assigning a non-null Account rewrites
        /// DepreciationAccountId and CompanyId from it; assigning null only clears the object and
        /// leaves both keys as they were.
        /// </summary>
        public Account Account
        {
            get { return _entityData.Account; }
            set
            {
                // Assigning the instance that is already cached does nothing, so the key copying
                // below runs only for a different object.
                if (this._entityData.Account != value)
                {
                    SendPropertyChanging();
                    this._entityData.Account = value;
                    this.SendPropertyChanged("Account");

                    // Example: with DepreciationAccountId X1 and CompanyId 1, assigning an Account
                    // with AccountId X2 and CompanyId 2 stores it and notifies. The key setter
                    // then sees X1 to X2, clears it and notifies, and the CompanyId setter sees 1
                    // to 2, clears any cached Company and notifies. The last line stores the
                    // Account again without a further event.
                    if (value != null)
                    {
                        // The key setter clears Account when the key actually differs, so the object
                        // is stored again after the keys are copied.
                        this.DepreciationAccountId = value.AccountId;
                        // Taking CompanyId from the account means linking an account of another
                        // company also drops the cached Company.
                        this.CompanyId = value.CompanyId;
                        this._entityData.Account = value;
                    }
                }
            }
        }

        /// <summary>
        /// Navigation for DepreciationActivityId; a null assignment leaves the key unchanged.
        /// </summary>
        public Activity Activity
        {
            get { return _entityData.Activity; }
            set
            {
                if (this._entityData.Activity != value)
                {
                    SendPropertyChanging();
                    this._entityData.Activity = value;
                    this.SendPropertyChanged("Activity");

                    if (value != null)
                    {
                        // Same sequence as Account: the Activity is stored again after the key.
                        this.DepreciationActivityId = value.ActivityId;
                        // The company is copied after the activity key, so a company change here
                        // drops a cached Company but not the Activity just set.
                        this.CompanyId = value.CompanyId;
                        this._entityData.Activity = value;
                    }
                }
            }
        }

        /// <summary>
        /// Navigation for DepreciationBranchId; a null assignment leaves the key unchanged.
        /// </summary>
        public Branch Branch
        {
            get { return _entityData.Branch; }
            set
            {
                if (this._entityData.Branch != value)
                {
                    SendPropertyChanging();
                    this._entityData.Branch = value;
                    this.SendPropertyChanged("Branch");

                    if (value != null)
                    {
                        // Same sequence as Account: the Branch is stored again after the key.
                        this.DepreciationBranchId = value.BranchId;
                        // CompanyId follows the branch, with the same effect on a cached Company
                        // as in the Account setter.
                        this.CompanyId = value.CompanyId;
                        this._entityData.Branch = value;
                    }
                }
            }
        }

        /// <summary>
        /// Only CompanyId is derived from the Company. The other foreign keys, and their cached
        /// objects, are left as they are.
        /// </summary>
        public Company Company
        {
            get { return _entityData.Company; }
            set
            {
                // If the same instance is assigned again nothing happens, so the second store
                // below is reached only for a new object.
                if (this._entityData.Company != value)
                {
                    SendPropertyChanging();
                    this._entityData.Company = value;
                    this.SendPropertyChanged("Company");

                    if (value != null)
                    {
                        // CompanyId's setter clears the cached Company when the id changes, so the
                        // Company is stored again after this call.
                        this.CompanyId = value.CompanyId;
                        this._entityData.Company = value;
                    }
                }
            }
        }

        /// <summary>
        /// Navigation for DepreciationCostCenterId; a null assignment leaves the key unchanged.
        /// </summary>
        public CostCenter CostCenter
        {
            get { return _entityData.CostCenter; }
            set
            {
                if (this._entityData.CostCenter != value)
                {
                    SendPropertyChanging();
                    this._entityData.CostCenter = value;
                    this.SendPropertyChanged("CostCenter");

                    if (value != null)
                    {
                        // Same sequence as Account: the CostCenter is stored again after the key.
                        this.DepreciationCostCenterId = value.CostCenterId;
                        // CompanyId follows the cost center, so a cost center from another company
                        // moves this asset to that company.
                        this.CompanyId = value.CompanyId;
                        this._entityData.CostCenter = value;
                    }
                }
            }
        }

        /// <summary>
        /// Child collections expose the list held in the current data. The getter never returns
        /// null, because the inner getter creates an empty list on first read. Assigning a list
        /// replaces it without notifications or state change, and without updating the children's
        /// keys.
        /// </summary>
        public List<FA_Depreciation> FA_DepreciationList
        {
            get { return _entityData.FA_DepreciationList; }
            set { _entityData.FA_DepreciationList = value; }
        }

        /// <summary>
        /// Children of this asset in the tree. Setting ParentFA_FixedAsset on a child does not add
        /// it here, so this list and the children's parent keys stay in step only through the
        /// FixedAssetId cascade.
        /// </summary>
        public List<FA_FixedAsset> FA_FixedAssetList
        {
            get { return _entityData.FA_FixedAssetList; }
            set { _entityData.FA_FixedAssetList = value; }
        }

        /// <summary>
        /// Sets the parent asset and copies its FixedAssetId and CompanyId into this asset;
        /// FixedAssetLevel and IsMain are not derived from the parent.
        /// </summary>
        public FA_FixedAsset ParentFA_FixedAsset
        {
            get { return _entityData.ParentFA_FixedAsset; }
            set
            {
                if (this._entityData.ParentFA_FixedAsset != value)
                {
                    SendPropertyChanging();
                    this._entityData.ParentFA_FixedAsset = value;
                    this.SendPropertyChanged("ParentFA_FixedAsset");

                    if (value != null)
                    {
                        // Same sequence as Account: ParentFA_FixedAsset is stored again after the
                        // key. This only changes the parent link; the parent's FA_FixedAssetList is
                        // not touched.
                        this.ParentFixedAssetId = value.FixedAssetId;
                        // Parent and child end up in one company: a parent from another company
                        // changes this asset's CompanyId and drops its cached Company.
                        this.CompanyId = value.CompanyId;
                        this._entityData.ParentFA_FixedAsset = value;
                    }
                }
            }
        }

        /// <summary>
        /// Detail rows keyed by this asset's FixedAssetId; the list is replaced by reference with
        /// no events.
        /// </summary>
        public List<FA_FixedAssetDetail> FA_FixedAssetDetailList
        {
            get { return _entityData.FA_FixedAssetDetailList; }
            set { _entityData.FA_FixedAssetDetailList = value; }
        }

        /// <summary>
        /// Children updated by the FixedAssetId cascade; assigning a new list does not update their
        /// keys.
        /// </summary>
        public List<FA_ReEvaluarte> FA_ReEvaluarteList
        {
            get { return _entityData.FA_ReEvaluarteList; }
            set { _entityData.FA_ReEvaluarteList = value; }
        }

        /// <summary>
        /// Transactions of this asset; the FixedAssetId setter updates each of them when the asset
        /// is renamed.
        /// </summary>
        public List<FA_Transaction> FA_TransactionList
        {
            get { return _entityData.FA_TransactionList; }
            set { _entityData.FA_TransactionList = value; }
        }

        /// <summary>
        /// Navigation for DepreciationFirstAnalysisId; a null assignment leaves the key unchanged.
        /// </summary>
        public FirstAnalysis FirstAnalysis
        {
            get { return _entityData.FirstAnalysis; }
            set
            {
                if (this._entityData.FirstAnalysis != value)
                {
                    SendPropertyChanging();
                    this._entityData.FirstAnalysis = value;
                    this.SendPropertyChanged("FirstAnalysis");

                    if (value != null)
                    {
                        // Same sequence as Account: the FirstAnalysis is stored again after the key.
                        this.DepreciationFirstAnalysisId = value.FirstAnalysisId;
                        this.CompanyId = value.CompanyId;
                        this._entityData.FirstAnalysis = value;
                    }
                }
            }
        }

        /// <summary>
        /// Navigation for DepreciationProjectId; a null assignment leaves the key unchanged.
        /// </summary>
        public Project Project
        {
            get { return _entityData.Project; }
            set
            {
                if (this._entityData.Project != value)
                {
                    SendPropertyChanging();
                    this._entityData.Project = value;
                    this.SendPropertyChanged("Project");

                    if (value != null)
                    {
                        // Same sequence as Account: the Project is stored again after the key.
                        this.DepreciationProjectId = value.ProjectId;
                        this.CompanyId = value.CompanyId;
                        this._entityData.Project = value;
                    }
                }
            }
        }

        /// <summary>
        /// Navigation for DepreciationSecondAnalysisId; a null assignment leaves the key unchanged.
        /// </summary>
        public SecondAnalysis SecondAnalysis
        {
            get { return _entityData.SecondAnalysis; }
            set
            {
                if (this._entityData.SecondAnalysis != value)
                {
                    SendPropertyChanging();
                    this._entityData.SecondAnalysis = value;
                    this.SendPropertyChanged("SecondAnalysis");

                    if (value != null)
                    {
                        // Same sequence as Account: the SecondAnalysis is stored again after the key.
                        this.DepreciationSecondAnalysisId = value.SecondAnalysisId;
                        this.CompanyId = value.CompanyId;
                        this._entityData.SecondAnalysis = value;
                    }
                }
            }
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Gets the FA_FixedAssetEntityData objects, which represents the original data.
        /// </summary>
        public FA_FixedAssetEntityData OriginalData { get { return _originalData; } }

        /// <summary>
        /// Makes a copy of the FA_FixedAsset"/> object.
        /// </summary>
        /// <returns>The copy of the current object.</returns>
        public FA_FixedAsset Copy()
        {
            // The data objects built by this constructor are replaced right away by copies of this
            // entity's.
            FA_FixedAsset copy = new FA_FixedAsset();
            // The data copies are shallow. Scalars are duplicated, but related objects and child
            // lists are the same instances, so adding a child to the copy's list also adds it to
            // this entity's list.
            copy._entityData = this._entityData.Copy();
            copy._originalData = this._originalData.Copy();
            // State, event suspension and tag are carried over, so a Changed entity yields a
            // Changed copy whose HasDataChanged gives the same answer.
            copy._entityState = this._entityState;
            copy._suspendEntityEvents = this._suspendEntityEvents;
            copy._tag = this._tag;
            return copy;
        }

        /// <summary>
        /// Makes a copy of the FA_FixedAsset"/> object.
        /// </summary>
        /// <returns>The copy object of the current object.</returns>
        public object Clone()
        {
            // Returns the same copy as Copy, typed as object for ICloneable.
            return this.Copy();
        }

        /// <summary>
        /// Accepts the changes in the entity. This affects to the <i>EntityState</i> and also the internal data.
        /// </summary>
        public override void AcceptChanges()
        {
            // The snapshot is a fresh copy, so later writes to the current data do not reach it.
            // After this HasDataChanged returns false and ChangedProperties is empty until the
            // next differing assignment.
            this._originalData = this._entityData.Copy();
            this._entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Cancels the changes in the entity. This affects to the <i>EntityState</i> and also the internal data.
        /// </summary>
        public override void CancelChanges()
        {
            // Restores the scalars, and the related-object and list references, held in the
            // snapshot since the last AcceptChanges or construction. No property notifications
            // fire, so listeners are not told of the reverted values. The snapshot stays separate,
            // so this can run more than once. Example: on an entity built with companyId 7 and
            // never accepted, CompanyId goes back to 0.
            this._entityData = this._originalData.Copy();
            this._entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Determines wheter or not the entity data has changed.
        /// </summary>
        public override bool HasDataChanged()
        {
            // Checks only the 26 scalar columns; related objects and child lists play no part.
            // Each || short-circuits, so once a difference is found the remaining comparisons are
            // skipped.
            bool hasChanged = false;
            hasChanged = hasChanged || (this._entityData.CompanyId != this._originalData.CompanyId);
            hasChanged = hasChanged || (this._entityData.FixedAssetId != this._originalData.FixedAssetId);
            hasChanged = hasChanged || (this._entityData.arFixedAssetName != this._originalData.arFixedAssetName);
            hasChanged = hasChanged || (this._entityData.Created != this._originalData.Created);
            hasChanged = hasChanged || (this._entityData.DepreciationAccountId != this._originalData.DepreciationAccountId);
            hasChanged = hasChanged || (this._entityData.DepreciationActivityId != this._originalData.DepreciationActivityId);
            hasChanged = hasChanged || (this._entityData.DepreciationBranchId != this._originalData.DepreciationBranchId);
            hasChanged = hasChanged || (this._entityData.DepreciationCostCenterId != this._originalData.DepreciationCostCenterId);
            hasChanged = hasChanged || (this._entityData.DepreciationFirstAnalysisId != this._originalData.DepreciationFirstAnalysisId);
            hasChanged = hasChanged || (this._entityData.DepreciationProjectId != this._originalData.DepreciationProjectId);
            hasChanged = hasChanged || (this._entityData.DepreciationSecondAnalysisId != this._originalData.DepreciationSecondAnalysisId);
            hasChanged = hasChanged || (this._entityData.DepreciationValue != this._originalData.DepreciationValue);
            hasChanged = hasChanged || (this._entityData.enFixedAssetName != this._originalData.enFixedAssetName);
            hasChanged = hasChanged || (this._entityData.ExpenseAccountId != this._originalData.ExpenseAccountId);
            hasChanged = hasChanged || (this._entityData.ExpenseActivityId != this._originalData.ExpenseActivityId);
            hasChanged = hasChanged || (this._entityData.ExpenseBranchId != this._originalData.ExpenseBranchId);
            hasChanged = hasChanged || (this._entityData.ExpenseCostCenterId != this._originalData.ExpenseCostCenterId);
            hasChanged = hasChanged || (this._entityData.ExpenseFirstAnalysisId != this._originalData.ExpenseFirstAnalysisId);
            hasChanged = hasChanged || (this._entityData.ExpenseProjectId != this._originalData.ExpenseProjectId);
            hasChanged = hasChanged || (this._entityData.ExpenseSecondAnalysisId != this._originalData.ExpenseSecondAnalysisId);
            hasChanged = hasChanged || (this._entityData.FixedAssetDescription != this._originalData.FixedAssetDescription);
            hasChanged = hasChanged || (this._entityData.FixedAssetLevel != this._originalData.FixedAssetLevel);
            hasChanged = hasChanged || (this._entityData.IsMain != this._originalData.IsMain);
            hasChanged = hasChanged || (this._entityData.IsUsed != this._originalData.IsUsed);
            hasChanged = hasChanged || (this._entityData.LastUpdated != this._originalData.LastUpdated);
            hasChanged = hasChanged || (this._entityData.ParentFixedAssetId != this._originalData.ParentFixedAssetId);

            // Depends only on the values and not on the entity state, so a value changed and
            // changed back reads as unchanged.
            return hasChanged;
        }

        /// <summary>
        /// Gets a collection of strings containing a list of the changed properties of an entity.
        /// </summary>
        public override Collection<string> ChangedProperties()
        {
            // Names are added in column order, each at most once, and an entity with no
            // differences yields an empty collection, not null. Example: after changing only
            // enFixedAssetName and IsUsed, the result holds those two names in that order.
            Collection<string> changedProperties = new Collection<string>();

            if (this._entityData.CompanyId != this._originalData.CompanyId)
                changedProperties.Add("CompanyId");
            if (this._entityData.FixedAssetId != this._originalData.FixedAssetId)
                changedProperties.Add("FixedAssetId");
            if (this._entityData.arFixedAssetName != this._originalData.arFixedAssetName)
                changedProperties.Add("arFixedAssetName");
            if (this._entityData.Created != this._originalData.Created)
                changedProperties.Add("Created");
            if (this._entityData.DepreciationAccountId != this._originalData.DepreciationAccountId)
                changedProperties.Add("DepreciationAccountId");
            if (this._entityData.DepreciationActivityId != this._originalData.DepreciationActivityId)
                changedProperties.Add("DepreciationActivityId");
            if (this._entityData.DepreciationBranchId != this._originalData.DepreciationBranchId)
                changedProperties.Add("DepreciationBranchId");
            if (this._entityData.DepreciationCostCenterId != this._originalData.DepreciationCostCenterId)
                changedProperties.Add("DepreciationCostCenterId");
            if (this._entityData.DepreciationFirstAnalysisId != this._originalData.DepreciationFirstAnalysisId)
                changedProperties.Add("DepreciationFirstAnalysisId");
            if (this._entityData.DepreciationProjectId != this._originalData.DepreciationProjectId)
                changedProperties.Add("DepreciationProjectId");
            if (this._entityData.DepreciationSecondAnalysisId != this._originalData.DepreciationSecondAnalysisId)
                changedProperties.Add("DepreciationSecondAnalysisId");
            if (this._entityData.DepreciationValue != this._originalData.DepreciationValue)
                changedProperties.Add("DepreciationValue");
            if (this._entityData.enFixedAssetName != this._originalData.enFixedAssetName)
                changedProperties.Add("enFixedAssetName");
            if (this._entityData.ExpenseAccountId != this._originalData.ExpenseAccountId)
                changedProperties.Add("ExpenseAccountId");
            if (this._entityData.ExpenseActivityId != this._originalData.ExpenseActivityId)
                changedProperties.Add("ExpenseActivityId");
            if (this._entityData.ExpenseBranchId != this._originalData.ExpenseBranchId)
                changedProperties.Add("ExpenseBranchId");
            if (this._entityData.ExpenseCostCenterId != this._originalData.ExpenseCostCenterId)
                changedProperties.Add("ExpenseCostCenterId");
            if (this._entityData.ExpenseFirstAnalysisId != this._originalData.ExpenseFirstAnalysisId)
                changedProperties.Add("ExpenseFirstAnalysisId");
            if (this._entityData.ExpenseProjectId != this._originalData.ExpenseProjectId)
                changedProperties.Add("ExpenseProjectId");
            if (this._entityData.ExpenseSecondAnalysisId != this._originalData.ExpenseSecondAnalysisId)
                changedProperties.Add("ExpenseSecondAnalysisId");
            if (this._entityData.FixedAssetDescription != this._originalData.FixedAssetDescription)
                changedProperties.Add("FixedAssetDescription");
            if (this._entityData.FixedAssetLevel != this._originalData.FixedAssetLevel)
                changedProperties.Add("FixedAssetLevel");
            if (this._entityData.IsMain != this._originalData.IsMain)
                changedProperties.Add("IsMain");
            if (this._entityData.IsUsed != this._originalData.IsUsed)
                changedProperties.Add("IsUsed");
            if (this._entityData.LastUpdated != this._originalData.LastUpdated)
                changedProperties.Add("LastUpdated");
            if (this._entityData.ParentFixedAssetId != this._originalData.ParentFixedAssetId)
                changedProperties.Add("ParentFixedAssetId");

            // A new collection is built on each call, so callers may change it freely.
            return changedProperties;
        }



        #region Equals Methods

        /// <summary>
        /// Determines whether the specified <i>FA_FixedAsset</i> is equal to the current object.
        /// </summary>
        /// <param name="obj">Object to compare with the current FA_FixedAsset.</param>
        /// <returns>true if the specified FA_FixedAsset is equal to the current object; otherwise, false.</returns>
        public bool Equals(FA_FixedAsset obj)
        {
            // Compares the current values of both entities field by field and returns false at the
            // first difference. Snapshots, state, related objects and child lists are ignored. obj
            // must be non-null, because its properties are read straight away.
            if (obj.CompanyId != this.CompanyId) return false;
            if (obj.FixedAssetId != this.FixedAssetId) return false;
            if (obj.arFixedAssetName != this.arFixedAssetName) return false;
            if (obj.Created != this.Created) return false;
            if (obj.DepreciationAccountId != this.DepreciationAccountId) return false;
            if (obj.DepreciationActivityId != this.DepreciationActivityId) return false;
            if (obj.DepreciationBranchId != this.DepreciationBranchId) return false;
            if (obj.DepreciationCostCenterId != this.DepreciationCostCenterId) return false;
            if (obj.DepreciationFirstAnalysisId != this.DepreciationFirstAnalysisId) return false;
            if (obj.DepreciationProjectId != this.DepreciationProjectId) return false;
            if (obj.DepreciationSecondAnalysisId != this.DepreciationSecondAnalysisId) return false;
            if (obj.DepreciationValue != this.DepreciationValue) return false;
            if (obj.enFixedAssetName != this.enFixedAssetName) return false;
            if (obj.ExpenseAccountId != this.ExpenseAccountId) return false;
            if (obj.ExpenseActivityId != this.ExpenseActivityId) return false;
            if (obj.ExpenseBranchId != this.ExpenseBranchId) return false;
            if (obj.ExpenseCostCenterId != this.ExpenseCostCenterId) return false;
            if (obj.ExpenseFirstAnalysisId != this.ExpenseFirstAnalysisId) return false;
            if (obj.ExpenseProjectId != this.ExpenseProjectId) return false;
            if (obj.ExpenseSecondAnalysisId != this.ExpenseSecondAnalysisId) return false;
            if (obj.FixedAssetDescription != this.FixedAssetDescription) return false;
            if (obj.FixedAssetLevel != this.FixedAssetLevel) return false;
            if (obj.IsMain != this.IsMain) return false;
            if (obj.IsUsed != this.IsUsed) return false;
            if (obj.LastUpdated != this.LastUpdated) return false;
            if (obj.ParentFixedAssetId != this.ParentFixedAssetId) return false;

            // Reached only when all 26 columns match.
            return true;
        }

        /// <summary>
        /// Determines whether the data of the specified <i>FA_FixedAsset</i> is equal to the original data of the current object.
        /// </summary>
        /// <param name="obj">Object to compare with the original data of the current FA_FixedAsset.</param>
        /// <returns>true if the data of the specified FA_FixedAsset is equal to the original data of the current object; otherwise, false.</returns>
        public bool EqualOriginal(FA_FixedAsset obj)
        {
            // Compares obj's current values with this entity's snapshot rather than its current
            // values. A snapshot still at defaults, such as one taken before any AcceptChanges,
            // makes a populated obj compare unequal. obj must be non-null.
            if (obj.CompanyId != this._originalData.CompanyId) return false;
            if (obj.FixedAssetId != this._originalData.FixedAssetId) return false;
            if (obj.arFixedAssetName != this._originalData.arFixedAssetName) return false;
            if (obj.Created != this._originalData.Created) return false;
            if (obj.DepreciationAccountId != this._originalData.DepreciationAccountId) return false;
            if (obj.DepreciationActivityId != this._originalData.DepreciationActivityId) return false;
            if (obj.DepreciationBranchId != this._originalData.DepreciationBranchId) return false;
            if (obj.DepreciationCostCenterId != this._originalData.DepreciationCostCenterId) return false;
            if (obj.DepreciationFirstAnalysisId != this._originalData.DepreciationFirstAnalysisId) return false;
            if (obj.DepreciationProjectId != this._originalData.DepreciationProjectId) return false;
            if (obj.DepreciationSecondAnalysisId != this._originalData.DepreciationSecondAnalysisId) return false;
            if (obj.DepreciationValue != this._originalData.DepreciationValue) return false;
            if (obj.enFixedAssetName != this._originalData.enFixedAssetName) return false;
            if (obj.ExpenseAccountId != this._originalData.ExpenseAccountId) return false;
            if (obj.ExpenseActivityId != this._originalData.ExpenseActivityId) return false;
            if (obj.ExpenseBranchId != this._originalData.ExpenseBranchId) return false;
            if (obj.ExpenseCostCenterId != this._originalData.ExpenseCostCenterId) return false;
            if (obj.ExpenseFirstAnalysisId != this._originalData.ExpenseFirstAnalysisId) return false;
            if (obj.ExpenseProjectId != this._originalData.ExpenseProjectId) return false;
            if (obj.ExpenseSecondAnalysisId != this._originalData.ExpenseSecondAnalysisId) return false;
            if (obj.FixedAssetDescription != this._originalData.FixedAssetDescription) return false;
            if (obj.FixedAssetLevel != this._originalData.FixedAssetLevel) return false;
            if (obj.IsMain != this._originalData.IsMain) return false;
            if (obj.IsUsed != this._originalData.IsUsed) return false;
            if (obj.LastUpdated != this._originalData.LastUpdated) return false;
            if (obj.ParentFixedAssetId != this._originalData.ParentFixedAssetId) return false;

            // Reached only when every column of obj matches the snapshot.
            return true;
        }

        #endregion


        /// <summary>
        /// Provides the text representation of the value of the entity, including object properties values.
        /// </summary>
        /// <returns>The text representation of the value of the entity, including object properties values.</returns>
        public override string ToString()
        {
            // Describes only the current values; the snapshot, related objects and lists do not
            // appear.
            return this._entityData.ToString();
        }

        #endregion


        #region Declaration Section

        /// <summary>
        /// Represents the entity data for <b>FA_FixedAsset</b>
        /// </summary>
        public class FA_FixedAssetEntityData : ICloneable
        {
            /// <summary>
            /// One public field per column. The outer class writes them directly, so no
            /// notifications, validation or cache clearing happen at this level.
            /// </summary>
            public int CompanyId;

            public string FixedAssetId;

            public string arFixedAssetName;

            public DateTime? Created;

            public string DepreciationAccountId;

            public int? DepreciationActivityId;

            public int? DepreciationBranchId;

            public int? DepreciationCostCenterId;

            public int? DepreciationFirstAnalysisId;

            public int? DepreciationProjectId;

            public int? DepreciationSecondAnalysisId;

            public double DepreciationValue;

            public string enFixedAssetName;

            public string ExpenseAccountId;

            public int? ExpenseActivityId;

            public int? ExpenseBranchId;

            public int? ExpenseCostCenterId;

            public int? ExpenseFirstAnalysisId;

            public int? ExpenseProjectId;

            public int? ExpenseSecondAnalysisId;

            public string FixedAssetDescription;

            public int FixedAssetLevel;

            public bool IsMain;

            public bool IsUsed;

            public DateTime? LastUpdated;

            public string ParentFixedAssetId;

            /// <summary>
            /// Backing fields for related objects. They have no initializers, so they are null
            /// until assigned.
            /// </summary>
            private Account _account;

            private Activity _activity;

            private Branch _branch;

            private Company _company;

            private CostCenter _costCenter;

            /// <summary>
            /// Child list backings start null and are created by their getters on first read.
            /// </summary>
            private List<FA_Depreciation> _fA_DepreciationList;

            private List<FA_FixedAsset> _fA_FixedAssetList;

            private FA_FixedAsset _parentFA_FixedAsset;

            private List<FA_FixedAssetDetail> _fA_FixedAssetDetailList;

            private List<FA_ReEvaluarte> _fA_ReEvaluarteList;

            private List<FA_Transaction> _fA_TransactionList;

            private FirstAnalysis _firstAnalysis;

            private Project _project;

            private SecondAnalysis _secondAnalysis;

            /// <summary>
            /// Plain accessors for related objects; the key copying and cache clearing live in the
            /// outer class's properties.
            /// </summary>
            public Account Account
            {
                get { return _account; }
                set { _account = value; }
            } // Account

            public Activity Activity
            {
                get { return _activity; }
                set { _activity = value; }
            } // Activity

            public Branch Branch
            {
                get { return _branch; }
                set { _branch = value; }
            } // Branch

            public Company Company
            {
                get { return _company; }
                set { _company = value; }
            } // Company

            public CostCenter CostCenter
            {
                get { return _costCenter; }
                set { _costCenter = value; }
            } // CostCenter

            public List<FA_Depreciation> FA_DepreciationList
            {
                // Creates the list on first read, so callers can add to it without a null check.
                // Assigning null leaves a fresh empty list to be created at the next read.
                get { if (_fA_DepreciationList == null) { _fA_DepreciationList = new List<FA_Depreciation>(); } return _fA_DepreciationList; }
                set { _fA_DepreciationList = value; }
            } // FA_DepreciationList


            public List<FA_FixedAsset> FA_FixedAssetList
            {
                get { if (_fA_FixedAssetList == null) { _fA_FixedAssetList = new List<FA_FixedAsset>(); } return _fA_FixedAssetList; }
                set { _fA_FixedAssetList = value; }
            } // FA_FixedAssetList


            public FA_FixedAsset ParentFA_FixedAsset
            {
                get { return _parentFA_FixedAsset; }
                set { _parentFA_FixedAsset = value; }
            } // ParentFA_FixedAsset


            public List<FA_FixedAssetDetail> FA_FixedAssetDetailList
            {
                get { if (_fA_FixedAssetDetailList == null) { _fA_FixedAssetDetailList = new List<FA_FixedAssetDetail>(); } return _fA_FixedAssetDetailList; }
                set { _fA_FixedAssetDetailList = value; }
            } // FA_FixedAssetDetailList


            public List<FA_ReEvaluarte> FA_ReEvaluarteList
            {
                get { if (_fA_ReEvaluarteList == null) { _fA_ReEvaluarteList = new List<FA_ReEvaluarte>(); } return _fA_ReEvaluarteList; }
                set { _fA_ReEvaluarteList = value; }
            } // FA_ReEvaluarteList


            public List<FA_Transaction> FA_TransactionList
            {
                get { if (_fA_TransactionList == null) { _fA_TransactionList = new List<FA_Transaction>(); } return _fA_TransactionList; }
                set { _fA_TransactionList = value; }
            } // FA_TransactionList


            public FirstAnalysis FirstAnalysis
            {
                get { return _firstAnalysis; }
                set { _firstAnalysis = value; }
            } // FirstAnalysis


            public Project Project
            {
                get { return _project; }
                set { _project = value; }
            } // Project


            public SecondAnalysis SecondAnalysis
            {
                get { return _secondAnalysis; }
                set { _secondAnalysis = value; }
            } // SecondAnalysis

            #region ICloneable Members

            /// <summary>
            /// Makes a copy of the FA_FixedAsset.FA_FixedAssetEntityData object.
            /// </summary>
            /// <returns>
            /// The copy object.
            /// </returns>
            public FA_FixedAssetEntityData Copy()
            {
                // Scalars are copied by value. Strings are immutable, so a shared string reference
                // acts as an independent value.
                FA_FixedAssetEntityData copy = new FA_FixedAssetEntityData();
                copy.CompanyId = this.CompanyId;
                copy.FixedAssetId = this.FixedAssetId;
                copy.arFixedAssetName = this.arFixedAssetName;
                copy.Created = this.Created;
                copy.DepreciationAccountId = this.DepreciationAccountId;
                copy.DepreciationActivityId = this.DepreciationActivityId;
                copy.DepreciationBranchId = this.DepreciationBranchId;
                copy.DepreciationCostCenterId = this.DepreciationCostCenterId;
                copy.DepreciationFirstAnalysisId = this.DepreciationFirstAnalysisId;
                copy.DepreciationProjectId = this.DepreciationProjectId;
                copy.DepreciationSecondAnalysisId = this.DepreciationSecondAnalysisId;
                copy.DepreciationValue = this.DepreciationValue;
                copy.enFixedAssetName = this.enFixedAssetName;
                copy.ExpenseAccountId = this.ExpenseAccountId;
                copy.ExpenseActivityId = this.ExpenseActivityId;
                copy.ExpenseBranchId = this.ExpenseBranchId;
                copy.ExpenseCostCenterId = this.ExpenseCostCenterId;
                copy.ExpenseFirstAnalysisId = this.ExpenseFirstAnalysisId;
                copy.ExpenseProjectId = this.ExpenseProjectId;
                copy.ExpenseSecondAnalysisId = this.ExpenseSecondAnalysisId;
                copy.FixedAssetDescription = this.FixedAssetDescription;
                copy.FixedAssetLevel = this.FixedAssetLevel;
                copy.IsMain = this.IsMain;
                copy.IsUsed = this.IsUsed;
                copy.LastUpdated = this.LastUpdated;
                copy.ParentFixedAssetId = this.ParentFixedAssetId;

                // Related objects and lists are copied by reference. Reading the list properties
                // runs their lazy getters, so copying also gives the source non-null lists, and
                // both copies then point to the same list instances.
                copy.Account = this.Account;
                copy.Activity = this.Activity;
                copy.Branch = this.Branch;
                copy.Company = this.Company;
                copy.CostCenter = this.CostCenter;
                copy.FA_DepreciationList = this.FA_DepreciationList;
                copy.FA_FixedAssetList = this.FA_FixedAssetList;
                copy.ParentFA_FixedAsset = this.ParentFA_FixedAsset;
                copy.FA_FixedAssetDetailList = this.FA_FixedAssetDetailList;
                copy.FA_ReEvaluarteList = this.FA_ReEvaluarteList;
                copy.FA_TransactionList = this.FA_TransactionList;
                copy.FirstAnalysis = this.FirstAnalysis;
                copy.Project = this.Project;
                copy.SecondAnalysis = this.SecondAnalysis;
                return copy;
            }

            /// <summary>
            /// Makes a copy of the FA_FixedAsset.FA_FixedAssetEntityData object.
            /// </summary>
            /// <returns>
            /// The copy object.
            /// </returns>
            public object Clone()
            {
                // Returns the same copy as Copy, typed as object for ICloneable.
                return this.Copy();
            }

            #endregion

            /// <summary>
            /// Provides the text representation of the value of the object, including object properties values.
            /// </summary>
            /// <returns>The text representation of the value of the object, including object properties values.</returns>
            public override string ToString()
            {
                // Writes one XML-like element per column, each followed by Environment.NewLine.
                // String columns are left out when null. Nullable value columns always get an
                // element, empty when null, because Nullable<T>.ToString returns an empty string
                // without a value. Example: CompanyId 5 with a null DepreciationActivityId gives
                // <CompanyId>5</CompanyId> and <DepreciationActivityId></DepreciationActivityId>.
                System.Text.StringBuilder stringRepresentation = new System.Text.StringBuilder();
                stringRepresentation.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
                if (this.FixedAssetId != null) { stringRepresentation.AppendFormat("<FixedAssetId>{0}</FixedAssetId>{1}", this.FixedAssetId.ToString(), Environment.NewLine); }
                if (this.arFixedAssetName != null) { stringRepresentation.AppendFormat("<arFixedAssetName>{0}</arFixedAssetName>{1}", this.arFixedAssetName.ToString(), Environment.NewLine); }
                // Dates and the double value are formatted with the current culture, so the text
                // differs between machines with different culture settings.
                stringRepresentation.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
                if (this.DepreciationAccountId != null) { stringRepresentation.AppendFormat("<DepreciationAccountId>{0}</DepreciationAccountId>{1}", this.DepreciationAccountId.ToString(), Environment.NewLine); }
                stringRepresentation.AppendFormat("<DepreciationActivityId>{0}</DepreciationActivityId>{1}", this.DepreciationActivityId.ToString(), Environment.NewLine);
                stringRepresentation.AppendFormat("<DepreciationBranchId>{0}</DepreciationBranchId>{1}", this.DepreciationBranchId.ToString(), Environment.NewLine);
                stringRepresentation.AppendFormat("<DepreciationCostCenterId>{0}</DepreciationCostCenterId>{1}", this.DepreciationCostCenterId.ToString(), Environment.NewLine);
                stringRepresentation.AppendFormat("<DepreciationFirstAnalysisId>{0}</DepreciationFirstAnalysisId>{1}", this.DepreciationFirstAnalysisId.ToString(), Environment.NewLine);
                stringRepresentation.AppendFormat("<DepreciationProjectId>{0}</DepreciationProjectId>{1}", this.DepreciationProjectId.ToString(), Environment.NewLine);
                stringRepresentation.AppendFormat("<DepreciationSecondAnalysisId>{0}</DepreciationSecondAnalysisId>{1}", this.DepreciationSecondAnalysisId.ToString(), Environment.NewLine);
                // DepreciationValue uses double.ToString without a format, so a NaN prints as the
                // culture's NaN symbol.
                stringRepresentation.AppendFormat("<DepreciationValue>{0}</DepreciationValue>{1}", this.DepreciationValue.ToString(), Environment.NewLine);
                if (this.enFixedAssetName != null) { stringRepresentation.AppendFormat("<enFixedAssetName>{0}</enFixedAssetName>{1}", this.enFixedAssetName.ToString(), Environment.NewLine); }
                if (this.ExpenseAccountId != null) { stringRepresentation.AppendFormat("<ExpenseAccountId>{0}</ExpenseAccountId>{1}", this.ExpenseAccountId.ToString(), Environment.NewLine); }
                stringRepresentation.AppendFormat("<ExpenseActivityId>{0}</ExpenseActivityId>{1}", this.ExpenseActivityId.ToString(), Environment.NewLine);
                stringRepresentation.AppendFormat("<ExpenseBranchId>{0}</ExpenseBranchId>{1}", this.ExpenseBranchId.ToString(), Environment.NewLine);
                stringRepresentation.AppendFormat("<ExpenseCostCenterId>{0}</ExpenseCostCenterId>{1}", this.ExpenseCostCenterId.ToString(), Environment.NewLine);
                stringRepresentation.AppendFormat("<ExpenseFirstAnalysisId>{0}</ExpenseFirstAnalysisId>{1}", this.ExpenseFirstAnalysisId.ToString(), Environment.NewLine);
                stringRepresentation.AppendFormat("<ExpenseProjectId>{0}</ExpenseProjectId>{1}", this.ExpenseProjectId.ToString(), Environment.NewLine);
                stringRepresentation.AppendFormat("<ExpenseSecondAnalysisId>{0}</ExpenseSecondAnalysisId>{1}", this.ExpenseSecondAnalysisId.ToString(), Environment.NewLine);
                if (this.FixedAssetDescription != null) { stringRepresentation.AppendFormat("<FixedAssetDescription>{0}</FixedAssetDescription>{1}", this.FixedAssetDescription.ToString(), Environment.NewLine); }
                stringRepresentation.AppendFormat("<FixedAssetLevel>{0}</FixedAssetLevel>{1}", this.FixedAssetLevel.ToString(), Environment.NewLine);
                stringRepresentation.AppendFormat("<IsMain>{0}</IsMain>{1}", this.IsMain.ToString(), Environment.NewLine);
                stringRepresentation.AppendFormat("<IsUsed>{0}</IsUsed>{1}", this.IsUsed.ToString(), Environment.NewLine);
                stringRepresentation.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
                if (this.ParentFixedAssetId != null) { stringRepresentation.AppendFormat("<ParentFixedAssetId>{0}</ParentFixedAssetId>{1}", this.ParentFixedAssetId.ToString(), Environment.NewLine); }
                // Related objects and child lists are not included in the text.
                return stringRepresentation.ToString();
            } // ToString
        } // FA_FixedAssetEntityData 
        #endregion
    } // FA_FixedAsset
} // Quamelor.Entities
