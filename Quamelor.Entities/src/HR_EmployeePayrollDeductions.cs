/*
 * Holds one payroll deduction row as a change-tracked entity with two value snapshots: the current
 * values that every property reads and writes, and an original baseline. Scalar id setters write
 * the current snapshot, raise change events, drop any cached related object whose key no longer
 * matches, and move the state from Unchanged to Changed. Reference setters store a related object
 * and then push its keys through those id setters, so a maintainer must keep that order.
 * AcceptChanges and CancelChanges copy one snapshot over the other, and the change queries compare
 * the two field by field.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
    public class HR_EmployeePayrollDeductions : EntityBase, ICloneable
    {
        #region Private Fields

        /// <summary>
        /// Current values plus the cached related objects; every public property reads and writes
        /// here, and ToString renders it.
        /// </summary>
        private HR_EmployeePayrollDeductionsEntityData _entityData;
        /// <summary>
        /// Baseline that HasDataChanged, ChangedProperties and EqualOriginal compare against;
        /// AcceptChanges replaces it with a copy of the current data, and CancelChanges copies it
        /// back over the current data.
        /// </summary>
        private HR_EmployeePayrollDeductionsEntityData _originalData;

        #endregion

        #region Constructors

        /// <summary>
        /// Both snapshots start empty and equal (PayrollDeductionId 0, every other field null), so
        /// HasDataChanged returns false on a fresh entity.
        /// </summary>
        public HR_EmployeePayrollDeductions()
        {
            this._entityData = new HR_EmployeePayrollDeductionsEntityData();
            this._originalData = new HR_EmployeePayrollDeductionsEntityData();
        }

        /// <summary>
        /// Writes the fields straight into the current snapshot and bypasses the setters, so no
        /// change events fire and the state field is not touched. The baseline stays empty, so
        /// HasDataChanged returns true whenever an argument differs from its default, for example
        /// payrollDeductionId 5 against 0, until AcceptChanges is called.
        /// </summary>
        public HR_EmployeePayrollDeductions(Int32 payrollDeductionId, Nullable<Int32> companyId, String deductionAccountId, Nullable<Int32> deductionActivityId, Nullable<Int32> deductionBranchId, Nullable<Int32> deductionCostCenterId, Nullable<Int32> deductionFirstAnalysisId, Nullable<Int32> deductionProjectId, Nullable<Int32> deductionSecondAnalysisId, Nullable<Int32> deductionTypeId, Nullable<Decimal> deductionValue, Nullable<Int32> payrollId)
        {
            this._entityData = new HR_EmployeePayrollDeductionsEntityData();
            this._originalData = new HR_EmployeePayrollDeductionsEntityData();
            this._entityData.PayrollDeductionId = payrollDeductionId;
            this._entityData.CompanyId = companyId;
            this._entityData.DeductionAccountId = deductionAccountId;
            this._entityData.DeductionActivityId = deductionActivityId;
            this._entityData.DeductionBranchId = deductionBranchId;
            this._entityData.DeductionCostCenterId = deductionCostCenterId;
            this._entityData.DeductionFirstAnalysisId = deductionFirstAnalysisId;
            this._entityData.DeductionProjectId = deductionProjectId;
            this._entityData.DeductionSecondAnalysisId = deductionSecondAnalysisId;
            this._entityData.DeductionTypeId = deductionTypeId;
            this._entityData.DeductionValue = deductionValue;
            this._entityData.PayrollId = payrollId;
        }

        /// <summary>
        /// Gives the same result as the parameterized constructor: it builds through the default
        /// constructor and then fills the current snapshot directly, leaving the baseline empty and
        /// raising no events.
        /// </summary>
        public static HR_EmployeePayrollDeductions CreateHR_EmployeePayrollDeductions(Int32 payrollDeductionId, Nullable<Int32> companyId, String deductionAccountId, Nullable<Int32> deductionActivityId, Nullable<Int32> deductionBranchId, Nullable<Int32> deductionCostCenterId, Nullable<Int32> deductionFirstAnalysisId, Nullable<Int32> deductionProjectId, Nullable<Int32> deductionSecondAnalysisId, Nullable<Int32> deductionTypeId, Nullable<Decimal> deductionValue, Nullable<Int32> payrollId)
        {
            HR_EmployeePayrollDeductions hR_EmployeePayrollDeductions = new HR_EmployeePayrollDeductions();
            hR_EmployeePayrollDeductions._entityData.PayrollDeductionId = payrollDeductionId;
            hR_EmployeePayrollDeductions._entityData.CompanyId = companyId;
            hR_EmployeePayrollDeductions._entityData.DeductionAccountId = deductionAccountId;
            hR_EmployeePayrollDeductions._entityData.DeductionActivityId = deductionActivityId;
            hR_EmployeePayrollDeductions._entityData.DeductionBranchId = deductionBranchId;
            hR_EmployeePayrollDeductions._entityData.DeductionCostCenterId = deductionCostCenterId;
            hR_EmployeePayrollDeductions._entityData.DeductionFirstAnalysisId = deductionFirstAnalysisId;
            hR_EmployeePayrollDeductions._entityData.DeductionProjectId = deductionProjectId;
            hR_EmployeePayrollDeductions._entityData.DeductionSecondAnalysisId = deductionSecondAnalysisId;
            hR_EmployeePayrollDeductions._entityData.DeductionTypeId = deductionTypeId;
            hR_EmployeePayrollDeductions._entityData.DeductionValue = deductionValue;
            hR_EmployeePayrollDeductions._entityData.PayrollId = payrollId;
            return hR_EmployeePayrollDeductions;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Every scalar setter below follows this pattern: an equality guard, so assigning the
        /// value already held raises no events and leaves the state alone; PropertyChanging before
        /// the write and PropertyChanged after it; and a state move that happens only from
        /// Unchanged, so any other state is left as it is.
        /// </summary>
        public Int32 PayrollDeductionId
        {
            get { return this._entityData.PayrollDeductionId; }
            set
            {
                if (this._entityData.PayrollDeductionId != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.PayrollDeductionId = value;
                    this.SendPropertyChanged("PayrollDeductionId");

                    if (this._entityState == EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// For nullable ids the guard uses lifted comparison: null to null is no change, but null
        /// to 0 is a change and marks the entity Changed.
        /// </summary>
        public Nullable<Int32> CompanyId
        {
            get { return this._entityData.CompanyId; }
            set
            {
                if (this._entityData.CompanyId != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.CompanyId = value;
                    // The cached Company is dropped when its key changes, so no Company object is
                    // kept next to a different CompanyId; this happens before PropertyChanged, so
                    // handlers already see the reference as null.
                    if (this._entityData.Company != null)
                        this._entityData.Company = null;
                    this.SendPropertyChanged("CompanyId");

                    if (this._entityState == EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// The validator allows 0 to 50 characters inclusive, but the setter does not check it. A
        /// 60-character value is stored and marks the entity Changed; the message appears only when
        /// Enterprise Library validation is run against the entity.
        /// </summary>
        [StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
        public String DeductionAccountId
        {
            get { return this._entityData.DeductionAccountId; }
            set
            {
                // String != compares text by value, so assigning an equal string in a new instance
                // is not a change, while switching between null and an empty string is.
                if (this._entityData.DeductionAccountId != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.DeductionAccountId = value;
                    // Only the Account reference is cleared here; a cached Company stays even
                    // though Account setters also write CompanyId.
                    if (this._entityData.Account != null)
                        this._entityData.Account = null;
                    this.SendPropertyChanged("DeductionAccountId");

                    if (this._entityState == EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        }

        public Nullable<Int32> DeductionActivityId
        {
            get { return this._entityData.DeductionActivityId; }
            set
            {
                if (this._entityData.DeductionActivityId != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.DeductionActivityId = value;
                    // The Activity cache is cleared only when the activity id really changed,
                    // because of the guard above.
                    if (this._entityData.Activity != null)
                        this._entityData.Activity = null;
                    this.SendPropertyChanged("DeductionActivityId");

                    if (this._entityState == EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        }

        public Nullable<Int32> DeductionBranchId
        {
            get { return this._entityData.DeductionBranchId; }
            set
            {
                if (this._entityData.DeductionBranchId != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.DeductionBranchId = value;
                    // Keeps the Branch cache consistent with DeductionBranchId by dropping it on
                    // any key change.
                    if (this._entityData.Branch != null)
                        this._entityData.Branch = null;
                    this.SendPropertyChanged("DeductionBranchId");

                    if (this._entityState == EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        }

        public Nullable<Int32> DeductionCostCenterId
        {
            get { return this._entityData.DeductionCostCenterId; }
            set
            {
                if (this._entityData.DeductionCostCenterId != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.DeductionCostCenterId = value;
                    // Drops the CostCenter cache on a key change; CostCenter's setter depends on
                    // this, which is why it stores the object again after writing the id.
                    if (this._entityData.CostCenter != null)
                        this._entityData.CostCenter = null;
                    this.SendPropertyChanged("DeductionCostCenterId");

                    if (this._entityState == EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        }

        public Nullable<Int32> DeductionFirstAnalysisId
        {
            get { return this._entityData.DeductionFirstAnalysisId; }
            set
            {
                if (this._entityData.DeductionFirstAnalysisId != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.DeductionFirstAnalysisId = value;
                    // Drops the FirstAnalysis cache on a key change, for the same reason.
                    if (this._entityData.FirstAnalysis != null)
                        this._entityData.FirstAnalysis = null;
                    this.SendPropertyChanged("DeductionFirstAnalysisId");

                    if (this._entityState == EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        }

        public Nullable<Int32> DeductionProjectId
        {
            get { return this._entityData.DeductionProjectId; }
            set
            {
                if (this._entityData.DeductionProjectId != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.DeductionProjectId = value;
                    // Drops the Project cache when DeductionProjectId moves to another value,
                    // including to or from null.
                    if (this._entityData.Project != null)
                        this._entityData.Project = null;
                    this.SendPropertyChanged("DeductionProjectId");

                    if (this._entityState == EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        }

        public Nullable<Int32> DeductionSecondAnalysisId
        {
            get { return this._entityData.DeductionSecondAnalysisId; }
            set
            {
                if (this._entityData.DeductionSecondAnalysisId != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.DeductionSecondAnalysisId = value;
                    // Drops the SecondAnalysis cache on a key change.
                    if (this._entityData.SecondAnalysis != null)
                        this._entityData.SecondAnalysis = null;
                    this.SendPropertyChanged("DeductionSecondAnalysisId");

                    if (this._entityState == EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        }

        public Nullable<Int32> DeductionTypeId
        {
            get { return this._entityData.DeductionTypeId; }
            set
            {
                if (this._entityData.DeductionTypeId != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.DeductionTypeId = value;
                    // The deduction type's cached object is HR_DeductionType, which is the
                    // property name used here rather than a name derived from the id.
                    if (this._entityData.HR_DeductionType != null)
                        this._entityData.HR_DeductionType = null;
                    this.SendPropertyChanged("DeductionTypeId");

                    if (this._entityState == EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// No related object is keyed by this value, so nothing is cleared. Decimal equality
        /// compares numeric value, so 1.0m and 1.00m count as equal, while null and 0m count as
        /// different.
        /// </summary>
        public Nullable<Decimal> DeductionValue
        {
            get { return this._entityData.DeductionValue; }
            set
            {
                if (this._entityData.DeductionValue != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.DeductionValue = value;
                    this.SendPropertyChanged("DeductionValue");

                    if (this._entityState == EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        }

        public Nullable<Int32> PayrollId
        {
            get { return this._entityData.PayrollId; }
            set
            {
                if (this._entityData.PayrollId != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.PayrollId = value;
                    // Dropping HR_EmployeePyroll on a PayrollId change keeps the cached payroll
                    // consistent with the key.
                    if (this._entityData.HR_EmployeePyroll != null)
                        this._entityData.HR_EmployeePyroll = null;
                    this.SendPropertyChanged("PayrollId");

                    if (this._entityState == EntityState.Unchanged)
                        this._entityState = EntityState.Changed;
                }
            }
        }

        /// <summary>
        /// Every reference setter follows this pattern: store the object, raise its events, then
        /// copy its keys through the id setters and store the object again. Example: the current
        /// DeductionAccountId is "A1" and an Account with AccountId "B2" is assigned. The
        /// DeductionAccountId setter sees a change and clears Account, CompanyId may clear Company,
        /// and then the object is stored again.
        /// </summary>
        public Account Account
        {
            get { return this._entityData.Account; }
            set
            {
                // The guard uses != on the Account type, so reassigning the same object raises
                // nothing and skips the key copy.
                if (this._entityData.Account != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.Account = value;
                    this.SendPropertyChanged("Account");
                    // Assigning null clears only the reference; DeductionAccountId and CompanyId
                    // keep their values, and the state is not changed, because that only happens
                    // through the id setters.
                    if (value != null)
                    {
                        // The id setter runs before the final store on purpose, because it clears
                        // the reference whenever the account id differs from the one held.
                        this.DeductionAccountId = value.AccountId;
                        // CompanyId is taken from the related object as well, so assigning a
                        // related object can also drop a cached Company whose id differs.
                        this.CompanyId = value.CompanyId;
                        // Restores the reference that the DeductionAccountId setter may just have
                        // cleared; without this line, assigning an Account with a new key would
                        // leave Account null.
                        this._entityData.Account = value;
                    }
                }
            }
        }

        /// <summary>
        /// Same store, copy keys, store again sequence as Account, using ActivityId and CompanyId.
        /// </summary>
        public Activity Activity
        {
            get { return this._entityData.Activity; }
            set
            {
                if (this._entityData.Activity != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.Activity = value;
                    this.SendPropertyChanged("Activity");
                    if (value != null)
                    {
                        this.DeductionActivityId = value.ActivityId;
                        this.CompanyId = value.CompanyId;
                        // Needed because the DeductionActivityId setter clears Activity when the
                        // id differs.
                        this._entityData.Activity = value;
                    }
                }
            }
        }

        /// <summary>
        /// Copies BranchId and CompanyId through their setters, then stores Branch again after a
        /// possible clear.
        /// </summary>
        public Branch Branch
        {
            get { return this._entityData.Branch; }
            set
            {
                if (this._entityData.Branch != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.Branch = value;
                    this.SendPropertyChanged("Branch");
                    if (value != null)
                    {
                        this.DeductionBranchId = value.BranchId;
                        this.CompanyId = value.CompanyId;
                        this._entityData.Branch = value;
                    }
                }
            }
        }

        /// <summary>
        /// Only CompanyId is written; the other cached objects are left alone even when their own
        /// CompanyId no longer matches.
        /// </summary>
        public Company Company
        {
            get { return this._entityData.Company; }
            set
            {
                if (this._entityData.Company != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.Company = value;
                    this.SendPropertyChanged("Company");
                    if (value != null)
                    {
                        // Setting Company writes the id through the CompanyId setter. That setter
                        // clears the Company reference when the id actually changes, so the object
                        // is stored again after it.
                        this.CompanyId = value.CompanyId;
                        this._entityData.Company = value;
                    }
                }
            }
        }

        /// <summary>
        /// Copies CostCenterId and CompanyId, then stores CostCenter again after a possible clear.
        /// </summary>
        public CostCenter CostCenter
        {
            get { return this._entityData.CostCenter; }
            set
            {
                if (this._entityData.CostCenter != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.CostCenter = value;
                    this.SendPropertyChanged("CostCenter");
                    if (value != null)
                    {
                        this.DeductionCostCenterId = value.CostCenterId;
                        this.CompanyId = value.CompanyId;
                        this._entityData.CostCenter = value;
                    }
                }
            }
        }

        /// <summary>
        /// Copies FirstAnalysisId and CompanyId, then stores FirstAnalysis again after a possible
        /// clear.
        /// </summary>
        public FirstAnalysis FirstAnalysis
        {
            get { return this._entityData.FirstAnalysis; }
            set
            {
                if (this._entityData.FirstAnalysis != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.FirstAnalysis = value;
                    this.SendPropertyChanged("FirstAnalysis");
                    if (value != null)
                    {
                        this.DeductionFirstAnalysisId = value.FirstAnalysisId;
                        this.CompanyId = value.CompanyId;
                        this._entityData.FirstAnalysis = value;
                    }
                }
            }
        }

        /// <summary>
        /// Copies ProjectId and CompanyId, then stores Project again after a possible clear.
        /// </summary>
        public Project Project
        {
            get { return this._entityData.Project; }
            set
            {
                if (this._entityData.Project != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.Project = value;
                    this.SendPropertyChanged("Project");
                    if (value != null)
                    {
                        this.DeductionProjectId = value.ProjectId;
                        this.CompanyId = value.CompanyId;
                        this._entityData.Project = value;
                    }
                }
            }
        }

        /// <summary>
        /// Copies SecondAnalysisId and CompanyId, then stores SecondAnalysis again after a possible
        /// clear.
        /// </summary>
        public SecondAnalysis SecondAnalysis
        {
            get { return this._entityData.SecondAnalysis; }
            set
            {
                if (this._entityData.SecondAnalysis != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.SecondAnalysis = value;
                    this.SendPropertyChanged("SecondAnalysis");
                    if (value != null)
                    {
                        this.DeductionSecondAnalysisId = value.SecondAnalysisId;
                        this.CompanyId = value.CompanyId;
                        this._entityData.SecondAnalysis = value;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the accounting references, this setter copies only DeductionTypeId and never
        /// touches CompanyId or Company.
        /// </summary>
        public HR_DeductionType HR_DeductionType
        {
            get { return this._entityData.HR_DeductionType; }
            set
            {
                if (this._entityData.HR_DeductionType != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.HR_DeductionType = value;
                    this.SendPropertyChanged("HR_DeductionType");
                    if (value != null)
                    {
                        this.DeductionTypeId = value.DeductionTypeId;
                        this._entityData.HR_DeductionType = value;
                    }
                }
            }
        }

        /// <summary>
        /// Copies only PayrollId, which clears this reference when the key differs, so the object
        /// is stored again afterwards.
        /// </summary>
        public HR_EmployeePyroll HR_EmployeePyroll
        {
            get { return this._entityData.HR_EmployeePyroll; }
            set
            {
                if (this._entityData.HR_EmployeePyroll != value)
                {
                    this.SendPropertyChanging();
                    this._entityData.HR_EmployeePyroll = value;
                    this.SendPropertyChanged("HR_EmployeePyroll");
                    if (value != null)
                    {
                        this.PayrollId = value.PayrollId;
                        this._entityData.HR_EmployeePyroll = value;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the live baseline object, not a copy: writing its fields changes what
        /// HasDataChanged and ChangedProperties compare against, until the next AcceptChanges
        /// replaces it.
        /// </summary>
        public HR_EmployeePayrollDeductionsEntityData OriginalData
        {
            get { return this._originalData; }
        }

        #endregion // Public Properties

        #region Public Methods

        /// <summary>
        /// Copy the HR_EmployeePayrollDeductions entity.
        /// </summary>
        public HR_EmployeePayrollDeductions Copy()
        {
            // The default constructor allocates two empty snapshots, and the next two lines
            // replace both.
            HR_EmployeePayrollDeductions hR_EmployeePayrollDeductions = new HR_EmployeePayrollDeductions();
            // Scalar values are duplicated, but related objects are shared by reference, so the
            // copy and the source point to the same Account, Company and other related objects.
            hR_EmployeePayrollDeductions._entityData = this._entityData.Copy();
            hR_EmployeePayrollDeductions._originalData = this._originalData.Copy();
            // Carrying over the state, the suspend flag and the tag makes the copy report the same
            // change status as the source.
            hR_EmployeePayrollDeductions._entityState = this._entityState;
            hR_EmployeePayrollDeductions._suspendEntityEvents = this._suspendEntityEvents;
            hR_EmployeePayrollDeductions._tag = this._tag;
            return hR_EmployeePayrollDeductions;
        }

        /// <summary>
        /// Returns Copy as an object so the ICloneable contract is met with the same duplication
        /// rules.
        /// </summary>
        public object Clone()
        {
            return this.Copy();
        }

        /// <summary>
        /// Accept changes
        /// </summary>
        public override void AcceptChanges()
        {
            // Stores a copy rather than the current object itself, so later edits to the current
            // values do not also move the baseline. No property events are raised.
            this._originalData = this._entityData.Copy();
            this._entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// Cancel changes
        /// </summary>
        public override void CancelChanges()
        {
            // Restores both the scalar values and the cached related objects from the last
            // accepted point. No PropertyChanged events are raised, so listeners learn of the
            // rollback only from their own checks.
            this._entityData = this._originalData.Copy();
            this._entityState = EntityState.Unchanged;
        }

        /// <summary>
        /// HasDataChanged returns True if the property data was changed.
        /// </summary>
        public override bool HasDataChanged()
        {
            // Compares the twelve scalar fields only; cached related objects are ignored. Because
            // of the short-circuit ||, the remaining comparisons are skipped once one field
            // differs.
            Boolean dataChanged = false;
            dataChanged = dataChanged || (this._entityData.PayrollDeductionId != this._originalData.PayrollDeductionId);
            dataChanged = dataChanged || (this._entityData.CompanyId != this._originalData.CompanyId);
            dataChanged = dataChanged || (this._entityData.DeductionAccountId != this._originalData.DeductionAccountId);
            dataChanged = dataChanged || (this._entityData.DeductionActivityId != this._originalData.DeductionActivityId);
            dataChanged = dataChanged || (this._entityData.DeductionBranchId != this._originalData.DeductionBranchId);
            dataChanged = dataChanged || (this._entityData.DeductionCostCenterId != this._originalData.DeductionCostCenterId);
            dataChanged = dataChanged || (this._entityData.DeductionFirstAnalysisId != this._originalData.DeductionFirstAnalysisId);
            dataChanged = dataChanged || (this._entityData.DeductionProjectId != this._originalData.DeductionProjectId);
            dataChanged = dataChanged || (this._entityData.DeductionSecondAnalysisId != this._originalData.DeductionSecondAnalysisId);
            dataChanged = dataChanged || (this._entityData.DeductionTypeId != this._originalData.DeductionTypeId);
            dataChanged = dataChanged || (this._entityData.DeductionValue != this._originalData.DeductionValue);
            dataChanged = dataChanged || (this._entityData.PayrollId != this._originalData.PayrollId);
            return dataChanged;
        }

        /// <summary>
        /// Returns a collection of changed item property names
        /// </summary>
        public override Collection<string> ChangedProperties()
        {
            // Uses the same twelve comparisons as HasDataChanged, adding names in declaration
            // order. It returns an empty collection when nothing differs, for example right after
            // AcceptChanges or CancelChanges.
            Collection<string> changedPropertyNames = new Collection<string>();
            if (this._entityData.PayrollDeductionId != this._originalData.PayrollDeductionId)
                changedPropertyNames.Add("PayrollDeductionId");
            if (this._entityData.CompanyId != this._originalData.CompanyId)
                changedPropertyNames.Add("CompanyId");
            if (this._entityData.DeductionAccountId != this._originalData.DeductionAccountId)
                changedPropertyNames.Add("DeductionAccountId");
            if (this._entityData.DeductionActivityId != this._originalData.DeductionActivityId)
                changedPropertyNames.Add("DeductionActivityId");
            if (this._entityData.DeductionBranchId != this._originalData.DeductionBranchId)
                changedPropertyNames.Add("DeductionBranchId");
            if (this._entityData.DeductionCostCenterId != this._originalData.DeductionCostCenterId)
                changedPropertyNames.Add("DeductionCostCenterId");
            if (this._entityData.DeductionFirstAnalysisId != this._originalData.DeductionFirstAnalysisId)
                changedPropertyNames.Add("DeductionFirstAnalysisId");
            if (this._entityData.DeductionProjectId != this._originalData.DeductionProjectId)
                changedPropertyNames.Add("DeductionProjectId");
            if (this._entityData.DeductionSecondAnalysisId != this._originalData.DeductionSecondAnalysisId)
                changedPropertyNames.Add("DeductionSecondAnalysisId");
            if (this._entityData.DeductionTypeId != this._originalData.DeductionTypeId)
                changedPropertyNames.Add("DeductionTypeId");
            if (this._entityData.DeductionValue != this._originalData.DeductionValue)
                changedPropertyNames.Add("DeductionValue");
            if (this._entityData.PayrollId != this._originalData.PayrollId)
                changedPropertyNames.Add("PayrollId");
            return changedPropertyNames;
        }

        /// <summary>
        /// Returns true if every property value equals that of the given entity.
        /// </summary>
        public bool Equals(HR_EmployeePayrollDeductions obj)
        {
            // This overload takes the entity type and does not override object.Equals, so
            // collections that use object.Equals still compare references. A null argument throws
            // NullReferenceException on this first access. Cached related objects, the baseline
            // and the state are not compared.
            if (obj.PayrollDeductionId != this.PayrollDeductionId) return false;
            if (obj.CompanyId != this.CompanyId) return false;
            if (obj.DeductionAccountId != this.DeductionAccountId) return false;
            if (obj.DeductionActivityId != this.DeductionActivityId) return false;
            if (obj.DeductionBranchId != this.DeductionBranchId) return false;
            if (obj.DeductionCostCenterId != this.DeductionCostCenterId) return false;
            if (obj.DeductionFirstAnalysisId != this.DeductionFirstAnalysisId) return false;
            if (obj.DeductionProjectId != this.DeductionProjectId) return false;
            if (obj.DeductionSecondAnalysisId != this.DeductionSecondAnalysisId) return false;
            if (obj.DeductionTypeId != this.DeductionTypeId) return false;
            if (obj.DeductionValue != this.DeductionValue) return false;
            if (obj.PayrollId != this.PayrollId) return false;
            return true;
        }

        /// <summary>
        /// Returns true if every property value of the given entity equals the original data of this entity.
        /// </summary>
        public bool EqualOriginal(HR_EmployeePayrollDeductions obj)
        {
            // Compares the argument's current values with this entity's baseline, not with its
            // current values. A null argument throws NullReferenceException here.
            if (obj.PayrollDeductionId != this._originalData.PayrollDeductionId) return false;
            if (obj.CompanyId != this._originalData.CompanyId) return false;
            if (obj.DeductionAccountId != this._originalData.DeductionAccountId) return false;
            if (obj.DeductionActivityId != this._originalData.DeductionActivityId) return false;
            if (obj.DeductionBranchId != this._originalData.DeductionBranchId) return false;
            if (obj.DeductionCostCenterId != this._originalData.DeductionCostCenterId) return false;
            if (obj.DeductionFirstAnalysisId != this._originalData.DeductionFirstAnalysisId) return false;
            if (obj.DeductionProjectId != this._originalData.DeductionProjectId) return false;
            if (obj.DeductionSecondAnalysisId != this._originalData.DeductionSecondAnalysisId) return false;
            if (obj.DeductionTypeId != this._originalData.DeductionTypeId) return false;
            if (obj.DeductionValue != this._originalData.DeductionValue) return false;
            if (obj.PayrollId != this._originalData.PayrollId) return false;
            return true;
        }

        /// <summary>
        /// Returns the data values as an XML encoded string.
        /// </summary>
        public override string ToString()
        {
            // Renders only the current snapshot; the baseline and the state do not appear.
            return this._entityData.ToString();
        }

        #endregion // Public Methods

        #region Nested Types
        /// <summary>
        /// Plain value holder with no events and no state; the owning entity adds change tracking
        /// on top of it and keeps one instance as current data and one as the baseline.
        /// </summary>
        public class HR_EmployeePayrollDeductionsEntityData : ICloneable
        {
            /// <summary>
            /// The only non-nullable field, so an empty holder has 0 here, and HasDataChanged
            /// compares against that 0.
            /// </summary>
            public Int32 PayrollDeductionId;

            public Nullable<Int32> CompanyId;

            public String DeductionAccountId;

            public Nullable<Int32> DeductionActivityId;

            public Nullable<Int32> DeductionBranchId;

            public Nullable<Int32> DeductionCostCenterId;

            public Nullable<Int32> DeductionFirstAnalysisId;

            public Nullable<Int32> DeductionProjectId;

            public Nullable<Int32> DeductionSecondAnalysisId;

            public Nullable<Int32> DeductionTypeId;

            public Nullable<Decimal> DeductionValue;

            public Nullable<Int32> PayrollId;
            /// <summary>
            /// Related objects sit behind simple properties with no key syncing; the key-syncing
            /// logic lives only in the owning entity's setters.
            /// </summary>
            private Account _account;
            public Account Account
            {
                get { return this._account; }
                set { this._account = value; }
            }
            private Activity _activity;
            public Activity Activity
            {
                get { return this._activity; }
                set { this._activity = value; }
            }
            private Branch _branch;
            public Branch Branch
            {
                get { return this._branch; }
                set { this._branch = value; }
            }
            private Company _company;
            public Company Company
            {
                get { return this._company; }
                set { this._company = value; }
            }
            private CostCenter _costCenter;
            public CostCenter CostCenter
            {
                get { return this._costCenter; }
                set { this._costCenter = value; }
            }
            private FirstAnalysis _firstAnalysis;
            public FirstAnalysis FirstAnalysis
            {
                get { return this._firstAnalysis; }
                set { this._firstAnalysis = value; }
            }
            private Project _project;
            public Project Project
            {
                get { return this._project; }
                set { this._project = value; }
            }
            private SecondAnalysis _secondAnalysis;
            public SecondAnalysis SecondAnalysis
            {
                get { return this._secondAnalysis; }
                set { this._secondAnalysis = value; }
            }
            private HR_DeductionType _hR_DeductionType;
            public HR_DeductionType HR_DeductionType
            {
                get { return this._hR_DeductionType; }
                set { this._hR_DeductionType = value; }
            }
            private HR_EmployeePyroll _hR_EmployeePyroll;
            public HR_EmployeePyroll HR_EmployeePyroll
            {
                get { return this._hR_EmployeePyroll; }
                set { this._hR_EmployeePyroll = value; }
            }

            /// <summary>
            /// Copies values for the scalars but only references for the related objects, so both
            /// holders share the same related instances.
            /// </summary>
            public HR_EmployeePayrollDeductions.HR_EmployeePayrollDeductionsEntityData Copy()
            {
                HR_EmployeePayrollDeductions.HR_EmployeePayrollDeductionsEntityData _copy = new HR_EmployeePayrollDeductions.HR_EmployeePayrollDeductionsEntityData();
                _copy.PayrollDeductionId = this.PayrollDeductionId;
                _copy.CompanyId = this.CompanyId;
                _copy.DeductionAccountId = this.DeductionAccountId;
                _copy.DeductionActivityId = this.DeductionActivityId;
                _copy.DeductionBranchId = this.DeductionBranchId;
                _copy.DeductionCostCenterId = this.DeductionCostCenterId;
                _copy.DeductionFirstAnalysisId = this.DeductionFirstAnalysisId;
                _copy.DeductionProjectId = this.DeductionProjectId;
                _copy.DeductionSecondAnalysisId = this.DeductionSecondAnalysisId;
                _copy.DeductionTypeId = this.DeductionTypeId;
                _copy.DeductionValue = this.DeductionValue;
                _copy.PayrollId = this.PayrollId;
                _copy.Account = this.Account;
                _copy.Activity = this.Activity;
                _copy.Branch = this.Branch;
                _copy.Company = this.Company;
                _copy.CostCenter = this.CostCenter;
                _copy.FirstAnalysis = this.FirstAnalysis;
                _copy.Project = this.Project;
                _copy.SecondAnalysis = this.SecondAnalysis;
                _copy.HR_DeductionType = this.HR_DeductionType;
                _copy.HR_EmployeePyroll = this.HR_EmployeePyroll;
                return _copy;
            }

            /// <summary>
            /// Lets the holder be duplicated through ICloneable with the same rules as Copy.
            /// </summary>
            public object Clone()
            {
                return this.Copy();
            }

            public override string ToString()
            {
                // Builds one element per line, each ending with Environment.NewLine, with no
                // enclosing root element.
                StringBuilder valuesAsXml = new StringBuilder();

                valuesAsXml.AppendFormat("<PayrollDeductionId>{0}</PayrollDeductionId>{1}", this.PayrollDeductionId.ToString(), Environment.NewLine);
      
                // Nullable<T>.ToString returns an empty string when there is no value, so a null
                // CompanyId gives an empty element rather than no element.
                valuesAsXml.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
      
                // Only the string field is skipped when null: a null DeductionAccountId omits the
                // element, while an empty string writes an empty element.
                if (this.DeductionAccountId != null)
                    valuesAsXml.AppendFormat("<DeductionAccountId>{0}</DeductionAccountId>{1}", this.DeductionAccountId.ToString(), Environment.NewLine);
      
                valuesAsXml.AppendFormat("<DeductionActivityId>{0}</DeductionActivityId>{1}", this.DeductionActivityId.ToString(), Environment.NewLine);
      
                valuesAsXml.AppendFormat("<DeductionBranchId>{0}</DeductionBranchId>{1}", this.DeductionBranchId.ToString(), Environment.NewLine);
      
                valuesAsXml.AppendFormat("<DeductionCostCenterId>{0}</DeductionCostCenterId>{1}", this.DeductionCostCenterId.ToString(), Environment.NewLine);
      
                valuesAsXml.AppendFormat("<DeductionFirstAnalysisId>{0}</DeductionFirstAnalysisId>{1}", this.DeductionFirstAnalysisId.ToString(), Environment.NewLine);
      
                valuesAsXml.AppendFormat("<DeductionProjectId>{0}</DeductionProjectId>{1}", this.DeductionProjectId.ToString(), Environment.NewLine);
      
                valuesAsXml.AppendFormat("<DeductionSecondAnalysisId>{0}</DeductionSecondAnalysisId>{1}", this.DeductionSecondAnalysisId.ToString(), Environment.NewLine);
      
                valuesAsXml.AppendFormat("<DeductionTypeId>{0}</DeductionTypeId>{1}", this.DeductionTypeId.ToString(), Environment.NewLine);
      
                // Decimal.ToString uses the current culture, so the decimal separator in this
                // element depends on the thread's culture.
                valuesAsXml.AppendFormat("<DeductionValue>{0}</DeductionValue>{1}", this.DeductionValue.ToString(), Environment.NewLine);
      
                valuesAsXml.AppendFormat("<PayrollId>{0}</PayrollId>{1}", this.PayrollId.ToString(), Environment.NewLine);

                // Returns the text fragment; the owning entity's ToString passes it through
                // unchanged.
                return valuesAsXml.ToString();

            }
        }
        #endregion // Nested Types
    }
}
