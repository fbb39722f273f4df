/*
 * Holds one employee absence record as two snapshots of the same field set: a working copy that
 * the property setters edit, and a baseline replaced by AcceptChanges. Each setter compares
 * against the working value, raises change notifications around the write, and moves the entity
 * from Original to Changed. HasDataChanged and ChangedProperties compare the two snapshots field
 * by field, and CancelChanges rebuilds the working copy from the baseline. Setting a related
 * Company or HR_Employee pulls its keys into this record, while changing a key drops the cached
 * related object.
 */
using System;
using System.Data;
using System.Collections.ObjectModel;
using System.Text;
using Dawliasoft.Sculpture.DAAB.Entities;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
namespace Quamelor.Entities
{
	/// <summary> 
	/// This object represents the properties and methods of a HR_EmployeeAbsent.
	/// </summary>
	public class HR_EmployeeAbsent : EntityBase, ICloneable
	{
		/// <summary>
		/// Working values read and written by every property; CancelChanges and Copy replace this
		/// object as a whole instead of editing it.
		/// </summary>
		private HR_EmployeeAbsentEntityData _entityData;
		/// <summary>
		/// Baseline snapshot. It starts as an empty data object with default values, so until
		/// AcceptChanges runs, a new entity reports a change for each non-default field. For
		/// example, built with employeeAbsentId 5, the baseline still holds 0 and HasDataChanged
		/// returns true.
		/// </summary>
		private HR_EmployeeAbsentEntityData _originalData;

		/// <summary>
		/// Both snapshots start empty; _entityState is inherited and is not set here.
		/// </summary>
		public HR_EmployeeAbsent()
		{
			_originalData = new HR_EmployeeAbsentEntityData();
			_entityData = new HR_EmployeeAbsentEntityData();
		}
		/// <summary>
		/// Fields are written directly, bypassing the setters, so no change events fire, the state
		/// is not touched and the baseline stays empty.
		/// </summary>
		public HR_EmployeeAbsent(int employeeAbsentId, DateTime? absentDate, int? companyId, DateTime? created, string description, string employeeId, DateTime? lastUpdated, bool? isFullDay, bool? isUsed)
		{
			_originalData = new HR_EmployeeAbsentEntityData();
			_entityData = new HR_EmployeeAbsentEntityData();
			_entityData.EmployeeAbsentId = employeeAbsentId;
			_entityData.AbsentDate = absentDate;
			_entityData.CompanyId = companyId;
			_entityData.Created = created;
			_entityData.Description = description;
			_entityData.EmployeeId = employeeId;
			_entityData.LastUpdated = lastUpdated;
			_entityData.IsFullDay = isFullDay;
			_entityData.IsUsed = isUsed;
		}

		/// <summary>
		/// Builds through the default constructor and writes the data fields directly, so the
		/// result matches the parameterized constructor: no events and an empty baseline.
		/// </summary>
		public static HR_EmployeeAbsent CreateHR_EmployeeAbsent(int employeeAbsentId, DateTime? absentDate, int? companyId, DateTime? created, string description, string employeeId, DateTime? lastUpdated, bool? isFullDay, bool? isUsed)
		{
			HR_EmployeeAbsent entity = new HR_EmployeeAbsent();
			entity._entityData.EmployeeAbsentId = employeeAbsentId;
			entity._entityData.AbsentDate = absentDate;
			entity._entityData.CompanyId = companyId;
			entity._entityData.Created = created;
			entity._entityData.Description = description;
			entity._entityData.EmployeeId = employeeId;
			entity._entityData.LastUpdated = lastUpdated;
			entity._entityData.IsFullDay = isFullDay;
			entity._entityData.IsUsed = isUsed;
			return entity;
		}
		public int EmployeeAbsentId
		{
			get
			{
			   return _entityData.EmployeeAbsentId;
			}
			set
			{
				// An assignment of the same value returns early, raising no events and leaving the
				// state as it is.
				if (_entityData.EmployeeAbsentId != value)
				{
					// Changing is raised before the write and Changed after it, so listeners can
					// see the old value and then the new one.
					SendPropertyChanging();
					_entityData.EmployeeAbsentId = value;
					SendPropertyChanged("EmployeeAbsentId");
					// Only Original moves to Changed; any other state is left as it is.
					if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
				}
			}
		}
		public DateTime? AbsentDate
		{
			get
			{
			   return _entityData.AbsentDate;
			}
			set
			{
				// Lifted comparison on a nullable value: null against a date counts as different,
				// and null against null counts as equal.
				if (_entityData.AbsentDate != value)
				{
					SendPropertyChanging();
					_entityData.AbsentDate = value;
					SendPropertyChanged("AbsentDate");
					if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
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
					// Dropping the cached Company when the key changes keeps the object and the
					// key from disagreeing; the Company setter depends on this happening before it
					// stores the object again.
					if (_entityData.Company != null) _entityData.Company = null;
					SendPropertyChanged("CompanyId");
					if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
				}
			}
		}
		public DateTime? Created
		{
			get
			{
			   return _entityData.Created;
			}
			set
			{
				if (_entityData.Created != value)
				{
					SendPropertyChanging();
					_entityData.Created = value;
					SendPropertyChanged("Created");
					if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
				}
			}
		}
		/// <summary>
		/// The length rule of 0 to 50 characters is only checked when Enterprise Library validation
		/// runs; the setter itself stores longer strings.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
		public string Description
		{
			get
			{
			   return _entityData.Description;
			}
			set
			{
				// String inequality compares content, not references, so an equal new string
				// raises no events.
				if (_entityData.Description != value)
				{
					SendPropertyChanging();
					_entityData.Description = value;
					SendPropertyChanged("Description");
					if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
				}
			}
		}
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
		public string EmployeeId
		{
			get
			{
			   return _entityData.EmployeeId;
			}
			set
			{
				if (_entityData.EmployeeId != value)
				{
					SendPropertyChanging();
					_entityData.EmployeeId = value;
					// As with CompanyId, changing the key drops a cached HR_Employee that may no
					// longer match it.
					if (_entityData.HR_Employee != null) _entityData.HR_Employee = null;
					SendPropertyChanged("EmployeeId");
					if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
				}
			}
		}
		public DateTime? LastUpdated
		{
			get
			{
			   return _entityData.LastUpdated;
			}
			set
			{
				if (_entityData.LastUpdated != value)
				{
					SendPropertyChanging();
					_entityData.LastUpdated = value;
					SendPropertyChanged("LastUpdated");
					if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
				}
			}
		}
		public bool? IsFullDay
		{
			get
			{
			   return _entityData.IsFullDay;
			}
			set
			{
				if (_entityData.IsFullDay != value)
				{
					SendPropertyChanging();
					_entityData.IsFullDay = value;
					SendPropertyChanged("IsFullDay");
					if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
				}
			}
		}
		public bool? IsUsed
		{
			get
			{
			   return _entityData.IsUsed;
			}
			set
			{
				if (_entityData.IsUsed != value)
				{
					SendPropertyChanging();
					_entityData.IsUsed = value;
					SendPropertyChanged("IsUsed");
					if (_entityState == EntityState.Original) _entityState = EntityState.Changed;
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
					// This setter never changes the state itself; the entity becomes Changed only
					// when the copied CompanyId differs from the current key.
					SendPropertyChanged("Company");
					// Setting a Company copies its key through the CompanyId setter. That setter
					// sees _entityData.Company is not null and clears it when the key differs, so
					// the Company is stored again after it. Setting null leaves CompanyId unchanged.
					if (value != null) CompanyId = value.CompanyId;
					_entityData.Company = value;
				}
			}
		}
		
		
		public HR_Employee HR_Employee
		{
			get
			{
				return _entityData.HR_Employee;
			}
			set
			{
				if (_entityData.HR_Employee != value)
				{
					SendPropertyChanging();
					_entityData.HR_Employee = value;
					SendPropertyChanged("HR_Employee");
					// Assigning null only clears the cached employee; EmployeeId and CompanyId
					// keep their values.
					if (value != null)
					{
					   // Both keys go through their public setters, so change events and the move
					   // to Changed state happen for each. As with Company, the HR_Employee is
					   // stored again after the keys. CompanyId is taken from the employee, which
					   // also drops any cached Company whose key differs.
					   EmployeeId = value.EmployeeId;
					   CompanyId = value.CompanyId;
					   _entityData.HR_Employee = value;
					}
				}
			}
		}
		/// <summary>
		/// Returns the baseline object itself, so writing to its fields changes what HasDataChanged
		/// and ChangedProperties compare against.
		/// </summary>
		public HR_EmployeeAbsentEntityData OriginalData
		{
			get
			{
				return _originalData;
			}
		}
		/// <summary>
		/// The new entity gets copies of both snapshots plus the state, the event suspension flag
		/// and the tag. The related Company and HR_Employee objects are shared with this entity,
		/// not duplicated.
		/// </summary>
		public HR_EmployeeAbsent Copy()
		{
			HR_EmployeeAbsent entity = new HR_EmployeeAbsent();
			entity._entityData = _entityData.Copy();
			entity._originalData = _originalData.Copy();
			entity._entityState = _entityState;
			entity._suspendEntityEvents = _suspendEntityEvents;
			entity._tag = _tag;
			return entity;
		}
		
		public object Clone()
		{
		  return Copy();
		}
		
		/// <summary>
		/// The baseline becomes a copy, so later edits to the working values do not reach it.
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = _entityData.Copy();
			_entityState = EntityState.Original;
		}

		/// <summary>
		/// The baseline is copied again so that it stays separate from the restored working values.
		/// The related objects cached at the last AcceptChanges also come back. No change events
		/// are raised for the restored values.
		/// </summary>
		public override void CancelChanges()
		{
			_entityData = _originalData.Copy();
			_entityState = EntityState.Original;
		}
		
		
		/// <summary>
		/// Checks only the nine scalar fields and ignores the related objects, so swapping in a
		/// Company with the same key reports no change. The result comes from comparing the two
		/// snapshots and does not depend on _entityState.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool dataHasChanged = false;
			dataHasChanged = dataHasChanged || this._entityData.EmployeeAbsentId != _originalData.EmployeeAbsentId;
			dataHasChanged = dataHasChanged || (this._entityData.AbsentDate != _originalData.AbsentDate);
			dataHasChanged = dataHasChanged || this._entityData.CompanyId != _originalData.CompanyId;
			dataHasChanged = dataHasChanged || (this._entityData.Created != _originalData.Created);
			dataHasChanged = dataHasChanged || this._entityData.Description != _originalData.Description;
			dataHasChanged = dataHasChanged || this._entityData.EmployeeId != _originalData.EmployeeId;
			dataHasChanged = dataHasChanged || (this._entityData.LastUpdated != _originalData.LastUpdated);
			dataHasChanged = dataHasChanged || this._entityData.IsFullDay != _originalData.IsFullDay;
			dataHasChanged = dataHasChanged || this._entityData.IsUsed != _originalData.IsUsed;
			return dataHasChanged;
		}
		
		/// <summary>
		/// Uses the same field checks as HasDataChanged and adds names in declaration order. It
		/// returns an empty collection when nothing differs.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> changedProperties = new Collection<string>();
			 if (this._entityData.EmployeeAbsentId != _originalData.EmployeeAbsentId) changedProperties.Add("EmployeeAbsentId");
			if (this._entityData.AbsentDate != _originalData.AbsentDate) changedProperties.Add("AbsentDate");
			if (this._entityData.CompanyId != _originalData.CompanyId) changedProperties.Add("CompanyId");
			if (this._entityData.Created != _originalData.Created) changedProperties.Add("Created");
			if (this._entityData.Description != _originalData.Description) changedProperties.Add("Description");
			if (this._entityData.EmployeeId != _originalData.EmployeeId) changedProperties.Add("EmployeeId");
			if (this._entityData.LastUpdated != _originalData.LastUpdated) changedProperties.Add("LastUpdated");
			if (this._entityData.IsFullDay != _originalData.IsFullDay) changedProperties.Add("IsFullDay");
			if (this._entityData.IsUsed != _originalData.IsUsed) changedProperties.Add("IsUsed");
			return changedProperties;
		}
		
		/// <summary>
		/// Compares current values field by field and returns at the first difference; a null obj
		/// throws NullReferenceException.
		/// </summary>
		public bool Equals(HR_EmployeeAbsent obj)
		{
			if (obj.EmployeeAbsentId != this.EmployeeAbsentId) { return false; }
			if (obj.AbsentDate != this.AbsentDate) { return false; }
			if (obj.CompanyId != this.CompanyId) { return false; }
			if (obj.Created != this.Created) { return false; }
			if (obj.Description != this.Description) { return false; }
			if (obj.EmployeeId != this.EmployeeId) { return false; }
			if (obj.LastUpdated != this.LastUpdated) { return false; }
			if (obj.IsFullDay != this.IsFullDay) { return false; }
			if (obj.IsUsed != this.IsUsed) { return false; }
			return true;
		}
		
		/// <summary>
		/// Compares obj's current values against this entity's baseline, for example to test
		/// whether obj still matches what was last accepted; a null obj throws.
		/// </summary>
		public bool EqualOriginal(HR_EmployeeAbsent obj)
		{
			if (obj.EmployeeAbsentId != this._originalData.EmployeeAbsentId) { return false; }
			if (obj.AbsentDate != this._originalData.AbsentDate) { return false; }
			if (obj.CompanyId != this._originalData.CompanyId) { return false; }
			if (obj.Created != this._originalData.Created) { return false; }
			if (obj.Description != this._originalData.Description) { return false; }
			if (obj.EmployeeId != this._originalData.EmployeeId) { return false; }
			if (obj.LastUpdated != this._originalData.LastUpdated) { return false; }
			if (obj.IsFullDay != this._originalData.IsFullDay) { return false; }
			if (obj.IsUsed != this._originalData.IsUsed) { return false; }
			return true;
		}
		
		/// <summary>
		/// Returns the working snapshot's text, so values changed since the last AcceptChanges are
		/// shown.
		/// </summary>
		public override string ToString()
		{
			return _entityData.ToString();
		}

		/// <summary>
		/// Plain field container without events or state tracking; the entity wraps two instances
		/// of it.
		/// </summary>
		public class HR_EmployeeAbsentEntityData : ICloneable
		{
			#region Constructors

			public HR_EmployeeAbsentEntityData()
			{}

			#endregion

			#region Public Properties

			public int EmployeeAbsentId;
			public DateTime? AbsentDate;
			public int? CompanyId;
			public DateTime? Created;
			public string Description;
			public string EmployeeId;
			public DateTime? LastUpdated;
			public bool? IsFullDay;
			public bool? IsUsed;
			
			private Company _company;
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
			
			private HR_Employee _hR_Employee;
			public HR_Employee HR_Employee
			{
				get
				{
				   return _hR_Employee;
				}
				set
				{
					_hR_Employee = value;
				}
			}
			#endregion
			#region Methods
			
			/// <summary>
			/// Value fields are copied; Company and HR_Employee are assigned by reference, so both
			/// copies point to the same related objects.
			/// </summary>
			public HR_EmployeeAbsentEntityData Copy()
			{
				HR_EmployeeAbsentEntityData copy = new HR_EmployeeAbsentEntityData();
				copy.EmployeeAbsentId = this.EmployeeAbsentId;
				copy.AbsentDate = this.AbsentDate;
				copy.CompanyId = this.CompanyId;
				copy.Created = this.Created;
				copy.Description = this.Description;
				copy.EmployeeId = this.EmployeeId;
				copy.LastUpdated = this.LastUpdated;
				copy.IsFullDay = this.IsFullDay;
				copy.IsUsed = this.IsUsed;
				copy.Company = this.Company;
				copy.HR_Employee = this.HR_Employee;
				return copy;
			}

			public object Clone()
			{
			  return Copy();
			}
			
			/// <summary>
			/// Writes one tag-like line per field in declaration order, without escaping. A
			/// nullable with no value prints empty content, as in
			/// "&lt;AbsentDate&gt;&lt;/AbsentDate&gt;", while a null Description or EmployeeId is
			/// left out entirely. A true IsFullDay prints
			/// "&lt;IsFullDay&gt;True&lt;/IsFullDay&gt;", and dates follow the current culture's
			/// format.
			/// </summary>
			public override string ToString()
			{
				StringBuilder str = new StringBuilder();
				str.AppendFormat("<EmployeeAbsentId>{0}</EmployeeAbsentId>{1}", this.EmployeeAbsentId.ToString(), Environment.NewLine);
				str.AppendFormat("<AbsentDate>{0}</AbsentDate>{1}", this.AbsentDate.ToString(), Environment.NewLine);
				str.AppendFormat("<CompanyId>{0}</CompanyId>{1}", this.CompanyId.ToString(), Environment.NewLine);
				str.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
				if (this.Description != null) { str.AppendFormat("<Description>{0}</Description>{1}", this.Description.ToString(), Environment.NewLine); }
				if (this.EmployeeId != null) { str.AppendFormat("<EmployeeId>{0}</EmployeeId>{1}", this.EmployeeId.ToString(), Environment.NewLine); }
				str.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
				str.AppendFormat("<IsFullDay>{0}</IsFullDay>{1}", this.IsFullDay.ToString(), Environment.NewLine);
				str.AppendFormat("<IsUsed>{0}</IsUsed>{1}", this.IsUsed.ToString(), Environment.NewLine);
				return str.ToString();
			}
			#endregion
		}
	} // Entity Class
} // Namespace
