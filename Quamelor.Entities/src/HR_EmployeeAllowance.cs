#pragma warning disable 1591

namespace Quamelor.Entities
{
	using System;
	using Dawliasoft.Sculpture.DAAB.Entities;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

	/// <summary>
	/// There are no comments for HR_EmployeeAllowance in the schema.
	/// </summary>
	public class HR_EmployeeAllowance : EntityBase, ICloneable
	{		
		/// <summary>
		/// Holds the current values; every property getter and setter reads and writes this object,
		/// not fields on the entity itself.
		/// </summary>
		private HR_EmployeeAllowanceEntityData _entityData;
		/// <summary>
		/// Holds the values as they were at the last AcceptChanges; HasDataChanged,
		/// ChangedProperties, EqualOriginal and CancelChanges all compare against or restore from
		/// it.
		/// </summary>
		private HR_EmployeeAllowanceEntityData _originalData;

		/// <summary>
		/// Initializes a new instance of the <see cref="HR_EmployeeAllowance"/> class.
		/// </summary>
		public HR_EmployeeAllowance()
		{
			// Both snapshots start at default values, so a new entity reports no changes until a
			// property is set.
			this._entityData = new HR_EmployeeAllowanceEntityData();
			this._originalData = new HR_EmployeeAllowanceEntityData();
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="HR_EmployeeAllowance"/> class.
		/// </summary>
		public HR_EmployeeAllowance(int employeeAllowanceId, string allowanceAccountId, System.Nullable<int> allowanceActivityId, System.Nullable<int> allowanceBranchId, System.Nullable<int> allowanceCostCenterId, System.Nullable<int> allowanceFirstAnalysisId, System.Nullable<int> allowanceProjectId, System.Nullable<int> allowanceSecondAnalysisId, System.Nullable<decimal> allowanceValue, System.Nullable<int> companyId, System.Nullable<System.DateTime> created, string employeeId, System.Nullable<System.DateTime> lastUpdated, System.Nullable<int> allowanceTypeId)
		{
			this._entityData = new HR_EmployeeAllowanceEntityData();
			// The original snapshot is left at defaults while the current one is filled below.
			// Until AcceptChanges is called, every argument that differs from its default shows up
			// in ChangedProperties and makes HasDataChanged return true. For example, an
			// allowanceValue of 100 against an original of null counts as a change.
			this._originalData = new HR_EmployeeAllowanceEntityData();
			this._entityData.EmployeeAllowanceId = employeeAllowanceId;
			this._entityData.AllowanceAccountId = allowanceAccountId;
			this._entityData.AllowanceActivityId = allowanceActivityId;
			this._entityData.AllowanceBranchId = allowanceBranchId;
			this._entityData.AllowanceCostCenterId = allowanceCostCenterId;
			this._entityData.AllowanceFirstAnalysisId = allowanceFirstAnalysisId;
			this._entityData.AllowanceProjectId = allowanceProjectId;
			this._entityData.AllowanceSecondAnalysisId = allowanceSecondAnalysisId;
			this._entityData.AllowanceValue = allowanceValue;
			this._entityData.CompanyId = companyId;
			this._entityData.Created = created;
			this._entityData.EmployeeId = employeeId;
			this._entityData.LastUpdated = lastUpdated;
			this._entityData.AllowanceTypeId = allowanceTypeId;
		}
		
		/// <summary>
		/// Factory method that creates a new instance of the <see cref="HR_EmployeeAllowance"/> entity.
		/// </summary>
		public static HR_EmployeeAllowance CreateHR_EmployeeAllowance(int employeeAllowanceId, string allowanceAccountId, System.Nullable<int> allowanceActivityId, System.Nullable<int> allowanceBranchId, System.Nullable<int> allowanceCostCenterId, System.Nullable<int> allowanceFirstAnalysisId, System.Nullable<int> allowanceProjectId, System.Nullable<int> allowanceSecondAnalysisId, System.Nullable<decimal> allowanceValue, System.Nullable<int> companyId, System.Nullable<System.DateTime> created, string employeeId, System.Nullable<System.DateTime> lastUpdated, System.Nullable<int> allowanceTypeId)
		{
			// Fills the data fields directly instead of going through the property setters. No
			// change events are raised, the entity state is not touched, and cached related
			// objects are not cleared.
			HR_EmployeeAllowance instance = new HR_EmployeeAllowance();
			instance._entityData.EmployeeAllowanceId = employeeAllowanceId;
			instance._entityData.AllowanceAccountId = allowanceAccountId;
			instance._entityData.AllowanceActivityId = allowanceActivityId;
			instance._entityData.AllowanceBranchId = allowanceBranchId;
			instance._entityData.AllowanceCostCenterId = allowanceCostCenterId;
			instance._entityData.AllowanceFirstAnalysisId = allowanceFirstAnalysisId;
			instance._entityData.AllowanceProjectId = allowanceProjectId;
			instance._entityData.AllowanceSecondAnalysisId = allowanceSecondAnalysisId;
			instance._entityData.AllowanceValue = allowanceValue;
			instance._entityData.CompanyId = companyId;
			instance._entityData.Created = created;
			instance._entityData.EmployeeId = employeeId;
			instance._entityData.LastUpdated = lastUpdated;
			instance._entityData.AllowanceTypeId = allowanceTypeId;
			return instance;
		}

		/// <summary>
		/// Gets or sets the EmployeeAllowanceId property.
		/// </summary>
		public int EmployeeAllowanceId
		{
			get
			{
				return this._entityData.EmployeeAllowanceId;
			}
			set
			{
				// The equality check means that assigning the same value raises no events and does
				// not change the state.
				if (this._entityData.EmployeeAllowanceId != value)
				{
					// The changing notification is raised before the write and the changed
					// notification after it, so listeners see the old value first and the new
					// value second.
					this.SendPropertyChanging();
					this._entityData.EmployeeAllowanceId = value;
					this.SendPropertyChanged("EmployeeAllowanceId");
					// Only Unchanged moves to Modified. Any other state is left alone, so a new or
					// deleted entity keeps its state when it is edited.
					if(this._entityState == EntityState.Unchanged) 
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the AllowanceAccountId property.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = @"Maximum size is 50.")]
		public string AllowanceAccountId
		{
			get
			{
				return this._entityData.AllowanceAccountId;
			}
			set
			{
				// Strings compare by value here, so assigning an equal string raises no events. A
				// switch between null and an empty string does count as a change.
				if (this._entityData.AllowanceAccountId != value)
				{
					this.SendPropertyChanging();
					this._entityData.AllowanceAccountId = value;
					// Changing the key drops the cached Account so it cannot point at a record the
					// new key no longer names. The same rule applies to each key setter below that
					// has a related object.
					if(this._entityData.Account != null)
					{
						this._entityData.Account = null;
					}
					this.SendPropertyChanged("AllowanceAccountId");
					if(this._entityState == EntityState.Unchanged) 
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the AllowanceActivityId property.
		/// </summary>
		public System.Nullable<int> AllowanceActivityId
		{
			get
			{
				return this._entityData.AllowanceActivityId;
			}
			set
			{
				if (this._entityData.AllowanceActivityId != value)
				{
					this.SendPropertyChanging();
					this._entityData.AllowanceActivityId = value;
					if(this._entityData.Activity != null)
					{
						this._entityData.Activity = null;
					}
					this.SendPropertyChanged("AllowanceActivityId");
					if(this._entityState == EntityState.Unchanged) 
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the AllowanceBranchId property.
		/// </summary>
		public System.Nullable<int> AllowanceBranchId
		{
			get
			{
				return this._entityData.AllowanceBranchId;
			}
			set
			{
				if (this._entityData.AllowanceBranchId != value)
				{
					this.SendPropertyChanging();
					this._entityData.AllowanceBranchId = value;
					if(this._entityData.Branch != null)
					{
						this._entityData.Branch = null;
					}
					this.SendPropertyChanged("AllowanceBranchId");
					if(this._entityState == EntityState.Unchanged) 
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the AllowanceCostCenterId property.
		/// </summary>
		public System.Nullable<int> AllowanceCostCenterId
		{
			get
			{
				return this._entityData.AllowanceCostCenterId;
			}
			set
			{
				if (this._entityData.AllowanceCostCenterId != value)
				{
					this.SendPropertyChanging();
					this._entityData.AllowanceCostCenterId = value;
					if(this._entityData.CostCenter != null)
					{
						this._entityData.CostCenter = null;
					}
					this.SendPropertyChanged("AllowanceCostCenterId");
					if(this._entityState == EntityState.Unchanged) 
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the AllowanceFirstAnalysisId property.
		/// </summary>
		public System.Nullable<int> AllowanceFirstAnalysisId
		{
			get
			{
				return this._entityData.AllowanceFirstAnalysisId;
			}
			set
			{
				if (this._entityData.AllowanceFirstAnalysisId != value)
				{
					this.SendPropertyChanging();
					this._entityData.AllowanceFirstAnalysisId = value;
					if(this._entityData.FirstAnalysis != null)
					{
						this._entityData.FirstAnalysis = null;
					}
					this.SendPropertyChanged("AllowanceFirstAnalysisId");
					if(this._entityState == EntityState.Unchanged) 
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the AllowanceProjectId property.
		/// </summary>
		public System.Nullable<int> AllowanceProjectId
		{
			get
			{
				return this._entityData.AllowanceProjectId;
			}
			set
			{
				if (this._entityData.AllowanceProjectId != value)
				{
					this.SendPropertyChanging();
					this._entityData.AllowanceProjectId = value;
					if(this._entityData.Project != null)
					{
						this._entityData.Project = null;
					}
					this.SendPropertyChanged("AllowanceProjectId");
					if(this._entityState == EntityState.Unchanged) 
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the AllowanceSecondAnalysisId property.
		/// </summary>
		public System.Nullable<int> AllowanceSecondAnalysisId
		{
			get
			{
				return this._entityData.AllowanceSecondAnalysisId;
			}
			set
			{
				if (this._entityData.AllowanceSecondAnalysisId != value)
				{
					this.SendPropertyChanging();
					this._entityData.AllowanceSecondAnalysisId = value;
					if(this._entityData.SecondAnalysis != null)
					{
						this._entityData.SecondAnalysis = null;
					}
					this.SendPropertyChanged("AllowanceSecondAnalysisId");
					if(this._entityState == EntityState.Unchanged) 
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the AllowanceValue property.
		/// </summary>
		public System.Nullable<decimal> AllowanceValue
		{
			get
			{
				return this._entityData.AllowanceValue;
			}
			set
			{
				// Nullable decimals compare lifted: null against null is equal, and null against 0
				// is a change.
				if (this._entityData.AllowanceValue != value)
				{
					this.SendPropertyChanging();
					this._entityData.AllowanceValue = value;
					this.SendPropertyChanged("AllowanceValue");
					if(this._entityState == EntityState.Unchanged) 
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the CompanyId property.
		/// </summary>
		public System.Nullable<int> CompanyId
		{
			get
			{
				return this._entityData.CompanyId;
			}
			set
			{
				if (this._entityData.CompanyId != value)
				{
					this.SendPropertyChanging();
					this._entityData.CompanyId = value;
					if(this._entityData.Company != null)
					{
						this._entityData.Company = null;
					}
					this.SendPropertyChanged("CompanyId");
					if(this._entityState == EntityState.Unchanged) 
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the Created property.
		/// </summary>
		public System.Nullable<System.DateTime> Created
		{
			get
			{
				return this._entityData.Created;
			}
			set
			{
				if (this._entityData.Created != value)
				{
					this.SendPropertyChanging();
					this._entityData.Created = value;
					this.SendPropertyChanged("Created");
					if(this._entityState == EntityState.Unchanged) 
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the EmployeeId property.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = @"Maximum size is 50.")]
		public string EmployeeId
		{
			get
			{
				return this._entityData.EmployeeId;
			}
			set
			{
				if (this._entityData.EmployeeId != value)
				{
					this.SendPropertyChanging();
					this._entityData.EmployeeId = value;
					if(this._entityData.HR_Employee != null)
					{
						this._entityData.HR_Employee = null;
					}
					this.SendPropertyChanged("EmployeeId");
					if(this._entityState == EntityState.Unchanged) 
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the LastUpdated property.
		/// </summary>
		public System.Nullable<System.DateTime> LastUpdated
		{
			get
			{
				return this._entityData.LastUpdated;
			}
			set
			{
				if (this._entityData.LastUpdated != value)
				{
					this.SendPropertyChanging();
					this._entityData.LastUpdated = value;
					this.SendPropertyChanged("LastUpdated");
					if(this._entityState == EntityState.Unchanged) 
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the AllowanceTypeId property.
		/// </summary>
		public System.Nullable<int> AllowanceTypeId
		{
			get
			{
				return this._entityData.AllowanceTypeId;
			}
			set
			{
				if (this._entityData.AllowanceTypeId != value)
				{
					this.SendPropertyChanging();
					this._entityData.AllowanceTypeId = value;
					if(this._entityData.HR_AllowanceType != null)
					{
						this._entityData.HR_AllowanceType = null;
					}
					this.SendPropertyChanged("AllowanceTypeId");
					if(this._entityState == EntityState.Unchanged) 
					{
						this._entityState = EntityState.Modified;
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the related Account.
		/// </summary>
		public Account Account
		{
			get
			{
				return this._entityData.Account;
			}
			set
			{
				// Reference comparison decides whether this is a change, so a different instance
				// of the same account is still treated as new.
				if (this._entityData.Account != value)
				{
					this.SendPropertyChanging();
					// The related object is stored before the key setters run. Those setters clear
					// it when the key they receive differs, so it is stored again after them.
					this._entityData.Account = value;
					this.SendPropertyChanged("Account");
					// Assigning null only drops the related object. The key fields keep their
					// values and the entity state is not changed.
					if(value != null)
					{
						// The key and CompanyId are set through the public properties, so their
						// events fire and the state moves to Modified. This setter does not mark
						// the entity Modified on its own.
						this.AllowanceAccountId = value.AccountId;
						// Every related object except the allowance type also pushes its
						// CompanyId, so the last related object assigned decides the company.
						this.CompanyId = value.CompanyId;
						this._entityData.Account = value;
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the related Activity.
		/// </summary>
		public Activity Activity
		{
			get
			{
				return this._entityData.Activity;
			}
			set
			{
				if (this._entityData.Activity != value)
				{
					this.SendPropertyChanging();
					this._entityData.Activity = value;
					this.SendPropertyChanged("Activity");
					if(value != null)
					{
						this.AllowanceActivityId = value.ActivityId;
						this.CompanyId = value.CompanyId;
						this._entityData.Activity = value;
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the related Branch.
		/// </summary>
		public Branch Branch
		{
			get
			{
				return this._entityData.Branch;
			}
			set
			{
				if (this._entityData.Branch != value)
				{
					this.SendPropertyChanging();
					this._entityData.Branch = value;
					this.SendPropertyChanged("Branch");
					if(value != null)
					{
						this.AllowanceBranchId = value.BranchId;
						this.CompanyId = value.CompanyId;
						this._entityData.Branch = value;
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the related Company.
		/// </summary>
		public Company Company
		{
			get
			{
				return this._entityData.Company;
			}
			set
			{
				if (this._entityData.Company != value)
				{
					this.SendPropertyChanging();
					this._entityData.Company = value;
					this.SendPropertyChanged("Company");
					if(value != null)
					{
						// Setting the company here clears the cached Company only when the id
						// actually differs from the current one.
						this.CompanyId = value.CompanyId;
						this._entityData.Company = value;
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the related CostCenter.
		/// </summary>
		public CostCenter CostCenter
		{
			get
			{
				return this._entityData.CostCenter;
			}
			set
			{
				if (this._entityData.CostCenter != value)
				{
					this.SendPropertyChanging();
					this._entityData.CostCenter = value;
					this.SendPropertyChanged("CostCenter");
					if(value != null)
					{
						this.AllowanceCostCenterId = value.CostCenterId;
						this.CompanyId = value.CompanyId;
						this._entityData.CostCenter = value;
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the related FirstAnalysis.
		/// </summary>
		public FirstAnalysis FirstAnalysis
		{
			get
			{
				return this._entityData.FirstAnalysis;
			}
			set
			{
				if (this._entityData.FirstAnalysis != value)
				{
					this.SendPropertyChanging();
					this._entityData.FirstAnalysis = value;
					this.SendPropertyChanged("FirstAnalysis");
					if(value != null)
					{
						this.AllowanceFirstAnalysisId = value.FirstAnalysisId;
						this.CompanyId = value.CompanyId;
						this._entityData.FirstAnalysis = value;
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the related HR_Employee.
		/// </summary>
		public HR_Employee HR_Employee
		{
			get
			{
				return this._entityData.HR_Employee;
			}
			set
			{
				if (this._entityData.HR_Employee != value)
				{
					this.SendPropertyChanging();
					this._entityData.HR_Employee = value;
					this.SendPropertyChanged("HR_Employee");
					if(value != null)
					{
						this.EmployeeId = value.EmployeeId;
						this.CompanyId = value.CompanyId;
						this._entityData.HR_Employee = value;
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the related Project.
		/// </summary>
		public Project Project
		{
			get
			{
				return this._entityData.Project;
			}
			set
			{
				if (this._entityData.Project != value)
				{
					this.SendPropertyChanging();
					this._entityData.Project = value;
					this.SendPropertyChanged("Project");
					if(value != null)
					{
						this.AllowanceProjectId = value.ProjectId;
						this.CompanyId = value.CompanyId;
						this._entityData.Project = value;
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the related SecondAnalysis.
		/// </summary>
		public SecondAnalysis SecondAnalysis
		{
			get
			{
				return this._entityData.SecondAnalysis;
			}
			set
			{
				if (this._entityData.SecondAnalysis != value)
				{
					this.SendPropertyChanging();
					this._entityData.SecondAnalysis = value;
					this.SendPropertyChanged("SecondAnalysis");
					if(value != null)
					{
						this.AllowanceSecondAnalysisId = value.SecondAnalysisId;
						this.CompanyId = value.CompanyId;
						this._entityData.SecondAnalysis = value;
					}
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the related HR_AllowanceType.
		/// </summary>
		public HR_AllowanceType HR_AllowanceType
		{
			get
			{
				return this._entityData.HR_AllowanceType;
			}
			set
			{
				if (this._entityData.HR_AllowanceType != value)
				{
					this.SendPropertyChanging();
					this._entityData.HR_AllowanceType = value;
					this.SendPropertyChanged("HR_AllowanceType");
					if(value != null)
					{
						// Unlike the other related objects, the allowance type does not set
						// CompanyId.
						this.AllowanceTypeId = value.AllowanceTypeId;
						this._entityData.HR_AllowanceType = value;
					}
				}
			}
		}
		
		/// <summary>
		/// Returns the live original snapshot, not a copy, so a caller that writes to it changes
		/// what later comparisons and CancelChanges use.
		/// </summary>
		public HR_EmployeeAllowanceEntityData OriginalData
		{
			get
			{
				return this._originalData;
			}
		}
		
		/// <summary>
		/// Creates a copy of the entity.
		/// </summary>
		public HR_EmployeeAllowance Copy()
		{
			// The constructor's empty snapshots are replaced right away by copies of this entity's
			// snapshots.
			HR_EmployeeAllowance copy = new HR_EmployeeAllowance();
			// Copy duplicates the value fields, but related objects are shared by reference
			// between the original and the copy.
			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			// The copy keeps the state, the event suspension flag and the tag, so it reports the
			// same pending changes as the source.
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;
			return copy;
		}
		
		/// <summary>
		/// Creates a copy of the object.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}
		
		/// <summary>
		/// Commits the current state of the entity so that it becomes the Original
		/// version of the entity.  This also resets the EntityState flag to Unchanged.
		/// </summary>
		public override void AcceptChanges()
		{
			// The copy is taken so that later edits to the current data do not also change the
			// original snapshot.
			this._originalData = this._entityData.Copy();
			// Any state, including one other than Modified, is reset to Unchanged.
			this._entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Rejects changes and sets the current version to that of the original version.
		/// </summary>
		public override void CancelChanges()
		{
			// The copy is taken so that edits after cancelling do not leak into the original.
			// Related objects come back as they were at the last AcceptChanges. No property change
			// events are raised for the restored values.
			this._entityData = this._originalData.Copy();
			this._entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Determines whether any entity data has been changed or not.
		/// </summary>
		public override bool HasDataChanged()
		{
			// The flag becomes true as soon as any field differs from the original, and that is
			// what the method returns.
			bool hasChanged = false;
			// Once the flag is true, the rest of the comparisons are skipped by short-circuit
			// evaluation.
			hasChanged = hasChanged || !(this._entityData.EmployeeAllowanceId == this._originalData.EmployeeAllowanceId);
			hasChanged = hasChanged || !(this._entityData.AllowanceAccountId == this._originalData.AllowanceAccountId);
			hasChanged = hasChanged || !(this._entityData.AllowanceActivityId == this._originalData.AllowanceActivityId);
			hasChanged = hasChanged || !(this._entityData.AllowanceBranchId == this._originalData.AllowanceBranchId);
			hasChanged = hasChanged || !(this._entityData.AllowanceCostCenterId == this._originalData.AllowanceCostCenterId);
			hasChanged = hasChanged || !(this._entityData.AllowanceFirstAnalysisId == this._originalData.AllowanceFirstAnalysisId);
			hasChanged = hasChanged || !(this._entityData.AllowanceProjectId == this._originalData.AllowanceProjectId);
			hasChanged = hasChanged || !(this._entityData.AllowanceSecondAnalysisId == this._originalData.AllowanceSecondAnalysisId);
			hasChanged = hasChanged || !(this._entityData.AllowanceValue == this._originalData.AllowanceValue);
			hasChanged = hasChanged || !(this._entityData.CompanyId == this._originalData.CompanyId);
			hasChanged = hasChanged || !(this._entityData.Created == this._originalData.Created);
			hasChanged = hasChanged || !(this._entityData.EmployeeId == this._originalData.EmployeeId);
			hasChanged = hasChanged || !(this._entityData.LastUpdated == this._originalData.LastUpdated);
			hasChanged = hasChanged || !(this._entityData.AllowanceTypeId == this._originalData.AllowanceTypeId);
			return hasChanged;
		}
		
		/// <summary>
		/// Returns a list of properties that have been changed since the last
		/// call to AcceptChanges().
		/// </summary>
		public override System.Collections.ObjectModel.Collection<string> ChangedProperties()
		{	
			// Names are added in declaration order. An empty collection means the current data
			// matches the original.
			System.Collections.ObjectModel.Collection<string> properties = new System.Collections.ObjectModel.Collection<string>();
			// Only the scalar fields are compared. A related object that was swapped without a key
			// change is not listed.
			if (this._entityData.EmployeeAllowanceId != this._originalData.EmployeeAllowanceId)      properties.Add("EmployeeAllowanceId");
			if (this._entityData.AllowanceAccountId != this._originalData.AllowanceAccountId)      properties.Add("AllowanceAccountId");
			if (this._entityData.AllowanceActivityId != this._originalData.AllowanceActivityId)      properties.Add("AllowanceActivityId");
			if (this._entityData.AllowanceBranchId != this._originalData.AllowanceBranchId)      properties.Add("AllowanceBranchId");
			if (this._entityData.AllowanceCostCenterId != this._originalData.AllowanceCostCenterId)      properties.Add("AllowanceCostCenterId");
			if (this._entityData.AllowanceFirstAnalysisId != this._originalData.AllowanceFirstAnalysisId)      properties.Add("AllowanceFirstAnalysisId");
			if (this._entityData.AllowanceProjectId != this._originalData.AllowanceProjectId)      properties.Add("AllowanceProjectId");
			if (this._entityData.AllowanceSecondAnalysisId != this._originalData.AllowanceSecondAnalysisId)      properties.Add("AllowanceSecondAnalysisId");
			if (this._entityData.AllowanceValue != this._originalData.AllowanceValue)      properties.Add("AllowanceValue");
			if (this._entityData.CompanyId != this._originalData.CompanyId)      properties.Add("CompanyId");
			if (this._entityData.Created != this._originalData.Created)      properties.Add("Created");
			if (this._entityData.EmployeeId != this._originalData.EmployeeId)      properties.Add("EmployeeId");
			if (this._entityData.LastUpdated != this._originalData.LastUpdated)      properties.Add("LastUpdated");
			if (this._entityData.AllowanceTypeId != this._originalData.AllowanceTypeId)      properties.Add("AllowanceTypeId");
			return properties;
		}
		
		/// <summary>
		/// Returns true if the current version of this entity equals the entity provided.
		/// </summary>
		public bool Equals(HR_EmployeeAllowance obj)
		{
			// Compares the scalar values only. Related objects and the entity state are ignored.
			if (obj.EmployeeAllowanceId != this.EmployeeAllowanceId) return false;
			if (obj.AllowanceAccountId != this.AllowanceAccountId) return false;
			if (obj.AllowanceActivityId != this.AllowanceActivityId) return false;
			if (obj.AllowanceBranchId != this.AllowanceBranchId) return false;
			if (obj.AllowanceCostCenterId != this.AllowanceCostCenterId) return false;
			if (obj.AllowanceFirstAnalysisId != this.AllowanceFirstAnalysisId) return false;
			if (obj.AllowanceProjectId != this.AllowanceProjectId) return false;
			if (obj.AllowanceSecondAnalysisId != this.AllowanceSecondAnalysisId) return false;
			if (obj.AllowanceValue != this.AllowanceValue) return false;
			if (obj.CompanyId != this.CompanyId) return false;
			if (obj.Created != this.Created) return false;
			if (obj.EmployeeId != this.EmployeeId) return false;
			if (obj.LastUpdated != this.LastUpdated) return false;
			if (obj.AllowanceTypeId != this.AllowanceTypeId) return false;
			return true;
		}
		
		/// <summary>
		/// Returns true if the original version of this entity equals the entity provided.
		/// </summary>
		public bool EqualOriginal(HR_EmployeeAllowance obj)
		{
			// Compares the given entity's current values with this entity's original snapshot, not
			// with its own current values.
			if (obj.EmployeeAllowanceId != _originalData.EmployeeAllowanceId) return false;
			if (obj.AllowanceAccountId != _originalData.AllowanceAccountId) return false;
			if (obj.AllowanceActivityId != _originalData.AllowanceActivityId) return false;
			if (obj.AllowanceBranchId != _originalData.AllowanceBranchId) return false;
			if (obj.AllowanceCostCenterId != _originalData.AllowanceCostCenterId) return false;
			if (obj.AllowanceFirstAnalysisId != _originalData.AllowanceFirstAnalysisId) return false;
			if (obj.AllowanceProjectId != _originalData.AllowanceProjectId) return false;
			if (obj.AllowanceSecondAnalysisId != _originalData.AllowanceSecondAnalysisId) return false;
			if (obj.AllowanceValue != _originalData.AllowanceValue) return false;
			if (obj.CompanyId != _originalData.CompanyId) return false;
			if (obj.Created != _originalData.Created) return false;
			if (obj.EmployeeId != _originalData.EmployeeId) return false;
			if (obj.LastUpdated != _originalData.LastUpdated) return false;
			if (obj.AllowanceTypeId != _originalData.AllowanceTypeId) return false;
			return true;
		}
		
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// Lists the current values only, never the original snapshot.
			return this._entityData.ToString();
		}
		
		#region HR_EmployeeAllowanceEntityData class

		/// <summary>
		/// A plain value holder with public fields. It raises no events and keeps no state of its
		/// own, so only the outer entity tracks changes.
		/// </summary>
		public class HR_EmployeeAllowanceEntityData : System.ICloneable
		{
			/// <summary>
			/// There are no comments for EmployeeAllowanceId in the schema.
			/// </summary>
			public int EmployeeAllowanceId;
			/// <summary>
			/// There are no comments for AllowanceAccountId in the schema.
			/// </summary>
			public string AllowanceAccountId;
			/// <summary>
			/// There are no comments for AllowanceActivityId in the schema.
			/// </summary>
			public System.Nullable<int> AllowanceActivityId;
			/// <summary>
			/// There are no comments for AllowanceBranchId in the schema.
			/// </summary>
			public System.Nullable<int> AllowanceBranchId;
			/// <summary>
			/// There are no comments for AllowanceCostCenterId in the schema.
			/// </summary>
			public System.Nullable<int> AllowanceCostCenterId;
			/// <summary>
			/// There are no comments for AllowanceFirstAnalysisId in the schema.
			/// </summary>
			public System.Nullable<int> AllowanceFirstAnalysisId;
			/// <summary>
			/// There are no comments for AllowanceProjectId in the schema.
			/// </summary>
			public System.Nullable<int> AllowanceProjectId;
			/// <summary>
			/// There are no comments for AllowanceSecondAnalysisId in the schema.
			/// </summary>
			public System.Nullable<int> AllowanceSecondAnalysisId;
			/// <summary>
			/// There are no comments for AllowanceValue in the schema.
			/// </summary>
			public System.Nullable<decimal> AllowanceValue;
			/// <summary>
			/// There are no comments for CompanyId in the schema.
			/// </summary>
			public System.Nullable<int> CompanyId;
			/// <summary>
			/// There are no comments for Created in the schema.
			/// </summary>
			public System.Nullable<System.DateTime> Created;
			/// <summary>
			/// There are no comments for EmployeeId in the schema.
			/// </summary>
			public string EmployeeId;
			/// <summary>
			/// There are no comments for LastUpdated in the schema.
			/// </summary>
			public System.Nullable<System.DateTime> LastUpdated;
			/// <summary>
			/// There are no comments for AllowanceTypeId in the schema.
			/// </summary>
			public System.Nullable<int> AllowanceTypeId;

			/// <summary>
			/// Cached related objects. They are not compared by HasDataChanged, ChangedProperties
			/// or Equals.
			/// </summary>
			Account _account;
			Activity _activity;
			Branch _branch;
			Company _company;
			CostCenter _costCenter;
			FirstAnalysis _firstAnalysis;
			HR_Employee _hR_Employee;
			Project _project;
			SecondAnalysis _secondAnalysis;
			HR_AllowanceType _hR_AllowanceType;
			
			/// <summary>
			/// Gets or sets the related Account.
			/// </summary>
			public Account Account
			{
				get
				{
					return this._account;
				}
				set
				{
					this._account = value;
				}
			}
			
			/// <summary>
			/// Gets or sets the related Activity.
			/// </summary>
			public Activity Activity
			{
				get
				{
					return this._activity;
				}
				set
				{
					this._activity = value;
				}
			}
			
			/// <summary>
			/// Gets or sets the related Branch.
			/// </summary>
			public Branch Branch
			{
				get
				{
					return this._branch;
				}
				set
				{
					this._branch = value;
				}
			}
			
			/// <summary>
			/// Gets or sets the related Company.
			/// </summary>
			public Company Company
			{
				get
				{
					return this._company;
				}
				set
				{
					this._company = value;
				}
			}
			
			/// <summary>
			/// Gets or sets the related CostCenter.
			/// </summary>
			public CostCenter CostCenter
			{
				get
				{
					return this._costCenter;
				}
				set
				{
					this._costCenter = value;
				}
			}
			
			/// <summary>
			/// Gets or sets the related FirstAnalysis.
			/// </summary>
			public FirstAnalysis FirstAnalysis
			{
				get
				{
					return this._firstAnalysis;
				}
				set
				{
					this._firstAnalysis = value;
				}
			}
			
			/// <summary>
			/// Gets or sets the related HR_Employee.
			/// </summary>
			public HR_Employee HR_Employee
			{
				get
				{
					return this._hR_Employee;
				}
				set
				{
					this._hR_Employee = value;
				}
			}
			
			/// <summary>
			/// Gets or sets the related Project.
			/// </summary>
			public Project Project
			{
				get
				{
					return this._project;
				}
				set
				{
					this._project = value;
				}
			}
			
			/// <summary>
			/// Gets or sets the related SecondAnalysis.
			/// </summary>
			public SecondAnalysis SecondAnalysis
			{
				get
				{
					return this._secondAnalysis;
				}
				set
				{
					this._secondAnalysis = value;
				}
			}
			
			/// <summary>
			/// Gets or sets the related HR_AllowanceType.
			/// </summary>
			public HR_AllowanceType HR_AllowanceType
			{
				get
				{
					return this._hR_AllowanceType;
				}
				set
				{
					this._hR_AllowanceType = value;
				}
			}
			
			/// <summary>
			/// Creates a copy of the entity data.
			/// </summary>
			public HR_EmployeeAllowanceEntityData Copy()
			{
				HR_EmployeeAllowanceEntityData copy = new HR_EmployeeAllowanceEntityData();
				// Value types and strings are copied by value here, because strings are immutable.
				copy.EmployeeAllowanceId = this.EmployeeAllowanceId;
				copy.AllowanceAccountId = this.AllowanceAccountId;
				copy.AllowanceActivityId = this.AllowanceActivityId;
				copy.AllowanceBranchId = this.AllowanceBranchId;
				copy.AllowanceCostCenterId = this.AllowanceCostCenterId;
				copy.AllowanceFirstAnalysisId = this.AllowanceFirstAnalysisId;
				copy.AllowanceProjectId = this.AllowanceProjectId;
				copy.AllowanceSecondAnalysisId = this.AllowanceSecondAnalysisId;
				copy.AllowanceValue = this.AllowanceValue;
				copy.CompanyId = this.CompanyId;
				copy.Created = this.Created;
				copy.EmployeeId = this.EmployeeId;
				copy.LastUpdated = this.LastUpdated;
				copy.AllowanceTypeId = this.AllowanceTypeId;
				// Related objects are copied by reference, so both snapshots point to the same
				// instances.
				copy.Account = this.Account;
				copy.Activity = this.Activity;
				copy.Branch = this.Branch;
				copy.Company = this.Company;
				copy.CostCenter = this.CostCenter;
				copy.FirstAnalysis = this.FirstAnalysis;
				copy.HR_Employee = this.HR_Employee;
				copy.Project = this.Project;
				copy.SecondAnalysis = this.SecondAnalysis;
				copy.HR_AllowanceType = this.HR_AllowanceType;
				return copy;
			}
			
			/// <summary>
			/// Creates a copy of the object.
			/// </summary>
			public object Clone()
			{
				return this.Copy();
			}
			
			/// <summary>
			/// Returns a string that represents the current object.
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder dataString = new System.Text.StringBuilder();
				// Produces one tag per line with the platform newline. The output is not escaped,
				// so values containing angle brackets go in as written.
				dataString.AppendFormat(@"<EmployeeAllowanceId>{0}</EmployeeAllowanceId>{1}", this.EmployeeAllowanceId.ToString(), System.Environment.NewLine);
				// Null strings are left out entirely instead of producing an empty tag.
				if (this.AllowanceAccountId != null)
				{
					dataString.AppendFormat(@"<AllowanceAccountId>{0}</AllowanceAccountId>{1}", this.AllowanceAccountId.ToString(), System.Environment.NewLine);
				}
				// A null Nullable value formats as an empty string, so its tag is written with
				// nothing inside.
				dataString.AppendFormat(@"<AllowanceActivityId>{0}</AllowanceActivityId>{1}", this.AllowanceActivityId.ToString(), System.Environment.NewLine);
				dataString.AppendFormat(@"<AllowanceBranchId>{0}</AllowanceBranchId>{1}", this.AllowanceBranchId.ToString(), System.Environment.NewLine);
				dataString.AppendFormat(@"<AllowanceCostCenterId>{0}</AllowanceCostCenterId>{1}", this.AllowanceCostCenterId.ToString(), System.Environment.NewLine);
				dataString.AppendFormat(@"<AllowanceFirstAnalysisId>{0}</AllowanceFirstAnalysisId>{1}", this.AllowanceFirstAnalysisId.ToString(), System.Environment.NewLine);
				dataString.AppendFormat(@"<AllowanceProjectId>{0}</AllowanceProjectId>{1}", this.AllowanceProjectId.ToString(), System.Environment.NewLine);
				dataString.AppendFormat(@"<AllowanceSecondAnalysisId>{0}</AllowanceSecondAnalysisId>{1}", this.AllowanceSecondAnalysisId.ToString(), System.Environment.NewLine);
				// The decimal is formatted with the current culture, so the decimal separator
				// depends on the thread culture.
				dataString.AppendFormat(@"<AllowanceValue>{0}</AllowanceValue>{1}", this.AllowanceValue.ToString(), System.Environment.NewLine);
				dataString.AppendFormat(@"<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), System.Environment.NewLine);
				// Dates are formatted with the current culture, so the text differs between
				// machines with different cultures.
				dataString.AppendFormat(@"<Created>{0}</Created>{1}", this.Created.ToString(), System.Environment.NewLine);
				if (this.EmployeeId != null)
				{
					dataString.AppendFormat(@"<EmployeeId>{0}</EmployeeId>{1}", this.EmployeeId.ToString(), System.Environment.NewLine);
				}
				dataString.AppendFormat(@"<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), System.Environment.NewLine);
				dataString.AppendFormat(@"<AllowanceTypeId>{0}</AllowanceTypeId>{1}", this.AllowanceTypeId.ToString(), System.Environment.NewLine);
				return dataString.ToString();
			}
		}		
		#endregion
	}
}

#pragma warning restore 1591
