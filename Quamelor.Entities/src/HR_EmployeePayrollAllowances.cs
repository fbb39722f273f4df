/*
 * Holds one payroll allowance row as twelve scalar values plus ten related objects, kept in a
 * working snapshot and an original snapshot of the same nested data class. Scalar setters write
 * the working snapshot, raise change notifications, drop the cached related object whose key
 * changed, and move the entity from Unchanged to Changed. Association setters go the other way:
 * storing a related object copies its key, and for most of them its CompanyId, back through the
 * scalar setters. AcceptChanges and CancelChanges copy one snapshot over the other, while
 * HasDataChanged, ChangedProperties and EqualOriginal compare working values with original ones.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
	/// <summary>
	/// Inherits _entityState, _suspendEntityEvents, _tag and the SendPropertyChanging and
	/// SendPropertyChanged notifications from EntityBase; every public setter in this class relies
	/// on those members.
	/// </summary>
	public class HR_EmployeePayrollAllowances : EntityBase, ICloneable
	{
		/// <summary>
		/// Working values that every getter reads and every setter writes; CancelChanges replaces
		/// the whole object with a copy of the baseline.
		/// </summary>
		private HR_EmployeePayrollAllowancesEntityData _entityData;
		/// <summary>
		/// Baseline snapshot: it starts as all defaults (0 and nulls) and is replaced only by
		/// AcceptChanges or by Copy on a new instance. HasDataChanged, ChangedProperties and
		/// EqualOriginal compare against it.
		/// </summary>
		private HR_EmployeePayrollAllowancesEntityData _originalData;
		#region Constructors
		
		/// <summary>
		/// Both snapshots start with identical defaults, so a fresh instance reports no changed
		/// properties until a setter runs.
		/// </summary>
		public HR_EmployeePayrollAllowances()
		{
			_entityData = new HR_EmployeePayrollAllowancesEntityData();
			_originalData = new HR_EmployeePayrollAllowancesEntityData();
        }
		
		/// <summary>
		/// Fills only the working snapshot and leaves the baseline at defaults, so the new object
		/// reports changes until AcceptChanges runs. For example, passing payrollAllowanceId 7
		/// makes ChangedProperties return "PayrollAllowanceId", because the baseline still holds 0.
		/// No notifications fire and _entityState is not set here.
		/// </summary>
		public HR_EmployeePayrollAllowances(int payrollAllowanceId, string allowanceAccountId, int? allowanceActivityId, int? allowanceBranchId, int? allowanceCostCenterId, int? allowanceFirstAnalysisId, int? allowanceProjectId, int? allowanceSecondAnalysisId, int? allowanceTypeId, decimal? allowanceValue, int? companyId, int? payrollId)
		{
			_entityData = new HR_EmployeePayrollAllowancesEntityData();
			_originalData = new HR_EmployeePayrollAllowancesEntityData();
			_entityData.PayrollAllowanceId = payrollAllowanceId;
            _entityData.AllowanceAccountId = allowanceAccountId;
            _entityData.AllowanceActivityId = allowanceActivityId;
            _entityData.AllowanceBranchId = allowanceBranchId;
            _entityData.AllowanceCostCenterId = allowanceCostCenterId;
            _entityData.AllowanceFirstAnalysisId = allowanceFirstAnalysisId;
            _entityData.AllowanceProjectId = allowanceProjectId;
            _entityData.AllowanceSecondAnalysisId = allowanceSecondAnalysisId;
            _entityData.AllowanceTypeId = allowanceTypeId;
            _entityData.AllowanceValue = allowanceValue;
            _entityData.CompanyId = companyId;
            _entityData.PayrollId = payrollId;
        }
        
		/// <summary>
		/// Builds through the default constructor and then writes the snapshot fields directly, so
		/// no notifications fire and _entityState is untouched; the result matches the
		/// twelve-argument constructor.
		/// </summary>
		public static HR_EmployeePayrollAllowances CreateHR_EmployeePayrollAllowances(int payrollAllowanceId, string allowanceAccountId, int? allowanceActivityId, int? allowanceBranchId, int? allowanceCostCenterId, int? allowanceFirstAnalysisId, int? allowanceProjectId, int? allowanceSecondAnalysisId, int? allowanceTypeId, decimal? allowanceValue, int? companyId, int? payrollId)
		{
			HR_EmployeePayrollAllowances hR_EmployeePayrollAllowances = new HR_EmployeePayrollAllowances();
			hR_EmployeePayrollAllowances._entityData.PayrollAllowanceId = payrollAllowanceId;
            hR_EmployeePayrollAllowances._entityData.AllowanceAccountId = allowanceAccountId;
            hR_EmployeePayrollAllowances._entityData.AllowanceActivityId = allowanceActivityId;
            hR_EmployeePayrollAllowances._entityData.AllowanceBranchId = allowanceBranchId;
            hR_EmployeePayrollAllowances._entityData.AllowanceCostCenterId = allowanceCostCenterId;
            hR_EmployeePayrollAllowances._entityData.AllowanceFirstAnalysisId = allowanceFirstAnalysisId;
            hR_EmployeePayrollAllowances._entityData.AllowanceProjectId = allowanceProjectId;
            hR_EmployeePayrollAllowances._entityData.AllowanceSecondAnalysisId = allowanceSecondAnalysisId;
            hR_EmployeePayrollAllowances._entityData.AllowanceTypeId = allowanceTypeId;
            hR_EmployeePayrollAllowances._entityData.AllowanceValue = allowanceValue;
            hR_EmployeePayrollAllowances._entityData.CompanyId = companyId;
            hR_EmployeePayrollAllowances._entityData.PayrollId = payrollId;
			return hR_EmployeePayrollAllowances;
		}
		
		#endregion
		
		#region Public Properties		
		
		public int PayrollAllowanceId
		{
			get
			{
				return _entityData.PayrollAllowanceId;
			}
			// Like every scalar setter below, this does nothing when the new value equals the
			// stored one. Otherwise it raises SendPropertyChanging before the write and
			// SendPropertyChanged with the property name after it.
			set
			{
				if (_entityData.PayrollAllowanceId != value)
				{
					SendPropertyChanging();
					_entityData.PayrollAllowanceId = value;
					SendPropertyChanged("PayrollAllowanceId");
					// Only Unchanged moves to Changed; any other state is kept. Setting a value
					// back to its original does not return the state to Unchanged, so
					// HasDataChanged is the way to detect that case.
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}
		
		/// <summary>
		/// The Enterprise Library attribute allows 0 to 50 characters inclusive. It is checked only
		/// when a validator runs over the object, not by this setter, so a longer string is still
		/// stored here.
		/// </summary>
		[StringLengthValidator(
			0, RangeBoundaryType.Inclusive,
			50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string AllowanceAccountId
		{
			get
			{
				return _entityData.AllowanceAccountId;
			}
			set
			{
				// String != compares contents ordinally. Assigning an equal string held in another
				// instance raises no events, while a difference only in letter case counts as a
				// change.
				if (_entityData.AllowanceAccountId != value)
				{
					SendPropertyChanging();
					_entityData.AllowanceAccountId = value;
					// The cached Account belongs to the old key, so it is dropped and the Account
					// getter returns null until an object is assigned again. No "Account" change
					// notification is raised for this clearing.
					if (_entityData.Account != null) { _entityData.Account = null; }
					SendPropertyChanged("AllowanceAccountId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}
		
		public int? AllowanceActivityId
		{
			get
			{
				return _entityData.AllowanceActivityId;
			}
			set
			{
				// Lifted comparison on int?: null to null is no change, while null to 0 is a
				// change and clears Activity.
				if (_entityData.AllowanceActivityId != value)
				{
					SendPropertyChanging();
					_entityData.AllowanceActivityId = value;
					if (_entityData.Activity != null) { _entityData.Activity = null; }
					SendPropertyChanged("AllowanceActivityId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}
		
		public int? AllowanceBranchId
		{
			get
			{
				return _entityData.AllowanceBranchId;
			}
			set
			{
				if (_entityData.AllowanceBranchId != value)
				{
					SendPropertyChanging();
					_entityData.AllowanceBranchId = value;
					// Same rule as the other key setters: the Branch object is dropped whenever
					// this key changes, including a change to null.
					if (_entityData.Branch != null) { _entityData.Branch = null; }
					SendPropertyChanged("AllowanceBranchId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}
		
		public int? AllowanceCostCenterId
		{
			get
			{
				return _entityData.AllowanceCostCenterId;
			}
			set
			{
				if (_entityData.AllowanceCostCenterId != value)
				{
					SendPropertyChanging();
					_entityData.AllowanceCostCenterId = value;
					if (_entityData.CostCenter != null) { _entityData.CostCenter = null; }
					SendPropertyChanged("AllowanceCostCenterId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}
		
		public int? AllowanceFirstAnalysisId
		{
			get
			{
				return _entityData.AllowanceFirstAnalysisId;
			}
			set
			{
				if (_entityData.AllowanceFirstAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.AllowanceFirstAnalysisId = value;
					// FirstAnalysis and SecondAnalysis each track their own key, so changing this
					// one leaves the SecondAnalysis object in place.
					if (_entityData.FirstAnalysis != null) { _entityData.FirstAnalysis = null; }
					SendPropertyChanged("AllowanceFirstAnalysisId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}
		
		public int? AllowanceProjectId
		{
			get
			{
				return _entityData.AllowanceProjectId;
			}
			set
			{
				if (_entityData.AllowanceProjectId != value)
				{
					SendPropertyChanging();
					_entityData.AllowanceProjectId = value;
					if (_entityData.Project != null) { _entityData.Project = null; }
					SendPropertyChanged("AllowanceProjectId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}
		
		public int? AllowanceSecondAnalysisId
		{
			get
			{
				return _entityData.AllowanceSecondAnalysisId;
			}
			set
			{
				if (_entityData.AllowanceSecondAnalysisId != value)
				{
					SendPropertyChanging();
					_entityData.AllowanceSecondAnalysisId = value;
					if (_entityData.SecondAnalysis != null) { _entityData.SecondAnalysis = null; }
					SendPropertyChanged("AllowanceSecondAnalysisId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}
		
		public int? AllowanceTypeId
		{
			get
			{
				return _entityData.AllowanceTypeId;
			}
			set
			{
				if (_entityData.AllowanceTypeId != value)
				{
					SendPropertyChanging();
					_entityData.AllowanceTypeId = value;
					// This clearing also runs when the HR_AllowanceType association setter copies
					// its key here; that setter stores the object again afterwards.
					if (_entityData.HR_AllowanceType != null) { _entityData.HR_AllowanceType = null; }
					SendPropertyChanged("AllowanceTypeId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}
		
		public decimal? AllowanceValue
		{
			get
			{
				return _entityData.AllowanceValue;
			}
			set
			{
				// decimal? equality is numeric, so replacing 5.00m with 5.0m counts as equal and
				// raises no events, even though the scale differs.
				if (_entityData.AllowanceValue != value)
				{
					SendPropertyChanging();
					// No related object is tied to AllowanceValue, so nothing is cleared.
					_entityData.AllowanceValue = value;
					SendPropertyChanged("AllowanceValue");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}
		
		public int? CompanyId
		{
			get
			{
				return _entityData.CompanyId;
			}
			set
			{
				if (_entityData.CompanyId != value)
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;
					// A change here drops the cached Company. CompanyId is also written by the
					// Account, Activity, Branch, CostCenter, FirstAnalysis, Project and
					// SecondAnalysis setters, so choosing any of those with a different CompanyId
					// clears Company as well.
					if (_entityData.Company != null) { _entityData.Company = null; }
					SendPropertyChanged("CompanyId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}
		
		public int? PayrollId
		{
			get
			{
				return _entityData.PayrollId;
			}
			set
			{
				if (_entityData.PayrollId != value)
				{
					SendPropertyChanging();
					_entityData.PayrollId = value;
					// Drops the cached payroll object, which belongs to the previous PayrollId.
					if (_entityData.HR_EmployeePyroll != null) { _entityData.HR_EmployeePyroll = null; }
					SendPropertyChanged("PayrollId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}
		
		#region Associations
		
		/// <summary>
		/// Each association getter returns the cached object from the working snapshot, which can
		/// be null even when the matching key is set, for example after the key setter cleared it.
		/// </summary>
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
					// Assigning null only clears the object; AllowanceAccountId and CompanyId keep
					// their values, and _entityState is left as it was.
					if (value != null)
					{
						// The public setters run here, so they raise their own events and may mark
						// the entity Changed. The object is already stored by this point, so the
						// key setter clears it when the key differs. For example, if the old id is
						// "A" and value.AccountId is "B", AllowanceAccountId becomes "B" and
						// Account becomes null.
						AllowanceAccountId = value.AccountId;
						CompanyId = value.CompanyId;
						// Restores the object that the key setters above may have cleared. Without
						// this line, choosing an Account whose AccountId or CompanyId differs from
						// the current values would leave Account null.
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
					// SendPropertyChanged("Activity") fires before the keys are copied, so a
					// handler reading AllowanceActivityId at that moment still sees the old key.
					SendPropertyChanged("Activity");
					if (value != null)
					{
						AllowanceActivityId = value.ActivityId;
						CompanyId = value.CompanyId;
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
						AllowanceBranchId = value.BranchId;
						CompanyId = value.CompanyId;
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
						// Company copies only CompanyId. The CompanyId setter drops the cached
						// Company when the id differs, which is why the object is stored again on
						// the next line.
						CompanyId = value.CompanyId;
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
						// Same sequence as Account: store the object, notify, copy the key and
						// CompanyId, then store the object again after the key setters may have
						// cleared it.
						AllowanceCostCenterId = value.CostCenterId;
						CompanyId = value.CompanyId;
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
						AllowanceFirstAnalysisId = value.FirstAnalysisId;
						CompanyId = value.CompanyId;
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
						AllowanceProjectId = value.ProjectId;
						CompanyId = value.CompanyId;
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
						AllowanceSecondAnalysisId = value.SecondAnalysisId;
						CompanyId = value.CompanyId;
						_entityData.SecondAnalysis = value;
					}
				}
			}
		}
		
		public HR_AllowanceType HR_AllowanceType
		{
			get
			{
				return _entityData.HR_AllowanceType;
			}
			set
			{
				if (_entityData.HR_AllowanceType != value)
				{
					SendPropertyChanging();
					_entityData.HR_AllowanceType = value;
					SendPropertyChanged("HR_AllowanceType");
					if (value != null)
					{
						// This association and HR_EmployeePyroll copy only their own key and leave
						// CompanyId as it is.
						AllowanceTypeId = value.AllowanceTypeId;
						_entityData.HR_AllowanceType = value;
					}
				}
			}
		}
		
		public HR_EmployeePyroll HR_EmployeePyroll
		{
			get
			{
				return _entityData.HR_EmployeePyroll;
			}
			set
			{
				if (_entityData.HR_EmployeePyroll != value)
				{
					SendPropertyChanging();
					_entityData.HR_EmployeePyroll = value;
					SendPropertyChanged("HR_EmployeePyroll");
					if (value != null)
					{
						// PayrollId's setter clears HR_EmployeePyroll when the id differs, so the
						// object is stored again next.
						PayrollId = value.PayrollId;
						_entityData.HR_EmployeePyroll = value;
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// Returns the baseline object itself, not a copy. Writing its public fields changes what
		/// HasDataChanged, ChangedProperties and EqualOriginal compare against.
		/// </summary>
		public HR_EmployeePayrollAllowancesEntityData OriginalData
		{
			get
			{
				return _originalData;
			}
		}
		
		#endregion
		
		#region Public Methods

		/// <summary>
		/// Builds a new entity with its own copies of both snapshots, so edits on one instance do
		/// not touch the other's values. The related objects are still shared, because the nested
		/// Copy copies their references.
		/// </summary>
		public HR_EmployeePayrollAllowances Copy()
		{
			HR_EmployeePayrollAllowances hR_EmployeePayrollAllowances = new HR_EmployeePayrollAllowances();
			hR_EmployeePayrollAllowances._entityData = _entityData.Copy();
			hR_EmployeePayrollAllowances._originalData = _originalData.Copy();
			// State is carried over, so a copy of a Changed entity is still Changed and keeps the
			// same pending differences from its baseline.
			hR_EmployeePayrollAllowances._entityState = _entityState;
			hR_EmployeePayrollAllowances._suspendEntityEvents = _suspendEntityEvents;
			hR_EmployeePayrollAllowances._tag = _tag;
			return hR_EmployeePayrollAllowances;
		}
		
		/// <summary>
		/// ICloneable entry point; returns the same result as Copy, typed as object.
		/// </summary>
		public object Clone() { return this.Copy(); }
		
		public override void AcceptChanges()
		{
			// A copy is taken rather than the reference, so later edits to the working values do
			// not also alter the new baseline.
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Restores the values and related objects held at the last AcceptChanges, or the defaults
		/// if it never ran. The fields are replaced directly, so no change notifications are raised
		/// and listeners are not told that values reverted.
		/// </summary>
		public override void CancelChanges()
		{
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Compares the twelve scalar values only; related objects are ignored. Once one comparison
		/// is true, || skips the rest. For example, if only AllowanceValue differs, the chain stays
		/// false up to that comparison and then returns true.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool dataChanged = false;
			
			dataChanged = dataChanged || _entityData.PayrollAllowanceId != _originalData.PayrollAllowanceId;
            dataChanged = dataChanged || _entityData.AllowanceAccountId != _originalData.AllowanceAccountId;
            dataChanged = dataChanged || _entityData.AllowanceActivityId != _originalData.AllowanceActivityId;
            dataChanged = dataChanged || _entityData.AllowanceBranchId != _originalData.AllowanceBranchId;
            dataChanged = dataChanged || _entityData.AllowanceCostCenterId != _originalData.AllowanceCostCenterId;
            dataChanged = dataChanged || _entityData.AllowanceFirstAnalysisId != _originalData.AllowanceFirstAnalysisId;
            dataChanged = dataChanged || _entityData.AllowanceProjectId != _originalData.AllowanceProjectId;
            dataChanged = dataChanged || _entityData.AllowanceSecondAnalysisId != _originalData.AllowanceSecondAnalysisId;
            dataChanged = dataChanged || _entityData.AllowanceTypeId != _originalData.AllowanceTypeId;
            dataChanged = dataChanged || _entityData.AllowanceValue != _originalData.AllowanceValue;
            dataChanged = dataChanged || _entityData.CompanyId != _originalData.CompanyId;
            dataChanged = dataChanged || _entityData.PayrollId != _originalData.PayrollId;
            return dataChanged;
		}
		
		/// <summary>
		/// Lists the names of differing scalar values in declaration order. It returns an empty
		/// collection when nothing differs and never lists related objects.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> changedProperties = new Collection<string>();

			if (_entityData.PayrollAllowanceId != _originalData.PayrollAllowanceId)
				changedProperties.Add("PayrollAllowanceId");
            if (_entityData.AllowanceAccountId != _originalData.AllowanceAccountId)
                changedProperties.Add("AllowanceAccountId");
            if (_entityData.AllowanceActivityId != _originalData.AllowanceActivityId)
                changedProperties.Add("AllowanceActivityId");
            if (_entityData.AllowanceBranchId != _originalData.AllowanceBranchId)
                changedProperties.Add("AllowanceBranchId");
            if (_entityData.AllowanceCostCenterId != _originalData.AllowanceCostCenterId)
                changedProperties.Add("AllowanceCostCenterId");
            if (_entityData.AllowanceFirstAnalysisId != _originalData.AllowanceFirstAnalysisId)
                changedProperties.Add("AllowanceFirstAnalysisId");
            if (_entityData.AllowanceProjectId != _originalData.AllowanceProjectId)
                changedProperties.Add("AllowanceProjectId");
            if (_entityData.AllowanceSecondAnalysisId != _originalData.AllowanceSecondAnalysisId)
                changedProperties.Add("AllowanceSecondAnalysisId");
            if (_entityData.AllowanceTypeId != _originalData.AllowanceTypeId)
                changedProperties.Add("AllowanceTypeId");
            if (_entityData.AllowanceValue != _originalData.AllowanceValue)
                changedProperties.Add("AllowanceValue");
            if (_entityData.CompanyId != _originalData.CompanyId)
                changedProperties.Add("CompanyId");
            if (_entityData.PayrollId != _originalData.PayrollId)
                changedProperties.Add("PayrollId");
			return changedProperties;
		}

		/// <summary>
		/// This is an overload taking the entity type, comparing the twelve current scalar values;
		/// state, tag and related objects are ignored. A null argument throws
		/// NullReferenceException at the first comparison. Two entities that differ only in which
		/// Account object they cache compare equal.
		/// </summary>
		public bool Equals(HR_EmployeePayrollAllowances obj)
		{
			if (obj.PayrollAllowanceId != this.PayrollAllowanceId) return false;
			if (obj.AllowanceAccountId != this.AllowanceAccountId) return false;
			if (obj.AllowanceActivityId != this.AllowanceActivityId) return false;
			if (obj.AllowanceBranchId != this.AllowanceBranchId) return false;
			if (obj.AllowanceCostCenterId != this.AllowanceCostCenterId) return false;
			if (obj.AllowanceFirstAnalysisId != this.AllowanceFirstAnalysisId) return false;
			if (obj.AllowanceProjectId != this.AllowanceProjectId) return false;
			if (obj.AllowanceSecondAnalysisId != this.AllowanceSecondAnalysisId) return false;
			if (obj.AllowanceTypeId != this.AllowanceTypeId) return false;
			if (obj.AllowanceValue != this.AllowanceValue) return false;
			if (obj.CompanyId != this.CompanyId) return false;
			if (obj.PayrollId != this.PayrollId) return false;
			return true;
		}
		
		/// <summary>
		/// Compares obj's current values with this instance's baseline; obj's own baseline and this
		/// instance's current values play no part. A null argument throws at the first line.
		/// </summary>
		public bool EqualOriginal(HR_EmployeePayrollAllowances obj)
		{
			if (obj.PayrollAllowanceId != _originalData.PayrollAllowanceId) return false;
			if (obj.AllowanceAccountId != _originalData.AllowanceAccountId) return false;
			if (obj.AllowanceActivityId != _originalData.AllowanceActivityId) return false;
			if (obj.AllowanceBranchId != _originalData.AllowanceBranchId) return false;
			if (obj.AllowanceCostCenterId != _originalData.AllowanceCostCenterId) return false;
			if (obj.AllowanceFirstAnalysisId != _originalData.AllowanceFirstAnalysisId) return false;
			if (obj.AllowanceProjectId != _originalData.AllowanceProjectId) return false;
			if (obj.AllowanceSecondAnalysisId != _originalData.AllowanceSecondAnalysisId) return false;
			if (obj.AllowanceTypeId != _originalData.AllowanceTypeId) return false;
			if (obj.AllowanceValue != _originalData.AllowanceValue) return false;
			if (obj.CompanyId != _originalData.CompanyId) return false;
			if (obj.PayrollId != _originalData.PayrollId) return false;
			return true;
		}
		
		/// <summary>
		/// Delegates to the working snapshot, so it shows current values, not the baseline.
		/// </summary>
		public override string ToString()
		{
			return _entityData.ToString();
		}
		
		#endregion
		
		#region Nested Classes

		/// <summary>
		/// Plain holder shared by both snapshots. Its scalar values are public fields, and its
		/// related objects are held behind properties that only store the reference, with no events
		/// or key syncing.
		/// </summary>
		public class HR_EmployeePayrollAllowancesEntityData : ICloneable
		{

			/// <summary>
			/// These defaults are what a new entity's baseline holds, so any non-default value
			/// written into a fresh working snapshot shows up as a change.
			/// </summary>
			public int PayrollAllowanceId = 0;
            public string AllowanceAccountId = null;
            public int? AllowanceActivityId = null;
            public int? AllowanceBranchId = null;
            public int? AllowanceCostCenterId = null;
            public int? AllowanceFirstAnalysisId = null;
            public int? AllowanceProjectId = null;
            public int? AllowanceSecondAnalysisId = null;
            public int? AllowanceTypeId = null;
            public decimal? AllowanceValue = null;
            public int? CompanyId = null;
            public int? PayrollId = null;
			/// <summary>
			/// Related objects are held only here. The outer class's setters add notification and
			/// key copying; writing these properties directly skips both.
			/// </summary>
			private Account _account = null;
			private Activity _activity = null;
			private Branch _branch = null;
			private Company _company = null;
			private CostCenter _costCenter = null;
			private FirstAnalysis _firstAnalysis = null;
			private Project _project = null;
			private SecondAnalysis _secondAnalysis = null;
			private HR_AllowanceType _hR_AllowanceType = null;
			private HR_EmployeePyroll _hR_EmployeePyroll = null;
			
			public Account Account
			{
				get
				{
					return _account;
				}
				set
				{
					_account = value;					
				}
			}
			
			public Activity Activity
			{
				get
				{
					return _activity;
				}
				set
				{
					_activity = value;					
				}
			}
			
			public Branch Branch
			{
				get
				{
					return _branch;
				}
				set
				{
					_branch = value;					
				}
			}
			
			public Company Company
			{
				get
				{
					return _company;
				}
				set
				{
					_company = value;					
				}
			}
			
			public CostCenter CostCenter
			{
				get
				{
					return _costCenter;
				}
				set
				{
					_costCenter = value;					
				}
			}
			
			public FirstAnalysis FirstAnalysis
			{
				get
				{
					return _firstAnalysis;
				}
				set
				{
					_firstAnalysis = value;					
				}
			}
			
			public Project Project
			{
				get
				{
					return _project;
				}
				set
				{
					_project = value;					
				}
			}
			
			public SecondAnalysis SecondAnalysis
			{
				get
				{
					return _secondAnalysis;
				}
				set
				{
					_secondAnalysis = value;					
				}
			}
			
			public HR_AllowanceType HR_AllowanceType
			{
				get
				{
					return _hR_AllowanceType;
				}
				set
				{
					_hR_AllowanceType = value;					
				}
			}
			
			public HR_EmployeePyroll HR_EmployeePyroll
			{
				get
				{
					return _hR_EmployeePyroll;
				}
				set
				{
					_hR_EmployeePyroll = value;					
				}
			}
			
			#region Copy Methods

			/// <summary>
			/// Copies all twelve values and the ten related references. Because the related types
			/// are reference types, the copy and the source point to the same related objects.
			/// </summary>
			public HR_EmployeePayrollAllowancesEntityData Copy()
			{
				HR_EmployeePayrollAllowancesEntityData hR_EmployeePayrollAllowancesEntityData = new HR_EmployeePayrollAllowancesEntityData();
                hR_EmployeePayrollAllowancesEntityData.PayrollAllowanceId = this.PayrollAllowanceId;
                hR_EmployeePayrollAllowancesEntityData.AllowanceAccountId = this.AllowanceAccountId;
                hR_EmployeePayrollAllowancesEntityData.AllowanceActivityId = this.AllowanceActivityId;
                hR_EmployeePayrollAllowancesEntityData.AllowanceBranchId = this.AllowanceBranchId;
                hR_EmployeePayrollAllowancesEntityData.AllowanceCostCenterId = this.AllowanceCostCenterId;
                hR_EmployeePayrollAllowancesEntityData.AllowanceFirstAnalysisId = this.AllowanceFirstAnalysisId;
                hR_EmployeePayrollAllowancesEntityData.AllowanceProjectId = this.AllowanceProjectId;
                hR_EmployeePayrollAllowancesEntityData.AllowanceSecondAnalysisId = this.AllowanceSecondAnalysisId;
                hR_EmployeePayrollAllowancesEntityData.AllowanceTypeId = this.AllowanceTypeId;
                hR_EmployeePayrollAllowancesEntityData.AllowanceValue = this.AllowanceValue;
                hR_EmployeePayrollAllowancesEntityData.CompanyId = this.CompanyId;
                hR_EmployeePayrollAllowancesEntityData.PayrollId = this.PayrollId;
				// Reference copy: changing a property on this Account through one snapshot is seen
				// through the other.
				hR_EmployeePayrollAllowancesEntityData.Account = this.Account;
				hR_EmployeePayrollAllowancesEntityData.Activity = this.Activity;
				hR_EmployeePayrollAllowancesEntityData.Branch = this.Branch;
				hR_EmployeePayrollAllowancesEntityData.Company = this.Company;
				hR_EmployeePayrollAllowancesEntityData.CostCenter = this.CostCenter;
				hR_EmployeePayrollAllowancesEntityData.FirstAnalysis = this.FirstAnalysis;
				hR_EmployeePayrollAllowancesEntityData.Project = this.Project;
				hR_EmployeePayrollAllowancesEntityData.SecondAnalysis = this.SecondAnalysis;
				hR_EmployeePayrollAllowancesEntityData.HR_AllowanceType = this.HR_AllowanceType;
				hR_EmployeePayrollAllowancesEntityData.HR_EmployeePyroll = this.HR_EmployeePyroll;
				return hR_EmployeePayrollAllowancesEntityData;
			}
			
			public object Clone() { return this.Copy(); }

			#endregion

			/// <summary>
			/// Emits one XML-like element per line, joined by Environment.NewLine. Values are
			/// written as they are, without any escaping.
			/// </summary>
			public override string ToString()
			{
				StringBuilder builder = new StringBuilder();

				builder.AppendFormat("<PayrollAllowanceId>{0}</PayrollAllowanceId>{1}", this.PayrollAllowanceId.ToString(), Environment.NewLine);
                // Only a null AllowanceAccountId leaves out its element. A null nullable int still
                // writes an empty element, because Nullable ToString returns an empty string; for
                // example, a null AllowanceActivityId gives
                // "<AllowanceActivityId></AllowanceActivityId>".
                if (this.AllowanceAccountId != null)
                    builder.AppendFormat("<AllowanceAccountId>{0}</AllowanceAccountId>{1}", this.AllowanceAccountId.ToString(), Environment.NewLine);
                builder.AppendFormat("<AllowanceActivityId>{0}</AllowanceActivityId>{1}", this.AllowanceActivityId.ToString(), Environment.NewLine);
                builder.AppendFormat("<AllowanceBranchId>{0}</AllowanceBranchId>{1}", this.AllowanceBranchId.ToString(), Environment.NewLine);
                builder.AppendFormat("<AllowanceCostCenterId>{0}</AllowanceCostCenterId>{1}", this.AllowanceCostCenterId.ToString(), Environment.NewLine);
                builder.AppendFormat("<AllowanceFirstAnalysisId>{0}</AllowanceFirstAnalysisId>{1}", this.AllowanceFirstAnalysisId.ToString(), Environment.NewLine);
                builder.AppendFormat("<AllowanceProjectId>{0}</AllowanceProjectId>{1}", this.AllowanceProjectId.ToString(), Environment.NewLine);
                builder.AppendFormat("<AllowanceSecondAnalysisId>{0}</AllowanceSecondAnalysisId>{1}", this.AllowanceSecondAnalysisId.ToString(), Environment.NewLine);
                builder.AppendFormat("<AllowanceTypeId>{0}</AllowanceTypeId>{1}", this.AllowanceTypeId.ToString(), Environment.NewLine);
                // decimal ToString uses the current culture, so 12.5 may print as "12,5" on a
                // machine whose culture uses a comma separator.
                builder.AppendFormat("<AllowanceValue>{0}</AllowanceValue>{1}", this.AllowanceValue.ToString(), Environment.NewLine);
                builder.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
                builder.AppendFormat("<PayrollId>{0}</PayrollId>{1}", this.PayrollId.ToString(), Environment.NewLine);
				return builder.ToString();
			}
		}
		
		#endregion
	}
}
