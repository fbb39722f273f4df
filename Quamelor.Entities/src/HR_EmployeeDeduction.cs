/*
 * Keeps one payroll deduction record in two snapshots: the live values that callers read and write
 * through the properties, and a baseline that AcceptChanges captures and CancelChanges restores.
 * Every key setter ignores a write that leaves the value unchanged. Otherwise it raises the
 * changing and changed notifications from the base class and moves the entity from Unchanged to
 * Changed. A key that points at a related object also drops the cached related object, so a stale
 * reference never sits beside a new key. Setting a related object works the other way: it copies
 * that object's key and CompanyId into this record and then keeps the reference. HasDataChanged,
 * ChangedProperties, Equals and EqualOriginal compare the column values only, never the related
 * objects.
 */
using System;
using System.Data;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;


namespace Quamelor.Entities
{
	/// <summary>
	/// Defines an entity class for the DBTable_HR_EmployeeDeduction table or view.
	/// </summary>
	public class HR_EmployeeDeduction : EntityBase, ICloneable
	{
		#region Private Members
		
		/// <summary>
		/// Live values. Every property getter reads from this object and every setter writes to it.
		/// Copy and CancelChanges replace the whole object rather than editing it field by field.
		/// </summary>
		private HR_EmployeeDeductionEntityData _entityData;
		/// <summary>
		/// Baseline for change tracking. It is written only by AcceptChanges and by Copy, and it is
		/// read by HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges.
		/// </summary>
		private HR_EmployeeDeductionEntityData _originalData;

		#endregion
			
		#region Constructors
		
		/// <summary>
		/// Creates a default instance of the <see cref="HR_EmployeeDeduction"/> class.
		/// </summary>
		public HR_EmployeeDeduction()
		{
			// Both snapshots start as fresh data objects holding defaults (0 for the identifier,
			// null elsewhere), so a new instance reports no changed data.
			_entityData = new HR_EmployeeDeductionEntityData();
			_originalData = new HR_EmployeeDeductionEntityData();
		}
		
		/// <summary>
		/// Creates an instance of the <see cref="HR_EmployeeDeduction"/> class using the specified parameters.
		/// </summary>
		public HR_EmployeeDeduction(int employeeDeductionId, int? companyId, DateTime? created, string deductionAccountId, int? deductionActivityId, int? deductionBranchId, int? deductionCostCenterId, int? deductionFirstAnalysisId, int? deductionProjectId, int? deductionSecondAnalysisId, decimal? deductionValue, string employeeId, DateTime? lastUpdated, int? deductionTypeId)
		{
			// Only the live snapshot receives the arguments; the baseline keeps its defaults. For
			// example, after new HR_EmployeeDeduction(7, 1, ...), HasDataChanged returns true (7
			// against 0) until AcceptChanges is called. The fields are written directly, so no
			// notification is raised and the entity state is not touched.
			_entityData = new HR_EmployeeDeductionEntityData();
			_originalData = new HR_EmployeeDeductionEntityData();
			_entityData.EmployeeDeductionId = employeeDeductionId;
			_entityData.CompanyId = companyId;
			_entityData.Created = created;
			_entityData.DeductionAccountId = deductionAccountId;
			_entityData.DeductionActivityId = deductionActivityId;
			_entityData.DeductionBranchId = deductionBranchId;
			_entityData.DeductionCostCenterId = deductionCostCenterId;
			_entityData.DeductionFirstAnalysisId = deductionFirstAnalysisId;
			_entityData.DeductionProjectId = deductionProjectId;
			_entityData.DeductionSecondAnalysisId = deductionSecondAnalysisId;
			_entityData.DeductionValue = deductionValue;
			_entityData.EmployeeId = employeeId;
			_entityData.LastUpdated = lastUpdated;
			_entityData.DeductionTypeId = deductionTypeId;
		}
		
		/// <summary>
		/// Creates a new <see cref="HR_EmployeeDeduction"/> object based on the specified parameters.
		/// </summary>
		public static HR_EmployeeDeduction CreateHR_EmployeeDeduction(
			int employeeDeductionId					, 
			int? companyId					, 
			DateTime? created					, 
			string deductionAccountId					, 
			int? deductionActivityId					, 
			int? deductionBranchId					, 
			int? deductionCostCenterId					, 
			int? deductionFirstAnalysisId					, 
			int? deductionProjectId					, 
			int? deductionSecondAnalysisId					, 
			decimal? deductionValue					, 
			string employeeId					, 
			DateTime? lastUpdated					, 
			int? deductionTypeId					)
		{
			// Builds through the default constructor and writes the private data fields directly,
			// bypassing the setters. So, as with the parameterised constructor, no notifications
			// fire, no related-object cache is cleared, and the baseline keeps its defaults.
			HR_EmployeeDeduction hR_EmployeeDeduction = new HR_EmployeeDeduction();
			
			hR_EmployeeDeduction._entityData.EmployeeDeductionId = employeeDeductionId;
			hR_EmployeeDeduction._entityData.CompanyId = companyId;
			hR_EmployeeDeduction._entityData.Created = created;
			hR_EmployeeDeduction._entityData.DeductionAccountId = deductionAccountId;
			hR_EmployeeDeduction._entityData.DeductionActivityId = deductionActivityId;
			hR_EmployeeDeduction._entityData.DeductionBranchId = deductionBranchId;
			hR_EmployeeDeduction._entityData.DeductionCostCenterId = deductionCostCenterId;
			hR_EmployeeDeduction._entityData.DeductionFirstAnalysisId = deductionFirstAnalysisId;
			hR_EmployeeDeduction._entityData.DeductionProjectId = deductionProjectId;
			hR_EmployeeDeduction._entityData.DeductionSecondAnalysisId = deductionSecondAnalysisId;
			hR_EmployeeDeduction._entityData.DeductionValue = deductionValue;
			hR_EmployeeDeduction._entityData.EmployeeId = employeeId;
			hR_EmployeeDeduction._entityData.LastUpdated = lastUpdated;
			hR_EmployeeDeduction._entityData.DeductionTypeId = deductionTypeId;

			return hR_EmployeeDeduction;
		}
		
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Row identifier. Unlike the other key setters it has no related object to clear, and a
		/// plain int comparison decides whether anything changed.
		/// </summary>
		public int EmployeeDeductionId 
		{
			get { return _entityData.EmployeeDeductionId; }
			set
			{
				if (_entityData.EmployeeDeductionId != value)
				{
					// The changing notification goes out before the write and the changed
					// notification after it. Handlers of the first still see the old value, and
					// handlers of the second see the new one. Every setter in this class keeps
					// this order.
					SendPropertyChanging();
					_entityData.EmployeeDeductionId = value;
					SendPropertyChanged("EmployeeDeductionId");
					
					// Only Unchanged is promoted to Changed; any other state is left as it is.
					// Editing a record in another state therefore never overwrites that state.
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}		
		
		
		
        public int? CompanyId 
		{
			get { return _entityData.CompanyId; }
			set
			{
                // Counts as a change when the underlying numbers differ or when exactly one side
                // has a value. For example, going from null to 0 gives 0 == 0 from
                // GetValueOrDefault, but the HasValue test differs, so the change is recorded.
                // Going from 5 to 5 or from null to null is ignored and raises no events.
                if (_entityData.CompanyId.GetValueOrDefault() != value.GetValueOrDefault() || (_entityData.CompanyId.HasValue == false && value.HasValue) || (_entityData.CompanyId.HasValue && value.HasValue == false))
				{
					SendPropertyChanging();
					_entityData.CompanyId = value;
					
					// This is to clear the navigation property so
					// that it could be refetched with the new key.
					if (_entityData.Company != null)
					{
						_entityData.Company = null;
					}
					
					// The changed notification is raised after Company has been cleared, so a
					// handler that reads Company sees null rather than the object for the previous
					// key.
					SendPropertyChanged("CompanyId");
					
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}				
			}
		}		
		
		
		
		public DateTime? Created 
		{
			get { return _entityData.Created; }
			set
			{
				// Counts as a change when exactly one side is null, or when both have values and
				// the DateTime values differ. Two nulls are treated as equal.
				if (_entityData.Created.HasValue != value.HasValue || (_entityData.Created.HasValue && value.HasValue && _entityData.Created.Value != value.Value))
				{
					SendPropertyChanging();
					_entityData.Created = value;
					SendPropertyChanged("Created");
					
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}		
		
		
		
		/// <summary>
		/// Gets/sets the value of the DeductionAccountId field.
		///<para>Maximum size is 50.</para>
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
		public string DeductionAccountId 
		{
			get { return _entityData.DeductionAccountId; }
			set
			{
				// String != compares by value, ordinally and case-sensitively. So null and an
				// empty string count as different, and "A1" to "a1" is a change. The setter stores
				// any length; the 50-character limit in the attribute is checked only when
				// Enterprise Library validation is run against the entity.
				if (_entityData.DeductionAccountId != value)
				{
					SendPropertyChanging();
					_entityData.DeductionAccountId = value;
					
					// This is to clear the navigation property so
					// that it could be refetched with the new key.
					if (_entityData.Account != null)
					{
						_entityData.Account = null;
					}
					
					SendPropertyChanged("DeductionAccountId");
					
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}
		
        /// <summary>
        /// Key for Activity. Assigning a different value drops the cached Activity, and assigning
        /// the same value keeps it.
        /// </summary>
        public int? DeductionActivityId 
		{
			get { return _entityData.DeductionActivityId; }
			set
			{
                if (_entityData.DeductionActivityId.GetValueOrDefault() != value.GetValueOrDefault() || (_entityData.DeductionActivityId.HasValue == false && value.HasValue) || (_entityData.DeductionActivityId.HasValue && value.HasValue == false))
				{
					SendPropertyChanging();
					_entityData.DeductionActivityId = value;
					
					// This is to clear the navigation property so
					// that it could be refetched with the new key.
					if (_entityData.Activity != null)
					{
						_entityData.Activity = null;
					}
					
					SendPropertyChanged("DeductionActivityId");
					
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}				
			}
		}
		
        /// <summary>
        /// Key for Branch, using the same null-aware comparison as CompanyId.
        /// </summary>
        public int? DeductionBranchId 
		{
			get { return _entityData.DeductionBranchId; }
			set
			{
                if (_entityData.DeductionBranchId.GetValueOrDefault() != value.GetValueOrDefault() || (_entityData.DeductionBranchId.HasValue == false && value.HasValue) || (_entityData.DeductionBranchId.HasValue && value.HasValue == false))
				{
					SendPropertyChanging();
					_entityData.DeductionBranchId = value;
					
					// This is to clear the navigation property so
					// that it could be refetched with the new key.
					if (_entityData.Branch != null)
					{
						_entityData.Branch = null;
					}
					
					SendPropertyChanged("DeductionBranchId");
					
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}				
			}
		}
		
        /// <summary>
        /// Key for CostCenter, using the same null-aware comparison as CompanyId.
        /// </summary>
        public int? DeductionCostCenterId 
		{
			get { return _entityData.DeductionCostCenterId; }
			set
			{
                if (_entityData.DeductionCostCenterId.GetValueOrDefault() != value.GetValueOrDefault() || (_entityData.DeductionCostCenterId.HasValue == false && value.HasValue) || (_entityData.DeductionCostCenterId.HasValue && value.HasValue == false))
				{
					SendPropertyChanging();
					_entityData.DeductionCostCenterId = value;
					
					// This is to clear the navigation property so
					// that it could be refetched with the new key.
					if (_entityData.CostCenter != null)
					{
						_entityData.CostCenter = null;
					}
					
					SendPropertyChanged("DeductionCostCenterId");
					
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}				
			}
		}
		
        /// <summary>
        /// Key for FirstAnalysis, using the same null-aware comparison as CompanyId.
        /// </summary>
        public int? DeductionFirstAnalysisId 
		{
			get { return _entityData.DeductionFirstAnalysisId; }
			set
			{
                if (_entityData.DeductionFirstAnalysisId.GetValueOrDefault() != value.GetValueOrDefault() || (_entityData.DeductionFirstAnalysisId.HasValue == false && value.HasValue) || (_entityData.DeductionFirstAnalysisId.HasValue && value.HasValue == false))
				{
					SendPropertyChanging();
					_entityData.DeductionFirstAnalysisId = value;
					
					// This is to clear the navigation property so
					// that it could be refetched with the new key.
					if (_entityData.FirstAnalysis != null)
					{
						_entityData.FirstAnalysis = null;
					}
					
					SendPropertyChanged("DeductionFirstAnalysisId");
					
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}				
			}
		}
		
        /// <summary>
        /// Key for Project, using the same null-aware comparison as CompanyId.
        /// </summary>
        public int? DeductionProjectId 
		{
			get { return _entityData.DeductionProjectId; }
			set
			{
                if (_entityData.DeductionProjectId.GetValueOrDefault() != value.GetValueOrDefault() || (_entityData.DeductionProjectId.HasValue == false && value.HasValue) || (_entityData.DeductionProjectId.HasValue && value.HasValue == false))
				{
					SendPropertyChanging();
					_entityData.DeductionProjectId = value;
					
					// This is to clear the navigation property so
					// that it could be refetched with the new key.
					if (_entityData.Project != null)
					{
						_entityData.Project = null;
					}
					
					SendPropertyChanged("DeductionProjectId");
					
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}				
			}
		}
		
        /// <summary>
        /// Key for SecondAnalysis, using the same null-aware comparison as CompanyId.
        /// </summary>
        public int? DeductionSecondAnalysisId 
		{
			get { return _entityData.DeductionSecondAnalysisId; }
			set
			{
                if (_entityData.DeductionSecondAnalysisId.GetValueOrDefault() != value.GetValueOrDefault() || (_entityData.DeductionSecondAnalysisId.HasValue == false && value.HasValue) || (_entityData.DeductionSecondAnalysisId.HasValue && value.HasValue == false))
				{
					SendPropertyChanging();
					_entityData.DeductionSecondAnalysisId = value;
					
					// This is to clear the navigation property so
					// that it could be refetched with the new key.
					if (_entityData.SecondAnalysis != null)
					{
						_entityData.SecondAnalysis = null;
					}
					
					SendPropertyChanged("DeductionSecondAnalysisId");
					
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}				
			}
		}

        public decimal? DeductionValue 
		{
			get { return _entityData.DeductionValue; }
			set
			{
                // Uses decimal equality, which ignores scale. Changing 1.0m to 1.00m is therefore
                // not a change: no event is raised, and the stored value keeps its old scale.
                // There is no related object to clear for this value.
                if (_entityData.DeductionValue.GetValueOrDefault() != value.GetValueOrDefault() || (_entityData.DeductionValue.HasValue == false && value.HasValue) || (_entityData.DeductionValue.HasValue && value.HasValue == false))
				{
					SendPropertyChanging();
					_entityData.DeductionValue = value;
					SendPropertyChanged("DeductionValue");
					
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}				
			}
		}
		
		
		
		/// <summary>
		/// Gets/sets the value of the EmployeeId field.
		///<para>Maximum size is 50.</para>
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
		public string EmployeeId 
		{
			get { return _entityData.EmployeeId; }
			set
			{
				// Same string rule as DeductionAccountId, and it also drops the cached HR_Employee
				// when the text differs.
				if (_entityData.EmployeeId != value)
				{
					SendPropertyChanging();
					_entityData.EmployeeId = value;
					
					// This is to clear the navigation property so
					// that it could be refetched with the new key.
					if (_entityData.HR_Employee != null)
					{
						_entityData.HR_Employee = null;
					}
					
					SendPropertyChanged("EmployeeId");
					
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}		
		
		
		
		/// <summary>
		/// Holds whatever the caller assigns. Nothing in this class stamps the time on its own,
		/// including AcceptChanges.
		/// </summary>
		public DateTime? LastUpdated 
		{
			get { return _entityData.LastUpdated; }
			set
			{
				if (_entityData.LastUpdated.HasValue != value.HasValue || (_entityData.LastUpdated.HasValue && value.HasValue && _entityData.LastUpdated.Value != value.Value))
				{
					SendPropertyChanging();
					_entityData.LastUpdated = value;
					SendPropertyChanged("LastUpdated");
					
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}
		
        /// <summary>
        /// Key for HR_DeductionType. This is the only related object whose setter does not also
        /// carry a CompanyId.
        /// </summary>
        public int? DeductionTypeId 
		{
			get { return _entityData.DeductionTypeId; }
			set
			{
                if (_entityData.DeductionTypeId.GetValueOrDefault() != value.GetValueOrDefault() || (_entityData.DeductionTypeId.HasValue == false && value.HasValue) || (_entityData.DeductionTypeId.HasValue && value.HasValue == false))
				{
					SendPropertyChanging();
					_entityData.DeductionTypeId = value;
					
					// This is to clear the navigation property so
					// that it could be refetched with the new key.
					if (_entityData.HR_DeductionType != null)
					{
						_entityData.HR_DeductionType = null;
					}
					
					SendPropertyChanged("DeductionTypeId");
					
					if (this._entityState == EntityState.Unchanged)
					{
						this._entityState = EntityState.Changed;
					}
				}				
			}
		}


		/// <summary>
		/// Related account. Assigning one writes its AccountId into DeductionAccountId and its
		/// CompanyId into CompanyId. Each of those setters may raise its own notifications and
		/// promote the state.
		/// </summary>
		public Account Account
		{
			get { return _entityData.Account; }
			set	
			{ 
				if (_entityData.Account != value)
				{
					// The reference is stored first. The key setters called below clear it when
					// the key actually differs, so it is stored again after them.
					SendPropertyChanging();
					_entityData.Account = value;
					// This notification fires before the key setters run, so when it fires the
					// keys still hold their old values.
					SendPropertyChanged("Account");
					
					// Assigning null only clears the reference; DeductionAccountId and CompanyId
					// keep their current values.
					if (value != null)
					{
						// When the incoming Account's key differs from the current one, this
						// setter clears _entityData.Account, so it is stored again below.
						this.DeductionAccountId = value.AccountId;
						// If the account's CompanyId differs from the current one, this call also
						// clears any cached Company. For example, with CompanyId 1 and an Account
						// from company 2, the cached Company becomes null.
						this.CompanyId = value.CompanyId;
						_entityData.Account = value;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Same pattern as Account. Copies ActivityId into DeductionActivityId and the activity's
		/// CompanyId into CompanyId, then stores the reference again after the key setters.
		/// </summary>
		public Activity Activity
		{
			get { return _entityData.Activity; }
			set	
			{ 
				if (_entityData.Activity != value)
				{
					SendPropertyChanging();
					_entityData.Activity = value;
					SendPropertyChanged("Activity");
					
					if (value != null)
					{
						this.DeductionActivityId = value.ActivityId;
						this.CompanyId = value.CompanyId;
						_entityData.Activity = value;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Same pattern as Account, using BranchId for DeductionBranchId. A different company on
		/// the branch clears any cached Company.
		/// </summary>
		public Branch Branch
		{
			get { return _entityData.Branch; }
			set	
			{ 
				if (_entityData.Branch != value)
				{
					SendPropertyChanging();
					_entityData.Branch = value;
					SendPropertyChanged("Branch");
					
					if (value != null)
					{
						this.DeductionBranchId = value.BranchId;
						this.CompanyId = value.CompanyId;
						_entityData.Branch = value;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Only CompanyId is copied from the assigned company. Assigning null leaves CompanyId as
		/// it is.
		/// </summary>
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
					
					if (value != null)
					{
						// If value.CompanyId differs from the current CompanyId, the CompanyId
						// setter nulls the Company, so it is stored again after it.
						this.CompanyId = value.CompanyId;
						_entityData.Company = value;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Same pattern as Account, using CostCenterId for DeductionCostCenterId, followed by
		/// CompanyId.
		/// </summary>
		public CostCenter CostCenter
		{
			get { return _entityData.CostCenter; }
			set	
			{ 
				if (_entityData.CostCenter != value)
				{
					SendPropertyChanging();
					_entityData.CostCenter = value;
					SendPropertyChanged("CostCenter");
					
					if (value != null)
					{
						this.DeductionCostCenterId = value.CostCenterId;
						this.CompanyId = value.CompanyId;
						_entityData.CostCenter = value;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Same pattern as Account, using FirstAnalysisId for DeductionFirstAnalysisId, followed by
		/// CompanyId.
		/// </summary>
		public FirstAnalysis FirstAnalysis
		{
			get { return _entityData.FirstAnalysis; }
			set	
			{ 
				if (_entityData.FirstAnalysis != value)
				{
					SendPropertyChanging();
					_entityData.FirstAnalysis = value;
					SendPropertyChanged("FirstAnalysis");
					
					if (value != null)
					{
						this.DeductionFirstAnalysisId = value.FirstAnalysisId;
						this.CompanyId = value.CompanyId;
						_entityData.FirstAnalysis = value;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Same pattern as Account: the employee's EmployeeId and CompanyId are copied over, and
		/// the reference is stored again afterwards.
		/// </summary>
		public HR_Employee HR_Employee
		{
			get { return _entityData.HR_Employee; }
			set	
			{ 
				if (_entityData.HR_Employee != value)
				{
					SendPropertyChanging();
					_entityData.HR_Employee = value;
					SendPropertyChanged("HR_Employee");
					
					if (value != null)
					{
						this.EmployeeId = value.EmployeeId;
						this.CompanyId = value.CompanyId;
						_entityData.HR_Employee = value;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Same pattern as Account, using ProjectId for DeductionProjectId, followed by CompanyId.
		/// </summary>
		public Project Project
		{
			get { return _entityData.Project; }
			set	
			{ 
				if (_entityData.Project != value)
				{
					SendPropertyChanging();
					_entityData.Project = value;
					SendPropertyChanged("Project");
					
					if (value != null)
					{
						this.DeductionProjectId = value.ProjectId;
						this.CompanyId = value.CompanyId;
						_entityData.Project = value;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Same pattern as Account, using SecondAnalysisId for DeductionSecondAnalysisId, followed
		/// by CompanyId.
		/// </summary>
		public SecondAnalysis SecondAnalysis
		{
			get { return _entityData.SecondAnalysis; }
			set	
			{ 
				if (_entityData.SecondAnalysis != value)
				{
					SendPropertyChanging();
					_entityData.SecondAnalysis = value;
					SendPropertyChanged("SecondAnalysis");
					
					if (value != null)
					{
						this.DeductionSecondAnalysisId = value.SecondAnalysisId;
						this.CompanyId = value.CompanyId;
						_entityData.SecondAnalysis = value;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Copies only DeductionTypeId from the assigned type. CompanyId is not touched, so the
		/// cached Company is never cleared by this setter.
		/// </summary>
		public HR_DeductionType HR_DeductionType
		{
			get { return _entityData.HR_DeductionType; }
			set	
			{ 
				if (_entityData.HR_DeductionType != value)
				{
					SendPropertyChanging();
					_entityData.HR_DeductionType = value;
					SendPropertyChanged("HR_DeductionType");
					
					if (value != null)
					{
						this.DeductionTypeId = value.DeductionTypeId;
						_entityData.HR_DeductionType = value;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Returns the original data.
		/// </summary>
		public HR_EmployeeDeductionEntityData OriginalData
		{
			// Returns the baseline object itself, not a copy. Its fields are public, so writing to
			// them changes what HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges
			// compare against or restore.
			get { return _originalData; }
		}
		
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Returns a new copy of the object.
		/// </summary>
		public HR_EmployeeDeduction Copy()
		{
			// The result has its own two data objects, so editing one entity's column values never
			// shows in the other. The related objects stay shared, because the data Copy assigns
			// those references as they are.
			HR_EmployeeDeduction copy = new HR_EmployeeDeduction();
			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			// State, event suspension and tag are carried over, so a copy of a Changed entity is
			// also Changed. This matches the copied baseline, which still differs from the copied
			// live values.
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;
			return copy;
		}
		
		/// <summary>
		/// Returns a new copy of the object.
		/// </summary>
		public object Clone()
		{
			// ICloneable entry point; it returns the same result as Copy, typed as object.
			return this.Copy();
		}
		
		/// <summary>
		/// Updates the entity status indicator for the current entity object.
		/// </summary>
		/// <remarks>
		/// Applies the current value of each property to the original corresponding one.
		/// </remarks>
		public override void AcceptChanges()
		{
			// The current values become the new baseline, so HasDataChanged is false and
			// ChangedProperties is empty right afterwards. A copy is taken so that later edits to
			// the live values do not reach the baseline.
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Cancels the changes made to the object, if any, since the last AcceptChanges call.
		/// </summary>
		public override void CancelChanges()
		{
			// Restores the baseline values and the related objects stored with it. It writes the
			// field directly, so no property notifications are raised and observers are not told
			// about the restored values. A copy is taken so the baseline stays separate from the
			// live values.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Checks to see if the values of the current object and original object are different.
		/// </summary>
		/// <returns>A boolean value that indicates whether the current object is different from the original object.</returns>
		/// <remarks>
		/// Checks the current value of each property against the original corresponding one.
		/// </remarks>
		public override bool HasDataChanged()
		{
			// Compares each of the fourteen column values of the live snapshot with the baseline.
			// Once one differs, the || short-circuits and the rest are skipped. Lifted != treats
			// two nulls as equal and null against any value as different. Related objects are not
			// compared.
			bool hasDataChanged = false;
			hasDataChanged = hasDataChanged || _entityData.EmployeeDeductionId != _originalData.EmployeeDeductionId;
			hasDataChanged = hasDataChanged || _entityData.CompanyId != _originalData.CompanyId;
			hasDataChanged = hasDataChanged || _entityData.Created != _originalData.Created;
			hasDataChanged = hasDataChanged || _entityData.DeductionAccountId != _originalData.DeductionAccountId;
			hasDataChanged = hasDataChanged || _entityData.DeductionActivityId != _originalData.DeductionActivityId;
			hasDataChanged = hasDataChanged || _entityData.DeductionBranchId != _originalData.DeductionBranchId;
			hasDataChanged = hasDataChanged || _entityData.DeductionCostCenterId != _originalData.DeductionCostCenterId;
			hasDataChanged = hasDataChanged || _entityData.DeductionFirstAnalysisId != _originalData.DeductionFirstAnalysisId;
			hasDataChanged = hasDataChanged || _entityData.DeductionProjectId != _originalData.DeductionProjectId;
			hasDataChanged = hasDataChanged || _entityData.DeductionSecondAnalysisId != _originalData.DeductionSecondAnalysisId;
			hasDataChanged = hasDataChanged || _entityData.DeductionValue != _originalData.DeductionValue;
			hasDataChanged = hasDataChanged || _entityData.EmployeeId != _originalData.EmployeeId;
			hasDataChanged = hasDataChanged || _entityData.LastUpdated != _originalData.LastUpdated;
			hasDataChanged = hasDataChanged || _entityData.DeductionTypeId != _originalData.DeductionTypeId;
			return hasDataChanged;
		}

		/// <summary>
		/// Checks to see which properties have been changed.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			// Lists the names of the columns whose live value differs from the baseline, in
			// declaration order, using the same comparisons as HasDataChanged. It returns an empty
			// collection when nothing differs. Because decimal ignores scale, DeductionValue 1.0
			// against 1.00 is not listed.
			Collection<string> changedProperties = new Collection<string>();
			if (_entityData.EmployeeDeductionId != _originalData.EmployeeDeductionId)
			{
				changedProperties.Add("EmployeeDeductionId");
			}
			if (_entityData.CompanyId != _originalData.CompanyId)
			{
				changedProperties.Add("CompanyId");
			}
			if (_entityData.Created != _originalData.Created)
			{
				changedProperties.Add("Created");
			}
			if (_entityData.DeductionAccountId != _originalData.DeductionAccountId)
			{
				changedProperties.Add("DeductionAccountId");
			}
			if (_entityData.DeductionActivityId != _originalData.DeductionActivityId)
			{
				changedProperties.Add("DeductionActivityId");
			}
			if (_entityData.DeductionBranchId != _originalData.DeductionBranchId)
			{
				changedProperties.Add("DeductionBranchId");
			}
			if (_entityData.DeductionCostCenterId != _originalData.DeductionCostCenterId)
			{
				changedProperties.Add("DeductionCostCenterId");
			}
			if (_entityData.DeductionFirstAnalysisId != _originalData.DeductionFirstAnalysisId)
			{
				changedProperties.Add("DeductionFirstAnalysisId");
			}
			if (_entityData.DeductionProjectId != _originalData.DeductionProjectId)
			{
				changedProperties.Add("DeductionProjectId");
			}
			if (_entityData.DeductionSecondAnalysisId != _originalData.DeductionSecondAnalysisId)
			{
				changedProperties.Add("DeductionSecondAnalysisId");
			}
			if (_entityData.DeductionValue != _originalData.DeductionValue)
			{
				changedProperties.Add("DeductionValue");
			}
			if (_entityData.EmployeeId != _originalData.EmployeeId)
			{
				changedProperties.Add("EmployeeId");
			}
			if (_entityData.LastUpdated != _originalData.LastUpdated)
			{
				changedProperties.Add("LastUpdated");
			}
			if (_entityData.DeductionTypeId != _originalData.DeductionTypeId)
			{
				changedProperties.Add("DeductionTypeId");
			}
			return changedProperties;
		}
		
		/// <summary>
		/// Checks equality of the properties of the given object and
		/// the current object.
		/// </summary>
		/// <param name="obj">The Object to compare to</param>
		public bool Equals(HR_EmployeeDeduction obj)
		{
			// An overload taking this entity type, not an override of object.Equals(object), so
			// calls through an object-typed reference do not reach it. It compares only the
			// current column values; state, baseline and related objects are ignored. A null
			// argument throws NullReferenceException on the first property access.
			if (obj.EmployeeDeductionId != this.EmployeeDeductionId) { return false; }
			if (obj.CompanyId != this.CompanyId) { return false; }
			if (obj.Created != this.Created) { return false; }
			if (obj.DeductionAccountId != this.DeductionAccountId) { return false; }
			if (obj.DeductionActivityId != this.DeductionActivityId) { return false; }
			if (obj.DeductionBranchId != this.DeductionBranchId) { return false; }
			if (obj.DeductionCostCenterId != this.DeductionCostCenterId) { return false; }
			if (obj.DeductionFirstAnalysisId != this.DeductionFirstAnalysisId) { return false; }
			if (obj.DeductionProjectId != this.DeductionProjectId) { return false; }
			if (obj.DeductionSecondAnalysisId != this.DeductionSecondAnalysisId) { return false; }
			if (obj.DeductionValue != this.DeductionValue) { return false; }
			if (obj.EmployeeId != this.EmployeeId) { return false; }
			if (obj.LastUpdated != this.LastUpdated) { return false; }
			if (obj.DeductionTypeId != this.DeductionTypeId) { return false; }
			return true;
		}
		
		/// <summary>
		/// Checks equality of the properties of the given object and
		/// the original values of the current object.
		/// </summary>
		/// <param name="obj">The Object to compare to</param>
		public bool EqualOriginal(HR_EmployeeDeduction obj)
		{
			// Compares the other entity's current values with this entity's baseline, not with its
			// live values. For example, after editing DeductionValue from 10 to 12 on this entity,
			// an entity still holding 10 gives true here but false from Equals. A null argument
			// throws NullReferenceException.
			if (obj.EmployeeDeductionId != _originalData.EmployeeDeductionId) { return false; }
			if (obj.CompanyId != _originalData.CompanyId) { return false; }
			if (obj.Created != _originalData.Created) { return false; }
			if (obj.DeductionAccountId != _originalData.DeductionAccountId) { return false; }
			if (obj.DeductionActivityId != _originalData.DeductionActivityId) { return false; }
			if (obj.DeductionBranchId != _originalData.DeductionBranchId) { return false; }
			if (obj.DeductionCostCenterId != _originalData.DeductionCostCenterId) { return false; }
			if (obj.DeductionFirstAnalysisId != _originalData.DeductionFirstAnalysisId) { return false; }
			if (obj.DeductionProjectId != _originalData.DeductionProjectId) { return false; }
			if (obj.DeductionSecondAnalysisId != _originalData.DeductionSecondAnalysisId) { return false; }
			if (obj.DeductionValue != _originalData.DeductionValue) { return false; }
			if (obj.EmployeeId != _originalData.EmployeeId) { return false; }
			if (obj.LastUpdated != _originalData.LastUpdated) { return false; }
			if (obj.DeductionTypeId != _originalData.DeductionTypeId) { return false; }
			return true;
		}
		
		/// <summary>
		/// Returns the entity object as an XML string.
		/// </summary>
		public override string ToString()
		{
			// Describes the current values only; the baseline and related objects are not
			// included.
			return _entityData.ToString();
		}
		
		#endregion

		/// <summary>
		/// Defines an entity data class for the HR_EmployeeDeduction entity.
		/// </summary>
		public class HR_EmployeeDeductionEntityData : ICloneable
		{
			#region Public Fields
			/// <summary>
			/// Column values live in public fields, so anyone holding this object, for example
			/// through OriginalData, can write them without notifications or state changes.
			/// </summary>
			public int EmployeeDeductionId;
			public int? CompanyId;
			public DateTime? Created;
            
			/// <summary>
			/// Contains the value for the DeductionAccountId field.
			///<para>Maximum size is 50.</para>
			/// </summary>
			public string DeductionAccountId;
            public int? DeductionActivityId;
            public int? DeductionBranchId;
            public int? DeductionCostCenterId;
            public int? DeductionFirstAnalysisId;
            public int? DeductionProjectId;
            public int? DeductionSecondAnalysisId;
            public decimal? DeductionValue;
            
			/// <summary>
			/// Contains the value for the EmployeeId field.
			///<para>Maximum size is 50.</para>
			/// </summary>
			public string EmployeeId;
            
			public DateTime? LastUpdated;
            public int? DeductionTypeId;

			/// <summary>
			/// Cached related objects, kept only in memory. They are cleared by the outer key
			/// setters and never compared by the change-tracking methods.
			/// </summary>
			private Account _account;
			private Activity _activity;
			private Branch _branch;
            private Company _company;
            private CostCenter _costCenter;
            private FirstAnalysis _firstAnalysis;
            private HR_Employee _hR_Employee;
            private Project _project;
            private SecondAnalysis _secondAnalysis;
            private HR_DeductionType _hR_DeductionType;
			#endregion
			
			#region Public Properties
			public Account Account
			{
				get { return _account; }
				set	{ _account = value; }
			}
			
			public Activity Activity
			{
				get { return _activity; }
				set	{ _activity = value; }
			}
			
			public Branch Branch
			{
				get { return _branch; }
				set	{ _branch = value; }
			}
			
			public Company Company
			{
				get { return _company; }
				set	{ _company = value; }
			}
			
			public CostCenter CostCenter
			{
				get { return _costCenter; }
				set	{ _costCenter = value; }
			}
			
			public FirstAnalysis FirstAnalysis
			{
				get { return _firstAnalysis; }
				set	{ _firstAnalysis = value; }
			}
			
			public HR_Employee HR_Employee
			{
				get { return _hR_Employee; }
				set	{ _hR_Employee = value; }
			}
			
			public Project Project
			{
				get { return _project; }
				set	{ _project = value; }
			}
			
			public SecondAnalysis SecondAnalysis
			{
				get { return _secondAnalysis; }
				set	{ _secondAnalysis = value; }
			}
			
			public HR_DeductionType HR_DeductionType
			{
				get { return _hR_DeductionType; }
				set	{ _hR_DeductionType = value; }
			}
			#endregion
			
			#region Public Methods
			/// <summary>
			/// Returns a new copy of the data.
			/// </summary>
			public HR_EmployeeDeductionEntityData Copy()
			{
				// Column values are copied one by one. The related-object references are assigned
				// as they are, so both data objects point at the same related instances.
				HR_EmployeeDeductionEntityData copy = new HR_EmployeeDeductionEntityData();
				copy.EmployeeDeductionId = this.EmployeeDeductionId;
				copy.CompanyId = this.CompanyId;
				copy.Created = this.Created;
				copy.DeductionAccountId = this.DeductionAccountId;
				copy.DeductionActivityId = this.DeductionActivityId;
				copy.DeductionBranchId = this.DeductionBranchId;
				copy.DeductionCostCenterId = this.DeductionCostCenterId;
				copy.DeductionFirstAnalysisId = this.DeductionFirstAnalysisId;
				copy.DeductionProjectId = this.DeductionProjectId;
				copy.DeductionSecondAnalysisId = this.DeductionSecondAnalysisId;
				copy.DeductionValue = this.DeductionValue;
				copy.EmployeeId = this.EmployeeId;
				copy.LastUpdated = this.LastUpdated;
				copy.DeductionTypeId = this.DeductionTypeId;
				copy.Account = this.Account;
				copy.Activity = this.Activity;
				copy.Branch = this.Branch;
				copy.Company = this.Company;
				copy.CostCenter = this.CostCenter;
				copy.FirstAnalysis = this.FirstAnalysis;
				copy.HR_Employee = this.HR_Employee;
				copy.Project = this.Project;
				copy.SecondAnalysis = this.SecondAnalysis;
				copy.HR_DeductionType = this.HR_DeductionType;
				return copy;
			}
			
			/// <summary>
			/// Returns a new copy of the data.
			/// </summary>
			public object Clone()
			{
				return this.Copy();
			}
			
			/// <summary>
			/// Returns the current data as an XML string.
			/// </summary>
			public override string ToString()
			{
				// Builds one element-like fragment per column, each followed by
				// Environment.NewLine. There is no enclosing root element, so the result is a
				// sequence of sibling elements.
				System.Text.StringBuilder builder = new System.Text.StringBuilder();
				builder.AppendFormat("<EmployeeDeductionId>{0}</EmployeeDeductionId>{1}", EmployeeDeductionId.ToString(), System.Environment.NewLine);
				builder.AppendFormat("<CompanyId>{0}</CompanyId>{1}", CompanyId.ToString(), System.Environment.NewLine);
				builder.AppendFormat("<Created>{0}</Created>{1}", Created.ToString(), System.Environment.NewLine);
				// String columns are omitted entirely when null, while nullable value columns are
				// always written.
				if (DeductionAccountId != null) { builder.AppendFormat("<DeductionAccountId>{0}</DeductionAccountId>{1}", DeductionAccountId.ToString(), System.Environment.NewLine); }
				builder.AppendFormat("<DeductionActivityId>{0}</DeductionActivityId>{1}", DeductionActivityId.ToString(), System.Environment.NewLine);
				builder.AppendFormat("<DeductionBranchId>{0}</DeductionBranchId>{1}", DeductionBranchId.ToString(), System.Environment.NewLine);
				builder.AppendFormat("<DeductionCostCenterId>{0}</DeductionCostCenterId>{1}", DeductionCostCenterId.ToString(), System.Environment.NewLine);
				builder.AppendFormat("<DeductionFirstAnalysisId>{0}</DeductionFirstAnalysisId>{1}", DeductionFirstAnalysisId.ToString(), System.Environment.NewLine);
				builder.AppendFormat("<DeductionProjectId>{0}</DeductionProjectId>{1}", DeductionProjectId.ToString(), System.Environment.NewLine);
				builder.AppendFormat("<DeductionSecondAnalysisId>{0}</DeductionSecondAnalysisId>{1}", DeductionSecondAnalysisId.ToString(), System.Environment.NewLine);
				// A nullable with no value returns an empty string from ToString, so a null
				// DeductionValue is written as an empty element rather than omitted. Dates and
				// decimals use the current culture's formatting.
				builder.AppendFormat("<DeductionValue>{0}</DeductionValue>{1}", DeductionValue.ToString(), System.Environment.NewLine);
				if (EmployeeId != null) { builder.AppendFormat("<EmployeeId>{0}</EmployeeId>{1}", EmployeeId.ToString(), System.Environment.NewLine); }
				builder.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", LastUpdated.ToString(), System.Environment.NewLine);
				builder.AppendFormat("<DeductionTypeId>{0}</DeductionTypeId>{1}", DeductionTypeId.ToString(), System.Environment.NewLine);
				return builder.ToString();
			}
			#endregion
		}
	}
}
