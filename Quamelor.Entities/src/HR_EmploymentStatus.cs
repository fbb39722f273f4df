/*
 * Holds one employment status record as an editable entity that tracks its own changes. Current
 * values live in one HR_EmploymentStatusEntityData instance and a snapshot lives in a second one.
 * Property setters write only the current one; AcceptChanges copies current into the snapshot, and
 * CancelChanges copies the snapshot back. HasDataChanged, ChangedProperties and EqualOriginal
 * compare current values with that snapshot field by field. The employee list is left out of every
 * comparison, and after any copy both data objects hold the same list, so list edits survive
 * CancelChanges.
 */
using System;
using System.Collections.Generic;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
	#region HR_EmploymentStatus
	/// <summary>
	/// HR_EmploymentStatus Entity Business Object
	/// </summary>
	public class HR_EmploymentStatus : EntityBase, ICloneable
	{
		/// <summary>
		/// Live values read and written by every public property; CancelChanges and Copy replace
		/// this reference as a whole.
		/// </summary>
		private HR_EmploymentStatusEntityData _entityData;
		/// <summary>
		/// Snapshot of the values at the last AcceptChanges, or defaults (0 and nulls) on a new
		/// instance; only AcceptChanges, Copy and direct writes through OriginalData change it.
		/// </summary>
		private HR_EmploymentStatusEntityData _originalData;

		#region Constructors

		/// <summary>
		/// Creates an instance of the HR_EmploymentStatus class.
		/// </summary>
		public HR_EmploymentStatus()
		{
			// Both data objects start at defaults, so a fresh instance reports no changed data
			// until a setter assigns a different value.
			this._entityData = new HR_EmploymentStatusEntityData();
			this._originalData = new HR_EmploymentStatusEntityData();
		}

		/// <summary>
		/// Creates an instance of the HR_EmploymentStatus class.
		/// </summary>		
		/// <param name="employmentStatusId"></param>	
		/// <param name="arEmploymentStatusName"></param>	
		/// <param name="created"></param>	
		/// <param name="enEmploymentStatusName"></param>	
		/// <param name="lastUpdated"></param>	
		public HR_EmploymentStatus(int employmentStatusId, string arEmploymentStatusName, DateTime? created, string enEmploymentStatusName, DateTime? lastUpdated)
		{
			// Only the current data is filled and the snapshot keeps its defaults. For example,
			// passing employmentStatusId 3 leaves the original id at 0, so HasDataChanged returns
			// true and ChangedProperties lists EmploymentStatusId until AcceptChanges is called.
			this._entityData = new HR_EmploymentStatusEntityData();
			this._originalData = new HR_EmploymentStatusEntityData();
			this._entityData.EmploymentStatusId = employmentStatusId;
			this._entityData.arEmploymentStatusName = arEmploymentStatusName;
			this._entityData.Created = created;
			this._entityData.enEmploymentStatusName = enEmploymentStatusName;
			this._entityData.LastUpdated = lastUpdated;
		}

		/// <summary>
		/// Creates an instance of the HR_EmploymentStatus class and sets its properties.
		/// </summary>		
		/// <param name="employmentStatusId"></param>	
		/// <param name="arEmploymentStatusName"></param>	
		/// <param name="created"></param>	
		/// <param name="enEmploymentStatusName"></param>	
		/// <param name="lastUpdated"></param>	
		public static HR_EmploymentStatus CreateHR_EmploymentStatus(int employmentStatusId, string arEmploymentStatusName, DateTime? created, string enEmploymentStatusName, DateTime? lastUpdated)
		{
			// Writes the data fields directly rather than through the setters, so no
			// SendPropertyChanging or SendPropertyChanged calls are made and _entityState is not
			// touched; as with the parameterised constructor, the snapshot stays at defaults.
			HR_EmploymentStatus entity = new HR_EmploymentStatus();
			entity._entityData.EmploymentStatusId = employmentStatusId;
			entity._entityData.arEmploymentStatusName = arEmploymentStatusName;
			entity._entityData.Created = created;
			entity._entityData.enEmploymentStatusName = enEmploymentStatusName;
			entity._entityData.LastUpdated = lastUpdated;
			return entity;
		}
		#endregion

		#region PublicProperties

		/// <summary>
		/// EmploymentStatusId		
		/// </summary>
		public int EmploymentStatusId
		{
			get
			{
				return _entityData.EmploymentStatusId;
			}
			set
			{
				// Assigning the id it already holds does nothing: no change calls, no update of
				// employees and no state change.
				if( _entityData.EmploymentStatusId != value ) 
				{
					SendPropertyChanging();
					_entityData.EmploymentStatusId = value;
					// Reading HR_EmployeeList creates an empty list if none exists, so this loop
					// never sees null; each related employee is given the new id so its link
					// follows this status.
					foreach (HR_Employee entityHR_EmployeeItem in _entityData.HR_EmployeeList)
					{
						entityHR_EmployeeItem.EmploymentStatusId = _entityData.EmploymentStatusId;
					}
					// Runs after the employees are updated, so by the time SendPropertyChanged is
					// called they already carry the new id.
					SendPropertyChanged("EmploymentStatusId");
					// Only Unchanged is promoted to Changed; any other state is kept as it is.
					if (this._entityState == EntityState.Unchanged) this._entityState = EntityState.Changed;
				}

			}
		}
		
		
		
		
		/// <summary>
		/// arEmploymentStatusName		
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute (0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 250, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 250.")]
		public string arEmploymentStatusName
		{
			get
			{
				return _entityData.arEmploymentStatusName;
			}
			set
			{
				
				// String != compares by value, so assigning an equal string held in a different
				// instance is ignored, while null and empty count as different.
				if( _entityData.arEmploymentStatusName != value ) 
				{
					SendPropertyChanging();
					_entityData.arEmploymentStatusName = value;
					SendPropertyChanged("arEmploymentStatusName");
					if (this._entityState == EntityState.Unchanged) this._entityState = EntityState.Changed;
				}

			}
		}
		
		
		
		
		/// <summary>
		/// Created		
		/// </summary>
		public DateTime? Created
		{
			get
			{
				return _entityData.Created;
			}
			set
			{
				
				// Lifted comparison on DateTime?: two nulls are equal, and null versus a date
				// counts as a change.
				if( _entityData.Created != value ) 
				{
					SendPropertyChanging();
					_entityData.Created = value;
					SendPropertyChanged("Created");
					if (this._entityState == EntityState.Unchanged) this._entityState = EntityState.Changed;
				}

			}
		}
		
		
		
		
		/// <summary>
		/// enEmploymentStatusName		
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute (0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 250, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 250.")]
		public string enEmploymentStatusName
		{
			get
			{
				return _entityData.enEmploymentStatusName;
			}
			set
			{
				
				if( _entityData.enEmploymentStatusName != value ) 
				{
					SendPropertyChanging();
					_entityData.enEmploymentStatusName = value;
					SendPropertyChanged("enEmploymentStatusName");
					if (this._entityState == EntityState.Unchanged) this._entityState = EntityState.Changed;
				}

			}
		}
		
		
		
		
		/// <summary>
		/// LastUpdated		
		/// </summary>
		public DateTime? LastUpdated
		{
			get
			{
				return _entityData.LastUpdated;
			}
			set
			{
				
				if( _entityData.LastUpdated != value ) 
				{
					SendPropertyChanging();
					_entityData.LastUpdated = value;
					SendPropertyChanged("LastUpdated");
					if (this._entityState == EntityState.Unchanged) this._entityState = EntityState.Changed;
				}

			}
		}
		
		
		
	
	
		/// <summary>
		/// HR_EmployeeList
		/// </summary>
		public List<HR_Employee> HR_EmployeeList
		{
			get
			{
				return _entityData.HR_EmployeeList;
			}
			set
			{
				// Assigns the list without change calls or a state change; null may be assigned,
				// because the data object's getter replaces it with a new empty list on the next
				// read.
				_entityData.HR_EmployeeList = value;
			}
		}

		#endregion
		
		
		#region Entity EntityData Definition
		/// <summary>
		/// Plain holder of one status record's values in public fields; the owning entity keeps two
		/// of these, current and original.
		/// </summary>
		public class HR_EmploymentStatusEntityData : ICloneable
		{
			
			#region Private Members

			public int EmploymentStatusId;
			public string arEmploymentStatusName;
			public DateTime? Created;
			public string enEmploymentStatusName;
			public DateTime? LastUpdated;
			private List<HR_Employee> _hR_EmployeeList = null;
			#endregion
		

			#region Public Properties
			public List<HR_Employee> HR_EmployeeList
			{
				get
				{	
					// Created on first read, so callers never get null.
					if(_hR_EmployeeList == null)
						_hR_EmployeeList = new List<HR_Employee>();
					return _hR_EmployeeList;
				}
				set
				{
					_hR_EmployeeList = value;
				}
			}

			#endregion

			#region Clone
			/// <summary>
			/// Field values are copied, but the employee list is read through its getter and copied
			/// by reference. That read creates the list on the source if it is missing, and
			/// afterwards both objects share it, so adding an employee through either one shows in
			/// both.
			/// </summary>
			public HR_EmploymentStatusEntityData Copy()
			{
				HR_EmploymentStatusEntityData copy = new HR_EmploymentStatusEntityData();				
				copy.EmploymentStatusId = this.EmploymentStatusId;
				copy.arEmploymentStatusName = this.arEmploymentStatusName;
				copy.Created = this.Created;
				copy.enEmploymentStatusName = this.enEmploymentStatusName;
				copy.LastUpdated = this.LastUpdated;
				copy.HR_EmployeeList = this.HR_EmployeeList;
				return copy;
			}

			public object Clone()
			{
				return this.Copy();
			}
			#endregion

			#region ToString
			/// <summary>
			/// Writes one XML-like element per field, each followed by a newline. Null names are
			/// left out, while a null Created or LastUpdated gives an empty element because
			/// Nullable ToString returns an empty string. The employee list is not written.
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				
				sb.AppendFormat("<EmploymentStatusId>{0}</EmploymentStatusId>{1}", this.EmploymentStatusId.ToString(), System.Environment.NewLine);
				if (this.arEmploymentStatusName != null)
					sb.AppendFormat("<arEmploymentStatusName>{0}</arEmploymentStatusName>{1}", this.arEmploymentStatusName.ToString(), System.Environment.NewLine );
		
				sb.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), System.Environment.NewLine);
				if (this.enEmploymentStatusName != null)
					sb.AppendFormat("<enEmploymentStatusName>{0}</enEmploymentStatusName>{1}", this.enEmploymentStatusName.ToString(), System.Environment.NewLine );
		
				sb.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), System.Environment.NewLine);

				return sb.ToString();
			}
			#endregion
		}		
		#endregion

		#region EntityData Definition Property
		/// <summary>
		/// Returns the live snapshot object rather than a copy; since its fields are public,
		/// writing to them changes what HasDataChanged, ChangedProperties and CancelChanges use.
		/// </summary>
		public HR_EmploymentStatusEntityData OriginalData
		{
			get
			{
				return _originalData;
			}
			
		}
		#endregion
		
		#region Copy
		/// <summary>
		/// Gives the copy its own pair of data objects through the data Copy and carries over
		/// _entityState, _suspendEntityEvents and _tag; the employee list stays shared with the
		/// source.
		/// </summary>
		public HR_EmploymentStatus Copy()
		{
			HR_EmploymentStatus target = new HR_EmploymentStatus();
			target._entityData = this._entityData.Copy();
			target._originalData = this._originalData.Copy();
			target._entityState = this._entityState;
			target._suspendEntityEvents = this._suspendEntityEvents;
			target._tag = this._tag;
			return target;
		}
		
		/// <summary>
		/// ICloneable entry point; callers must cast the result back to HR_EmploymentStatus.
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}
		#endregion

		#region Change Methods
		/// <summary>
		/// Accepts changes for this instance.
		/// </summary>
		public override void AcceptChanges()
		{
			// After this, HasDataChanged returns false and ChangedProperties is empty until a
			// setter stores a different value.
			_originalData = _entityData.Copy();		
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Cancels changes for this instance.
		/// </summary>
		public override void CancelChanges()
		{
			// Restores values by swapping the data object, so no setter runs and no change calls
			// are made; because the list is shared, employees added or removed since the snapshot
			// are not put back.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}
		#endregion

		#region HasDataChanged
		public override bool HasDataChanged()
		{
			bool hasDataChanged = false;			
			// Short-circuits at the first difference found; the employee list is never compared.
			hasDataChanged = hasDataChanged || !(this._entityData.EmploymentStatusId == this._originalData.EmploymentStatusId);
			hasDataChanged = hasDataChanged || this._entityData.arEmploymentStatusName != this._originalData.arEmploymentStatusName;
			hasDataChanged = hasDataChanged || this._entityData.Created != this._originalData.Created;
			hasDataChanged = hasDataChanged || this._entityData.enEmploymentStatusName != this._originalData.enEmploymentStatusName;
			hasDataChanged = hasDataChanged || this._entityData.LastUpdated != this._originalData.LastUpdated;
			return hasDataChanged;
		}
		#endregion
		
		#region ChangedProperties
		/// <summary>
		/// Checks every field and returns the names in declaration order; an empty collection means
		/// the same as HasDataChanged returning false.
		/// </summary>
		public override System.Collections.ObjectModel.Collection<string> ChangedProperties()
		{
			System.Collections.ObjectModel.Collection<string> changedProperties = new System.Collections.ObjectModel.Collection<string>();
			if(this._entityData.EmploymentStatusId != this._originalData.EmploymentStatusId)
				{ changedProperties.Add("EmploymentStatusId"); }

			if(this._entityData.arEmploymentStatusName != this._originalData.arEmploymentStatusName)
				{ changedProperties.Add("arEmploymentStatusName"); }

			if(this._entityData.Created != this._originalData.Created)
				{ changedProperties.Add("Created"); }

			if(this._entityData.enEmploymentStatusName != this._originalData.enEmploymentStatusName)
				{ changedProperties.Add("enEmploymentStatusName"); }

			if(this._entityData.LastUpdated != this._originalData.LastUpdated)
				{ changedProperties.Add("LastUpdated"); }
				
			return changedProperties;
		}
		#endregion

		#region Equals Method

		/// <summary>
		/// Overload for this type, not an override of object.Equals; obj must not be null, since
		/// its properties are read directly. Compares current values only and ignores the employee
		/// list and entity state.
		/// </summary>
		public bool Equals(HR_EmploymentStatus obj)
		{
			if(obj.EmploymentStatusId != this.EmploymentStatusId)
			{
				return false;
			}
			if(obj.arEmploymentStatusName != this.arEmploymentStatusName)
			{
				return false;
			}
			if(obj.Created != this.Created)
			{
				return false;
			}
			if(obj.enEmploymentStatusName != this.enEmploymentStatusName)
			{
				return false;
			}
			if(obj.LastUpdated != this.LastUpdated)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Compares obj's current values with this instance's snapshot; called with this instance
		/// itself, it returns true exactly when HasDataChanged returns false.
		/// </summary>
		public bool EqualOriginal(HR_EmploymentStatus obj)
		{
			if(obj.EmploymentStatusId != this._originalData.EmploymentStatusId)
			{
				return false;
			}
			if(obj.arEmploymentStatusName != this._originalData.arEmploymentStatusName)
			{
				return false;
			}
			if(obj.Created != this._originalData.Created)
			{
				return false;
			}
			if(obj.enEmploymentStatusName != this._originalData.enEmploymentStatusName)
			{
				return false;
			}
			if(obj.LastUpdated != this._originalData.LastUpdated)
			{
				return false;
			}
			return true;
		}
		#endregion

		#region ToString
		/// <summary>
		/// Describes current values only; the snapshot is not included.
		/// </summary>
		public override string ToString()
		{
			return _entityData.ToString();
		}
		#endregion
	}

	#endregion	
}
