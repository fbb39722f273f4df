/*
 * Tracks one line of a store transfer as an editable entity that keeps two snapshots of the same
 * field set: the current values and a baseline taken at the last AcceptChanges. Scalar properties
 * write into the current snapshot, raise change notifications and move the entity from Unchanged
 * to Modified. Association properties hold related objects and copy their keys into the matching
 * scalar properties, while some key setters drop cached associations that could now disagree with
 * the new key. HasDataChanged, ChangedProperties and EqualOriginal compare the current values
 * against the baseline, and AcceptChanges or CancelChanges make the two snapshots equal again, one
 * way or the other. The nested snapshot type at the end supplies the copying and text output the
 * entity relies on.
 */
using System;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
    /// <summary>
    /// The state field, event suspension flag, tag and the SendPropertyChanging/SendPropertyChanged
    /// calls are inherited from EntityBase, since none of them is declared in this class;
    /// ICloneable is met by returning Copy.
    /// </summary>
    public class ST_StoreTransferDetail : EntityBase
        , ICloneable
    {
        /// <summary>
        /// Current values: every property getter reads from here and every setter writes here,
        /// while the constructors and the factory fill it directly.
        /// </summary>
        private ST_StoreTransferDetailEntityData _entityData;
        /// <summary>
        /// Baseline compared against _entityData by HasDataChanged, ChangedProperties and
        /// EqualOriginal. It is replaced by AcceptChanges and by Copy on a new entity, and it holds
        /// default field values (0 and null) until the first AcceptChanges.
        /// </summary>
        private ST_StoreTransferDetailEntityData _originalData;

        #region Constructors
        /// <summary>
        /// Both snapshots start with identical default values, so a fresh entity compares as
        /// unchanged until a property setter changes something.
        /// </summary>
        public ST_StoreTransferDetail()
        {
            
            _entityData = new ST_StoreTransferDetailEntityData();
            _originalData = new ST_StoreTransferDetailEntityData();
        }

        /// <summary>
        /// Writes the values straight into the current snapshot and bypasses the setters, so no
        /// change notifications fire, the entity state is not touched and all associations stay
        /// null. The baseline keeps its defaults. For example, transferDetailId 5 against a
        /// baseline of 0 makes HasDataChanged return true, and ChangedProperties lists
        /// TransferDetailId, until AcceptChanges is called.
        /// </summary>
        public ST_StoreTransferDetail(int transferDetailId, string accountId, int activityId, int branchId, int companyId, int costCenterId, decimal costPrice, int firstAnalysisId, int itemId, int projectId, int quantity, int secondAnalysisId, int transferId, int unitId)
        {
            
            _entityData = new ST_StoreTransferDetailEntityData();
            _originalData = new ST_StoreTransferDetailEntityData();

            _entityData.TransferDetailId = transferDetailId;
            _entityData.AccountId = accountId;
            _entityData.ActivityId = activityId;
            _entityData.BranchId = branchId;
            _entityData.CompanyId = companyId;
            _entityData.CostCenterId = costCenterId;
            _entityData.CostPrice = costPrice;
            _entityData.FirstAnalysisId = firstAnalysisId;
            _entityData.ItemId = itemId;
            _entityData.ProjectId = projectId;
            _entityData.Quantity = quantity;
            _entityData.SecondAnalysisId = secondAnalysisId;
            _entityData.TransferId = transferId;
            _entityData.UnitId = unitId;
        }

        /// <summary>
        /// Starts from the parameterless constructor and then writes all fourteen fields directly,
        /// which gives the same result as the fourteen-argument constructor. As there, setters,
        /// notifications and state changes are skipped.
        /// </summary>
        public static ST_StoreTransferDetail CreateST_StoreTransferDetail(int transferDetailId, string accountId, int activityId, int branchId, int companyId, int costCenterId, decimal costPrice, int firstAnalysisId, int itemId, int projectId, int quantity, int secondAnalysisId, int transferId, int unitId)
        {
            ST_StoreTransferDetail entity = new ST_StoreTransferDetail();
            entity._entityData.TransferDetailId = transferDetailId;
            entity._entityData.AccountId = accountId;
            entity._entityData.ActivityId = activityId;
            entity._entityData.BranchId = branchId;
            entity._entityData.CompanyId = companyId;
            entity._entityData.CostCenterId = costCenterId;
            entity._entityData.CostPrice = costPrice;
            entity._entityData.FirstAnalysisId = firstAnalysisId;
            entity._entityData.ItemId = itemId;
            entity._entityData.ProjectId = projectId;
            entity._entityData.Quantity = quantity;
            entity._entityData.SecondAnalysisId = secondAnalysisId;
            entity._entityData.TransferId = transferId;
            entity._entityData.UnitId = unitId;
            
            return entity;
        }
        #endregion Constructors


        #region Properties

        public int TransferDetailId
        {
            get
            {
                return _entityData.TransferDetailId;
            }
            set
            {
                // Shared setter pattern: assigning an equal value does nothing, not even a
                // notification. Otherwise SendPropertyChanging is called while the old value is
                // still stored, and SendPropertyChanged is called with the property name after the
                // write.
                if (_entityData.TransferDetailId != value)
                {
                    SendPropertyChanging();
                    _entityData.TransferDetailId = value;
                    SendPropertyChanged("TransferDetailId");
                    // Only Unchanged becomes Modified. Any other state is left as it is, so a
                    // later edit does not overwrite it.
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

        /// <summary>
        /// Limits AccountId to 0 through 50 characters, both ends inclusive, when Enterprise
        /// Library validation is run on the entity. The setter itself accepts a string of any
        /// length.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public string AccountId
        {
            get
            {
                return _entityData.AccountId;
            }
            set
            {
                // String != compares content, so assigning a different instance with the same text
                // is a no-op. A change from null to text, or back to null, counts as a change.
                if (_entityData.AccountId != value)
                {
                    SendPropertyChanging();
                    _entityData.AccountId = value;
                    SendPropertyChanged("AccountId");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

        public int ActivityId
        {
            get
            {
                return _entityData.ActivityId;
            }
            set
            {
                if (_entityData.ActivityId != value)
                {
                    SendPropertyChanging();
                    // Unlike ItemId, TransferId and UnitId, this key setter keeps its cached
                    // association, here Activity. The same holds for AccountId, BranchId,
                    // CostCenterId, FirstAnalysisId, ProjectId and SecondAnalysisId, whose
                    // associations are dropped only by a change of CompanyId.
                    _entityData.ActivityId = value;
                    SendPropertyChanged("ActivityId");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

        public int BranchId
        {
            get
            {
                return _entityData.BranchId;
            }
            set
            {
                if (_entityData.BranchId != value)
                {
                    SendPropertyChanging();
                    _entityData.BranchId = value;
                    SendPropertyChanged("BranchId");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

        public int CompanyId
        {
            get
            {
                return _entityData.CompanyId;
            }
            set
            {
                // A new company drops eight cached associations: Account, Activity, Branch,
                // Company, CostCenter, FirstAnalysis, Project and SecondAnalysis. Each of the
                // setters for these eight also reads CompanyId from the object it is given.
                // ST_Item, ST_ItemUnit and ST_StoreTransfer are kept. The matching id fields are
                // not reset, so AccountId, for example, keeps its value while Account becomes
                // null.
                if (_entityData.CompanyId != value)
                {
                    SendPropertyChanging();
                    _entityData.CompanyId = value;
                    // The clears are direct writes to the snapshot and come before the CompanyId
                    // notification, so no notification is raised for the association properties
                    // themselves.
                    if (_entityData.Account != null)
                    {
                        _entityData.Account = null;
                    }

                    if (_entityData.Activity != null)
                    {
                        _entityData.Activity = null;
                    }

                    if (_entityData.Branch != null)
                    {
                        _entityData.Branch = null;
                    }

                    if (_entityData.Company != null)
                    {
                        _entityData.Company = null;
                    }

                    if (_entityData.CostCenter != null)
                    {
                        _entityData.CostCenter = null;
                    }

                    if (_entityData.FirstAnalysis != null)
                    {
                        _entityData.FirstAnalysis = null;
                    }

                    if (_entityData.Project != null)
                    {
                        _entityData.Project = null;
                    }

                    if (_entityData.SecondAnalysis != null)
                    {
                        _entityData.SecondAnalysis = null;
                    }
                    SendPropertyChanged("CompanyId");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

        public int CostCenterId
        {
            get
            {
                return _entityData.CostCenterId;
            }
            set
            {
                if (_entityData.CostCenterId != value)
                {
                    SendPropertyChanging();
                    _entityData.CostCenterId = value;
                    SendPropertyChanged("CostCenterId");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

        public decimal CostPrice
        {
            get
            {
                return _entityData.CostPrice;
            }
            set
            {
                // decimal != compares numeric value, so assigning 2.50 over 2.5 counts as equal
                // and does nothing, even though the two print differently.
                if (_entityData.CostPrice != value)
                {
                    SendPropertyChanging();
                    _entityData.CostPrice = value;
                    SendPropertyChanged("CostPrice");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

        public int FirstAnalysisId
        {
            get
            {
                return _entityData.FirstAnalysisId;
            }
            set
            {
                if (_entityData.FirstAnalysisId != value)
                {
                    SendPropertyChanging();
                    _entityData.FirstAnalysisId = value;
                    SendPropertyChanged("FirstAnalysisId");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

        public int ItemId
        {
            get
            {
                return _entityData.ItemId;
            }
            set
            {
                if (_entityData.ItemId != value)
                {
                    SendPropertyChanging();
                    _entityData.ItemId = value;
                    // A new item id drops the cached ST_Item. CompanyId and the company-scoped
                    // associations are not touched here.
                    if (_entityData.ST_Item != null)
                    {
                        _entityData.ST_Item = null;
                    }
                    SendPropertyChanged("ItemId");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

        public int ProjectId
        {
            get
            {
                return _entityData.ProjectId;
            }
            set
            {
                if (_entityData.ProjectId != value)
                {
                    SendPropertyChanging();
                    _entityData.ProjectId = value;
                    SendPropertyChanged("ProjectId");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

        public int Quantity
        {
            get
            {
                return _entityData.Quantity;
            }
            set
            {
                if (_entityData.Quantity != value)
                {
                    SendPropertyChanging();
                    _entityData.Quantity = value;
                    SendPropertyChanged("Quantity");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

        public int SecondAnalysisId
        {
            get
            {
                return _entityData.SecondAnalysisId;
            }
            set
            {
                if (_entityData.SecondAnalysisId != value)
                {
                    SendPropertyChanging();
                    _entityData.SecondAnalysisId = value;
                    SendPropertyChanged("SecondAnalysisId");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

        public int TransferId
        {
            get
            {
                return _entityData.TransferId;
            }
            set
            {
                if (_entityData.TransferId != value)
                {
                    SendPropertyChanging();
                    _entityData.TransferId = value;
                    // A new parent id detaches the cached ST_StoreTransfer, and no notification is
                    // raised for that property.
                    if (_entityData.ST_StoreTransfer != null)
                    {
                        _entityData.ST_StoreTransfer = null;
                    }
                    SendPropertyChanged("TransferId");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

        public int UnitId
        {
            get
            {
                return _entityData.UnitId;
            }
            set
            {
                if (_entityData.UnitId != value)
                {
                    SendPropertyChanging();
                    _entityData.UnitId = value;
                    // UnitId holds the ItemUnitId of ST_ItemUnit, so a different id drops that
                    // cached unit object.
                    if (_entityData.ST_ItemUnit != null)
                    {
                        _entityData.ST_ItemUnit = null;
                    }
                    SendPropertyChanged("UnitId");
                    if (_entityState == EntityState.Unchanged)
                    {
                        _entityState = EntityState.Modified;
                    }
                }
            }
        }

        public Account Account
        {
            get
            {
                return _entityData.Account;
            }
            set
            {
                if (_entityData.Account != value)
                {
                    SendPropertyChanging();
                    _entityData.Account = value;
                    SendPropertyChanged("Account");
                    // Keys are synced only for a non-null value. Assigning null clears the
                    // reference, and AccountId and CompanyId keep their last values.
                    if (value != null)
                    {
                        // CompanyId is set before AccountId. If the company differs, the CompanyId
                        // setter clears the company-scoped association references, including the
                        // one just stored, which is stored again after the keys.
                        this.CompanyId = value.CompanyId;
                        this.AccountId = value.AccountId;
                        // Example: the entity has CompanyId 1 and is given an Account whose
                        // CompanyId is 2. The CompanyId setter changes 1 to 2 and nulls Account
                        // and the other company-scoped references, AccountId is copied, and this
                        // line puts Account back. Only Account is left set among the eight.
                        _entityData.Account = value;
                    }
                }
            }
        }

        public Activity Activity
        {
            get
            {
                return _entityData.Activity;
            }
            set
            {
                if (_entityData.Activity != value)
                {
                    SendPropertyChanging();
                    _entityData.Activity = value;
                    SendPropertyChanged("Activity");
                    if (value != null)
                    {
                        // Same order as Account: company first, then ActivityId, then the
                        // reference is restored. If the company is equal, the CompanyId setter
                        // does nothing and every other association stays in place.
                        this.CompanyId = value.CompanyId;
                        this.ActivityId = value.ActivityId;
                        _entityData.Activity = value;
                    }
                }
            }
        }

        public Branch Branch
        {
            get
            {
                return _entityData.Branch;
            }
            set
            {
                if (_entityData.Branch != value)
                {
                    SendPropertyChanging();
                    _entityData.Branch = value;
                    SendPropertyChanged("Branch");
                    if (value != null)
                    {
                        // As with Activity, a branch from a different company leaves any
                        // previously set Account, CostCenter, Project or other company-scoped
                        // reference null.
                        this.CompanyId = value.CompanyId;
                        this.BranchId = value.BranchId;
                        _entityData.Branch = value;
                    }
                }
            }
        }

        public Company Company
        {
            get
            {
                return _entityData.Company;
            }
            set
            {
                if (_entityData.Company != value)
                {
                    SendPropertyChanging();
                    _entityData.Company = value;
                    SendPropertyChanged("Company");
                    if (value != null)
                    {
                        // There is no key besides CompanyId. The CompanyId setter clears Company
                        // itself when the id changes, which is why the reference is stored again
                        // on the next line.
                        this.CompanyId = value.CompanyId;
                        _entityData.Company = value;
                    }
                }
            }
        }

        public CostCenter CostCenter
        {
            get
            {
                return _entityData.CostCenter;
            }
            set
            {
                if (_entityData.CostCenter != value)
                {
                    SendPropertyChanging();
                    _entityData.CostCenter = value;
                    SendPropertyChanged("CostCenter");
                    if (value != null)
                    {
                        // Both keys are synced through their setters, so each raises its own
                        // changing and changed notifications within this one assignment.
                        this.CompanyId = value.CompanyId;
                        this.CostCenterId = value.CostCenterId;
                        _entityData.CostCenter = value;
                    }
                }
            }
        }

        public FirstAnalysis FirstAnalysis
        {
            get
            {
                return _entityData.FirstAnalysis;
            }
            set
            {
                if (_entityData.FirstAnalysis != value)
                {
                    SendPropertyChanging();
                    _entityData.FirstAnalysis = value;
                    SendPropertyChanged("FirstAnalysis");
                    if (value != null)
                    {
                        // A differing company also clears SecondAnalysis, so setting the first and
                        // second analysis from different companies leaves only the one assigned
                        // last.
                        this.CompanyId = value.CompanyId;
                        this.FirstAnalysisId = value.FirstAnalysisId;
                        _entityData.FirstAnalysis = value;
                    }
                }
            }
        }

        public Project Project
        {
            get
            {
                return _entityData.Project;
            }
            set
            {
                if (_entityData.Project != value)
                {
                    SendPropertyChanging();
                    _entityData.Project = value;
                    SendPropertyChanged("Project");
                    if (value != null)
                    {
                        // ProjectId is synced after CompanyId, so the project's own id is in place
                        // even when the company switch cleared the other references.
                        this.CompanyId = value.CompanyId;
                        this.ProjectId = value.ProjectId;
                        _entityData.Project = value;
                    }
                }
            }
        }

        public SecondAnalysis SecondAnalysis
        {
            get
            {
                return _entityData.SecondAnalysis;
            }
            set
            {
                if (_entityData.SecondAnalysis != value)
                {
                    SendPropertyChanging();
                    _entityData.SecondAnalysis = value;
                    SendPropertyChanged("SecondAnalysis");
                    if (value != null)
                    {
                        this.CompanyId = value.CompanyId;
                        this.SecondAnalysisId = value.SecondAnalysisId;
                        _entityData.SecondAnalysis = value;
                    }
                }
            }
        }

        public ST_Item ST_Item
        {
            get
            {
                return _entityData.ST_Item;
            }
            set
            {
                if (_entityData.ST_Item != value)
                {
                    SendPropertyChanging();
                    _entityData.ST_Item = value;
                    SendPropertyChanged("ST_Item");
                    if (value != null)
                    {
                        // ItemId is set before CompanyId. A differing company then clears the
                        // company-scoped associations; the ItemId setter clears ST_Item when the id
                        // differs, so it is stored again after both.
                        this.ItemId = value.ItemId;
                        this.CompanyId = value.CompanyId;
                        _entityData.ST_Item = value;
                    }
                }
            }
        }

        public ST_ItemUnit ST_ItemUnit
        {
            get
            {
                return _entityData.ST_ItemUnit;
            }
            set
            {
                if (_entityData.ST_ItemUnit != value)
                {
                    SendPropertyChanging();
                    _entityData.ST_ItemUnit = value;
                    SendPropertyChanged("ST_ItemUnit");
                    if (value != null)
                    {
                        // Only UnitId is synced, from the unit's ItemUnitId. ItemId and CompanyId
                        // are neither compared with the unit nor copied from it.
                        this.UnitId = value.ItemUnitId;
                        // Restored because the UnitId setter nulls ST_ItemUnit when the id
                        // differs.
                        _entityData.ST_ItemUnit = value;
                    }
                }
            }
        }

        public ST_StoreTransfer ST_StoreTransfer
        {
            get
            {
                return _entityData.ST_StoreTransfer;
            }
            set
            {
                if (_entityData.ST_StoreTransfer != value)
                {
                    SendPropertyChanging();
                    _entityData.ST_StoreTransfer = value;
                    SendPropertyChanged("ST_StoreTransfer");
                    if (value != null)
                    {
                        // Syncing TransferId goes through its setter. That setter clears
                        // ST_StoreTransfer when the id actually differs, so it is stored again after.
                        this.TransferId = value.TransferId;
                        _entityData.ST_StoreTransfer = value;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the live baseline object, not a copy. Writing its public fields changes what
        /// HasDataChanged, ChangedProperties and EqualOriginal compare against and what
        /// CancelChanges restores.
        /// </summary>
        public ST_StoreTransferDetailEntityData OriginalData
        {
            get { return _originalData; }
        }
        #endregion Properties


        #region Methods

        /// <summary>
        /// Produces an entity with its own two snapshot objects, made by the snapshot Copy method,
        /// so later scalar edits on one entity do not reach the other. Associated objects are
        /// shared by reference between the two. State, suspension flag and tag are assigned as they
        /// are.
        /// </summary>
        public ST_StoreTransferDetail Copy()
        {
            ST_StoreTransferDetail copy = new ST_StoreTransferDetail();
            // Replaces the two default snapshots that the parameterless constructor just created.
            copy._entityData = this._entityData.Copy();
            copy._originalData = this._originalData.Copy();
            copy._entityState = this._entityState;
            // The suspension flag is copied as well, so a copy of an entity with events suspended
            // keeps that flag.
            copy._suspendEntityEvents = this._suspendEntityEvents;
            copy._tag = this._tag;
            return copy;
        }

        #region ICloneable
        /// <summary>
        /// Returns the result of Copy typed as object, as ICloneable requires.
        /// </summary>
        public object Clone()
        {
            return this.Copy();
        }
        #endregion

        /// <summary>
        /// Makes the current values the new baseline, so HasDataChanged then returns false and
        /// ChangedProperties is empty. The baseline is a copy, so later edits do not reach it, and
        /// this method raises no notifications.
        /// </summary>
        public override void AcceptChanges()
        {
            _originalData = _entityData.Copy();
            _entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Restores the current values from a copy of the baseline, including the association
        /// references cached there, and sets the state to Unchanged. This method raises no property
        /// notifications, so listeners get no change events for the reverted values.
        /// </summary>
        public override void CancelChanges()
        {
            _entityData = _originalData.Copy();
            _entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Checks only the fourteen scalar fields, not the associations. Swapping in a different
        /// associated object that carries the same keys therefore still counts as unchanged.
        /// </summary>
        public override bool HasDataChanged()
        {
            bool isChanged = false;

            // Each line short-circuits once isChanged is true. Example: if only Quantity moved
            // from 3 to 4, every line before Quantity yields false, the Quantity line yields true
            // and the remaining comparisons are skipped.
            isChanged = isChanged || _entityData.TransferDetailId != _originalData.TransferDetailId;
            isChanged = isChanged || _entityData.AccountId != _originalData.AccountId;
            isChanged = isChanged || _entityData.ActivityId != _originalData.ActivityId;
            isChanged = isChanged || _entityData.BranchId != _originalData.BranchId;
            isChanged = isChanged || _entityData.CompanyId != _originalData.CompanyId;
            isChanged = isChanged || _entityData.CostCenterId != _originalData.CostCenterId;
            isChanged = isChanged || _entityData.CostPrice != _originalData.CostPrice;
            isChanged = isChanged || _entityData.FirstAnalysisId != _originalData.FirstAnalysisId;
            isChanged = isChanged || _entityData.ItemId != _originalData.ItemId;
            isChanged = isChanged || _entityData.ProjectId != _originalData.ProjectId;
            isChanged = isChanged || _entityData.Quantity != _originalData.Quantity;
            isChanged = isChanged || _entityData.SecondAnalysisId != _originalData.SecondAnalysisId;
            isChanged = isChanged || _entityData.TransferId != _originalData.TransferId;
            isChanged = isChanged || _entityData.UnitId != _originalData.UnitId;

            return (isChanged);
        }

        /// <summary>
        /// Collects the names of the scalar fields that differ, in declaration order and each at
        /// most once. An empty collection matches HasDataChanged returning false, and the names are
        /// the same strings passed to SendPropertyChanged.
        /// </summary>
        public override System.Collections.ObjectModel.Collection<string> ChangedProperties()
        {
            System.Collections.ObjectModel.Collection<string> list = new System.Collections.ObjectModel.Collection<string>();

            if (_entityData.TransferDetailId != _originalData.TransferDetailId)
            {
                list.Add("TransferDetailId");
            }
            if (_entityData.AccountId != _originalData.AccountId)
            {
                list.Add("AccountId");
            }
            if (_entityData.ActivityId != _originalData.ActivityId)
            {
                list.Add("ActivityId");
            }
            if (_entityData.BranchId != _originalData.BranchId)
            {
                list.Add("BranchId");
            }
            if (_entityData.CompanyId != _originalData.CompanyId)
            {
                list.Add("CompanyId");
            }
            if (_entityData.CostCenterId != _originalData.CostCenterId)
            {
                list.Add("CostCenterId");
            }
            if (_entityData.CostPrice != _originalData.CostPrice)
            {
                list.Add("CostPrice");
            }
            if (_entityData.FirstAnalysisId != _originalData.FirstAnalysisId)
            {
                list.Add("FirstAnalysisId");
            }
            if (_entityData.ItemId != _originalData.ItemId)
            {
                list.Add("ItemId");
            }
            if (_entityData.ProjectId != _originalData.ProjectId)
            {
                list.Add("ProjectId");
            }
            if (_entityData.Quantity != _originalData.Quantity)
            {
                list.Add("Quantity");
            }
            if (_entityData.SecondAnalysisId != _originalData.SecondAnalysisId)
            {
                list.Add("SecondAnalysisId");
            }
            if (_entityData.TransferId != _originalData.TransferId)
            {
                list.Add("TransferId");
            }
            if (_entityData.UnitId != _originalData.UnitId)
            {
                list.Add("UnitId");
            }

            return (list);
        }

        /// <summary>
        /// Compares current values field by field and stops at the first difference; associations,
        /// state and baseline are ignored. This is an overload taking the entity type, so
        /// object.Equals and GetHashCode are unaffected by it. obj must not be null, because its
        /// properties are read directly.
        /// </summary>
        public bool Equals(ST_StoreTransferDetail obj)
        {
            if (obj.TransferDetailId != this.TransferDetailId)
            {
                return (false);
            }
            if (obj.AccountId != this.AccountId)
            {
                return (false);
            }
            if (obj.ActivityId != this.ActivityId)
            {
                return (false);
            }
            if (obj.BranchId != this.BranchId)
            {
                return (false);
            }
            if (obj.CompanyId != this.CompanyId)
            {
                return (false);
            }
            if (obj.CostCenterId != this.CostCenterId)
            {
                return (false);
            }
            if (obj.CostPrice != this.CostPrice)
            {
                return (false);
            }
            if (obj.FirstAnalysisId != this.FirstAnalysisId)
            {
                return (false);
            }
            if (obj.ItemId != this.ItemId)
            {
                return (false);
            }
            if (obj.ProjectId != this.ProjectId)
            {
                return (false);
            }
            if (obj.Quantity != this.Quantity)
            {
                return (false);
            }
            if (obj.SecondAnalysisId != this.SecondAnalysisId)
            {
                return (false);
            }
            if (obj.TransferId != this.TransferId)
            {
                return (false);
            }
            if (obj.UnitId != this.UnitId)
            {
                return (false);
            }

            return (true);
        }

        /// <summary>
        /// Compares obj's current values with this entity's baseline, not with its current values.
        /// Passing the entity itself tells whether it matches its baseline on all fourteen fields,
        /// which is the same answer as the negation of HasDataChanged.
        /// </summary>
        public bool EqualOriginal(ST_StoreTransferDetail obj)
        {
            if (obj.TransferDetailId != this._originalData.TransferDetailId)
            {
                return (false);
            }
            if (obj.AccountId != this._originalData.AccountId)
            {
                return (false);
            }
            if (obj.ActivityId != this._originalData.ActivityId)
            {
                return (false);
            }
            if (obj.BranchId != this._originalData.BranchId)
            {
                return (false);
            }
            if (obj.CompanyId != this._originalData.CompanyId)
            {
                return (false);
            }
            if (obj.CostCenterId != this._originalData.CostCenterId)
            {
                return (false);
            }
            if (obj.CostPrice != this._originalData.CostPrice)
            {
                return (false);
            }
            if (obj.FirstAnalysisId != this._originalData.FirstAnalysisId)
            {
                return (false);
            }
            if (obj.ItemId != this._originalData.ItemId)
            {
                return (false);
            }
            if (obj.ProjectId != this._originalData.ProjectId)
            {
                return (false);
            }
            if (obj.Quantity != this._originalData.Quantity)
            {
                return (false);
            }
            if (obj.SecondAnalysisId != this._originalData.SecondAnalysisId)
            {
                return (false);
            }
            if (obj.TransferId != this._originalData.TransferId)
            {
                return (false);
            }
            if (obj.UnitId != this._originalData.UnitId)
            {
                return (false);
            }

            return (true);
        }

       
       
        /// <summary>
        /// Delegates to the text form of the current snapshot; the baseline is not included.
        /// </summary>
        public override string ToString()
        {
            return _entityData.ToString();
        }
        #endregion Methods


#region Entity Data

/// <summary>
/// Nested field container used for both the current and the baseline snapshot. Scalar values are
/// public fields with no notifications or state tracking; the entity's properties add those.
/// </summary>
public class ST_StoreTransferDetailEntityData : ICloneable
{
    /// <summary>
    /// Default values are 0 for the numbers and null for AccountId, which is also what a fresh
    /// baseline holds.
    /// </summary>
    public int TransferDetailId;
	public string AccountId;
	public int ActivityId;
	public int BranchId;
	public int CompanyId;
	public int CostCenterId;
	public decimal CostPrice;
	public int FirstAnalysisId;
	public int ItemId;
	public int ProjectId;
	public int Quantity;
	public int SecondAnalysisId;
	public int TransferId;
	public int UnitId;
	
    #region Associations
	/// <summary>
	/// Association backing fields start null and are plain get/set pairs. Dropping and restoring
	/// them is done by the entity's setters.
	/// </summary>
	private Account _account = null;
	public Account Account
	{
		get { return _account; }
		set { _account = value; }
	}

	private Activity _activity = null;
	public Activity Activity
	{
		get { return _activity; }
		set { _activity = value; }
	}

	private Branch _branch = null;
	public Branch Branch
	{
		get { return _branch; }
		set { _branch = value; }
	}

	private Company _company = null;
	public Company Company
	{
		get { return _company; }
		set { _company = value; }
	}

	private CostCenter _costCenter = null;
	public CostCenter CostCenter
	{
		get { return _costCenter; }
		set { _costCenter = value; }
	}

	private FirstAnalysis _firstAnalysis = null;
	public FirstAnalysis FirstAnalysis
	{
		get { return _firstAnalysis; }
		set { _firstAnalysis = value; }
	}

	private Project _project = null;
	public Project Project
	{
		get { return _project; }
		set { _project = value; }
	}

	private SecondAnalysis _secondAnalysis = null;
	public SecondAnalysis SecondAnalysis
	{
		get { return _secondAnalysis; }
		set { _secondAnalysis = value; }
	}

	private ST_Item _sT_Item = null;
	public ST_Item ST_Item
	{
		get { return _sT_Item; }
		set { _sT_Item = value; }
	}

	private ST_ItemUnit _sT_ItemUnit = null;
	public ST_ItemUnit ST_ItemUnit
	{
		get { return _sT_ItemUnit; }
		set { _sT_ItemUnit = value; }
	}

	private ST_StoreTransfer _sT_StoreTransfer = null;
	public ST_StoreTransfer ST_StoreTransfer
	{
		get { return _sT_StoreTransfer; }
		set { _sT_StoreTransfer = value; }
	}
	#endregion Associations

    /// <summary>
    /// Shallow copy: scalar fields are copied by value and association references are shared, so
    /// the copy and the source point at the same related objects. AcceptChanges, CancelChanges and
    /// the entity Copy rely on this method to give each snapshot its own field storage.
    /// </summary>
    public ST_StoreTransferDetailEntityData Copy()
    {
        ST_StoreTransferDetailEntityData copy = new ST_StoreTransferDetailEntityData();
		
		copy.TransferDetailId = this.TransferDetailId; 
		copy.AccountId = this.AccountId; 
		copy.ActivityId = this.ActivityId; 
		copy.BranchId = this.BranchId; 
		copy.CompanyId = this.CompanyId; 
		copy.CostCenterId = this.CostCenterId; 
		copy.CostPrice = this.CostPrice; 
		copy.FirstAnalysisId = this.FirstAnalysisId; 
		copy.ItemId = this.ItemId; 
		copy.ProjectId = this.ProjectId; 
		copy.Quantity = this.Quantity; 
		copy.SecondAnalysisId = this.SecondAnalysisId; 
		copy.TransferId = this.TransferId; 
		copy.UnitId = this.UnitId; 

         #region Associations
		 // Copying these references means CancelChanges also brings back whichever associations
		 // were cached at the last AcceptChanges.
		 copy.Account = this.Account;
		 copy.Activity = this.Activity;
		 copy.Branch = this.Branch;
		 copy.Company = this.Company;
		 copy.CostCenter = this.CostCenter;
		 copy.FirstAnalysis = this.FirstAnalysis;
		 copy.Project = this.Project;
		 copy.SecondAnalysis = this.SecondAnalysis;
		 copy.ST_Item = this.ST_Item;
		 copy.ST_ItemUnit = this.ST_ItemUnit;
		 copy.ST_StoreTransfer = this.ST_StoreTransfer;
		#endregion Associations

        return (copy);
    }


    #region ICloneable
    /// <summary>
    /// Same as Copy, typed as object for ICloneable.
    /// </summary>
    public object Clone()
    {
        return (this.Copy());
    }
    #endregion

    /// <summary>
    /// Writes one tag pair per scalar field in declaration order, each followed by
    /// Environment.NewLine; associations are not written. Example: TransferDetailId 7 gives the
    /// value 7 wrapped in opening and closing TransferDetailId tags as the first line.
    /// </summary>
    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();

        sb.AppendFormat("<TransferDetailId>{0}</TransferDetailId>{1}", this.TransferDetailId.ToString(), Environment.NewLine);
		// AccountId is the only field that can be null. In that case its line is left out
		// entirely, while an empty string still produces an empty tag pair.
		if(this.AccountId != null)
		{ 		
			sb.AppendFormat("<AccountId>{0}</AccountId>{1}", this.AccountId.ToString(), Environment.NewLine);
		} 
		sb.AppendFormat("<ActivityId>{0}</ActivityId>{1}", this.ActivityId.ToString(), Environment.NewLine);
		sb.AppendFormat("<BranchId>{0}</BranchId>{1}", this.BranchId.ToString(), Environment.NewLine);
		sb.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
		sb.AppendFormat("<CostCenterId>{0}</CostCenterId>{1}", this.CostCenterId.ToString(), Environment.NewLine);
		// decimal.ToString uses the current culture, so CostPrice prints as 12.5 or 12,5 depending
		// on the thread's culture.
		sb.AppendFormat("<CostPrice>{0}</CostPrice>{1}", this.CostPrice.ToString(), Environment.NewLine);
		sb.AppendFormat("<FirstAnalysisId>{0}</FirstAnalysisId>{1}", this.FirstAnalysisId.ToString(), Environment.NewLine);
		sb.AppendFormat("<ItemId>{0}</ItemId>{1}", this.ItemId.ToString(), Environment.NewLine);
		sb.AppendFormat("<ProjectId>{0}</ProjectId>{1}", this.ProjectId.ToString(), Environment.NewLine);
		sb.AppendFormat("<Quantity>{0}</Quantity>{1}", this.Quantity.ToString(), Environment.NewLine);
		sb.AppendFormat("<SecondAnalysisId>{0}</SecondAnalysisId>{1}", this.SecondAnalysisId.ToString(), Environment.NewLine);
		sb.AppendFormat("<TransferId>{0}</TransferId>{1}", this.TransferId.ToString(), Environment.NewLine);
		sb.AppendFormat("<UnitId>{0}</UnitId>{1}", this.UnitId.ToString(), Environment.NewLine);

        return (sb.ToString());
    }

}
#endregion Entity Data
    }
}
