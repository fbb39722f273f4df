/*
 * Tracks one allowance type row as an editable entity that keeps its current field values beside a
 * snapshot of the last accepted values. Property setters write into the current data, raise
 * changing and changed notifications, push a new AllowanceTypeId into both child lists, and move
 * the entity from Unchanged to Changed. AcceptChanges copies current data over the snapshot and
 * CancelChanges copies the snapshot back. HasDataChanged, ChangedProperties and EqualOriginal
 * compare only the five scalar fields against that snapshot, never the child lists.
 */
using System;
using System.Collections.Generic;

using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
	/// <summary>
	/// Business entity type for the 'HR_AllowanceType' table/view.
	/// </summary>
	public class HR_AllowanceType : EntityBase, System.ICloneable
	{		
		/// <summary>
		/// Current values; every property getter and setter reads or writes this object.
		/// </summary>
		private HR_AllowanceTypeEntityData _entityData;
		/// <summary>
		/// Snapshot of the last accepted values, used by the change checks and restored by
		/// CancelChanges.
		/// </summary>
		private HR_AllowanceTypeEntityData _originalData;

		#region Class Constructors
		public HR_AllowanceType()
		{
			_entityData = new HR_AllowanceTypeEntityData();
			_originalData = new HR_AllowanceTypeEntityData();
		}
		
		
		/// <summary>
		/// Fills only the current data; the snapshot keeps defaults (id 0, nulls). For example, new
		/// HR_AllowanceType(5, "x", null, "y", null) reports HasDataChanged true and lists
		/// AllowanceTypeId and both names as changed until AcceptChanges is called.
		/// </summary>
		public HR_AllowanceType(int allowanceTypeId, System.String arAllowanceTypeName, System.Nullable<System.DateTime> created, System.String enAllowanceTypeName, System.Nullable<System.DateTime> lastUpdated)
		{
			_entityData = new HR_AllowanceTypeEntityData();
			_originalData = new HR_AllowanceTypeEntityData();
		
			_entityData.AllowanceTypeId = allowanceTypeId;
			_entityData.arAllowanceTypeName = arAllowanceTypeName;
			_entityData.Created = created;
			_entityData.enAllowanceTypeName = enAllowanceTypeName;
			_entityData.LastUpdated = lastUpdated;
		}
		
		
		/// <summary>
		/// Same result as the parameterised constructor: the snapshot stays at defaults until
		/// AcceptChanges.
		/// </summary>
		public static HR_AllowanceType CreateHR_AllowanceType(System.Int32 allowanceTypeId, System.String arAllowanceTypeName, System.Nullable<System.DateTime> created, System.String enAllowanceTypeName, System.Nullable<System.DateTime> lastUpdated)
		{		
			HR_AllowanceType hR_AllowanceType = new HR_AllowanceType();
		
			hR_AllowanceType._entityData.AllowanceTypeId = allowanceTypeId;
			hR_AllowanceType._entityData.arAllowanceTypeName = arAllowanceTypeName;
			hR_AllowanceType._entityData.Created = created;
			hR_AllowanceType._entityData.enAllowanceTypeName = enAllowanceTypeName;
			hR_AllowanceType._entityData.LastUpdated = lastUpdated;
		
			return hR_AllowanceType;
		}

		#endregion Class Constructors
		
		#region Class Property Declarations
		public System.Int32 AllowanceTypeId 
		{
			get { return this._entityData.AllowanceTypeId; }
			set
			{
				// Assigning the value already held raises no notifications and leaves the entity
				// state as it is.
				if (this._entityData.AllowanceTypeId != value)
				{
					SendPropertyChanging();
					// The field is written before the loops so each child receives the new id
					// rather than the old one.
					this._entityData.AllowanceTypeId = value;
					// Update any dependent children
					foreach (HR_EmployeeAllowance item in _entityData.HR_EmployeeAllowanceList)
					{
						// Each child's own AllowanceTypeId setter runs here, so any logic it has
						// runs once per child.
						item.AllowanceTypeId = _entityData.AllowanceTypeId;
					}
					// Update any dependent children
					foreach (HR_EmployeePayrollAllowances item in _entityData.HR_EmployeePayrollAllowancesList)
					{
						item.AllowanceTypeId = _entityData.AllowanceTypeId;
					}
					SendPropertyChanged("AllowanceTypeId");
					
					// Only Unchanged moves to Changed; any other state is kept, so a later edit
					// cannot overwrite it.
					if ((this._entityState == EntityState.Unchanged))
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}
		
		/// <summary>
		/// The 0 to 250 length range, both ends inclusive, is checked only when the Enterprise
		/// Library validation block is run; the setter itself accepts any length.
		/// </summary>
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 250, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 250.")]
		public System.String arAllowanceTypeName 
		{
			get { return this._entityData.arAllowanceTypeName; }
			set
			{
				// String != compares by value, so assigning an equal string held in a different
				// instance counts as no change.
				if (this._entityData.arAllowanceTypeName != value)
				{
					SendPropertyChanging();
					this._entityData.arAllowanceTypeName = value;
					SendPropertyChanged("arAllowanceTypeName");
					
					if ((this._entityState == EntityState.Unchanged))
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}
		
		public System.Nullable<System.DateTime> Created 
		{
			get { return this._entityData.Created; }
			set
			{
				// For nullable dates, null equals null and null differs from any value, so
				// clearing a set date counts as a change.
				if (this._entityData.Created != value)
				{
					SendPropertyChanging();
					this._entityData.Created = value;
					SendPropertyChanged("Created");
					
					if ((this._entityState == EntityState.Unchanged))
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}
		
		[Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidatorAttribute(0, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, 250, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 250.")]
		public System.String enAllowanceTypeName 
		{
			get { return this._entityData.enAllowanceTypeName; }
			set
			{
				if (this._entityData.enAllowanceTypeName != value)
				{
					SendPropertyChanging();
					this._entityData.enAllowanceTypeName = value;
					SendPropertyChanged("enAllowanceTypeName");
					
					if ((this._entityState == EntityState.Unchanged))
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}
		
		public System.Nullable<System.DateTime> LastUpdated 
		{
			get { return this._entityData.LastUpdated; }
			set
			{
				if (this._entityData.LastUpdated != value)
				{
					SendPropertyChanging();
					this._entityData.LastUpdated = value;
					SendPropertyChanged("LastUpdated");
					
					if ((this._entityState == EntityState.Unchanged))
					{
						this._entityState = EntityState.Changed;
					}
				}
			}
		}
		
		
		public List<HR_EmployeeAllowance> HR_EmployeeAllowanceList
		{
			get { return _entityData.HR_EmployeeAllowanceList; }
			// Replacing a child list raises no notifications and does not change the entity state
			// or the change checks.
			set { _entityData.HR_EmployeeAllowanceList = value; }
		}
		
		public List<HR_EmployeePayrollAllowances> HR_EmployeePayrollAllowancesList
		{
			get { return _entityData.HR_EmployeePayrollAllowancesList; }
			set { _entityData.HR_EmployeePayrollAllowancesList = value; }
		}
		
		/// <summary>
		/// Returns the live snapshot object, so writing to its fields changes what the comparison
		/// methods compare against.
		/// </summary>
		public HR_AllowanceTypeEntityData OriginalData { get { return this._originalData; } }
		#endregion Class Property Declarations
		#region Inner Classes
		/// <summary>
		/// Holds the field values of the entity.
		/// </summary>
		public class HR_AllowanceTypeEntityData : System.ICloneable
		{	
			public System.Int32 AllowanceTypeId;
			public System.String arAllowanceTypeName;
			public System.Nullable<System.DateTime> Created;
			public System.String enAllowanceTypeName;
			public System.Nullable<System.DateTime> LastUpdated;
			/// <summary>
			/// Created empty on first read, so the getter never returns null even after the setter
			/// was given null.
			/// </summary>
			private List<HR_EmployeeAllowance> _hR_EmployeeAllowanceList;

			public List<HR_EmployeeAllowance> HR_EmployeeAllowanceList
			{
				get
				{
					if(_hR_EmployeeAllowanceList == null)
					{
						_hR_EmployeeAllowanceList = new List<HR_EmployeeAllowance>();
					}
					return _hR_EmployeeAllowanceList;
				}
				set { _hR_EmployeeAllowanceList = value; }
			}

			private List<HR_EmployeePayrollAllowances> _hR_EmployeePayrollAllowancesList;

			public List<HR_EmployeePayrollAllowances> HR_EmployeePayrollAllowancesList
			{
				get
				{
					if(_hR_EmployeePayrollAllowancesList == null)
					{
						_hR_EmployeePayrollAllowancesList = new List<HR_EmployeePayrollAllowances>();
					}
					return _hR_EmployeePayrollAllowancesList;
				}
				set { _hR_EmployeePayrollAllowancesList = value; }
			}

			/// <summary>
			/// Scalar fields are copied by value, but both lists are assigned by reference, so the
			/// copy and the source hold the same list objects. Reading the list properties here
			/// also creates empty lists on the source when they were null.
			/// </summary>
			public HR_AllowanceTypeEntityData Copy()
			{
				HR_AllowanceTypeEntityData copy = new HR_AllowanceTypeEntityData();
				copy.AllowanceTypeId = this.AllowanceTypeId;
				copy.arAllowanceTypeName = this.arAllowanceTypeName;
				copy.Created = this.Created;
				copy.enAllowanceTypeName = this.enAllowanceTypeName;
				copy.LastUpdated = this.LastUpdated;
				copy.HR_EmployeeAllowanceList = this.HR_EmployeeAllowanceList;
				copy.HR_EmployeePayrollAllowancesList = this.HR_EmployeePayrollAllowancesList;
				return copy;
			}
			
			public object Clone()
			{
				return this.Copy();
			}
			
			/// <summary>
			/// Writes one tag-wrapped line per field; null names are omitted, while a null date
			/// still prints its tags with nothing between them, and non-null dates follow the
			/// current culture's format.
			/// </summary>
			public override string ToString()
			{
				System.Text.StringBuilder output = new System.Text.StringBuilder();
				output.AppendFormat("<AllowanceTypeId>{0}</AllowanceTypeId>{1}", this.AllowanceTypeId.ToString(), System.Environment.NewLine);
				if (this.arAllowanceTypeName != null) {
					output.AppendFormat("<arAllowanceTypeName>{0}</arAllowanceTypeName>{1}", this.arAllowanceTypeName.ToString(), System.Environment.NewLine);
				}
				output.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), System.Environment.NewLine);
				if (this.enAllowanceTypeName != null) {
					output.AppendFormat("<enAllowanceTypeName>{0}</enAllowanceTypeName>{1}", this.enAllowanceTypeName.ToString(), System.Environment.NewLine);
				}
				output.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), System.Environment.NewLine);
				return output.ToString();
			}
		}			
		#endregion Inner Classes
		#region ICloneable Members
		
		/// <summary>
		/// Creates a copy of the entity with its current and original data.
		/// </summary>
		public HR_AllowanceType Copy()
		{
			// A fresh entity is built and then both data objects are replaced, so the copy starts
			// with the source's current and original values and shares its child lists.
			HR_AllowanceType copy = new HR_AllowanceType(); 
			copy._entityData = this._entityData.Copy();
			copy._originalData = this._originalData.Copy();
			// State, the event suspension flag and the tag come from base class fields and are
			// carried over so the copy behaves like the source.
			copy._entityState = this._entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;
		
			return copy;
		}
		
		public object Clone()
		{
			return this.Copy();
		}
		#endregion ICloneable Members
		#region Helper Methods
		/// <summary>
		/// Accepts all changes made to the entity.
		/// </summary>
		/// <remarks>
		/// After calling this method the original values will be set to the current ones, 
		/// and the entity state will be set to Unchanged.
		/// </remarks>
		public override void AcceptChanges()
		{
		    // A copy is taken rather than a reference so later edits to the current data cannot
		    // also alter the snapshot.
		    this._originalData = this._entityData.Copy();
			this._entityState = EntityState.Unchanged;
		}
			 
		/// <summary>
		/// Cancels all changes made to the entity.
		/// </summary>
		/// <remarks>
		/// After calling this method the entity will be reset to its original values.
		/// </remarks>
		public override void CancelChanges()
		{
		    // Restores the values without raising property notifications. Children whose
		    // AllowanceTypeId was changed by the setter keep that value, because only this
		    // entity's fields are reset.
		    this._entityData = this._originalData.Copy();			
			this._entityState = EntityState.Unchanged;
		}
		
		/// <summary>
		/// Returns true if the current entity data does not match the original entity data.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool hasChanged = false;
				
			// |= does not short-circuit, so all five comparisons always run, whichever of them
			// finds a change first.
			hasChanged |= (this._entityData.AllowanceTypeId != this._originalData.AllowanceTypeId);
			hasChanged |= (this._entityData.arAllowanceTypeName != this._originalData.arAllowanceTypeName);
			hasChanged |= (this._entityData.Created != this._originalData.Created);
			hasChanged |= (this._entityData.enAllowanceTypeName != this._originalData.enAllowanceTypeName);
			hasChanged |= (this._entityData.LastUpdated != this._originalData.LastUpdated);
					
			return hasChanged;
		}
		
		/// <summary>
		/// Returns a collection of HR_AllowanceType property names that does not match the original entity data.
		/// </summary>
		/// <returns>Returns a collection of property names.</returns>
		public override System.Collections.ObjectModel.Collection<string> ChangedProperties()
		{
			// Names are added in a fixed order, and an empty collection means no scalar field
			// differs from the snapshot.
			System.Collections.ObjectModel.Collection<string> _hasChangedProperties = new System.Collections.ObjectModel.Collection<string>();
				
			if (this._entityData.AllowanceTypeId != this._originalData.AllowanceTypeId) { _hasChangedProperties.Add("AllowanceTypeId"); }
			if (this._entityData.arAllowanceTypeName != this._originalData.arAllowanceTypeName) { _hasChangedProperties.Add("arAllowanceTypeName"); }
			if (this._entityData.Created != this._originalData.Created) { _hasChangedProperties.Add("Created"); }
			if (this._entityData.enAllowanceTypeName != this._originalData.enAllowanceTypeName) { _hasChangedProperties.Add("enAllowanceTypeName"); }
			if (this._entityData.LastUpdated != this._originalData.LastUpdated) { _hasChangedProperties.Add("LastUpdated"); }
					
			return _hasChangedProperties;
		}

		/// <summary>
		/// Returns true if values in current entity matches the given entity, otherwise false.
		/// </summary>
		public bool Equals(HR_AllowanceType obj)
		{
			// Overloads rather than overrides object.Equals and compares only the five scalar
			// fields; a null argument throws NullReferenceException at this first line.
			if (obj.AllowanceTypeId != this.AllowanceTypeId) { return false; }
			if (obj.arAllowanceTypeName != this.arAllowanceTypeName) { return false; }
			if (obj.Created != this.Created) { return false; }
			if (obj.enAllowanceTypeName != this.enAllowanceTypeName) { return false; }
			if (obj.LastUpdated != this.LastUpdated) { return false; }
				
			return true;
		}
			
		/// <summary>
		/// Returns true if values in the given entity match the original values, otherwise false.
		/// </summary>
		public bool EqualOriginal(HR_AllowanceType obj)
		{
			// Compares the given entity's current values against this entity's snapshot, so
			// passing this entity itself tells whether its current values still match the last
			// accepted ones.
			if (obj.AllowanceTypeId != this._originalData.AllowanceTypeId) { return false; }
			if (obj.arAllowanceTypeName != this._originalData.arAllowanceTypeName) { return false; }
			if (obj.Created != this._originalData.Created) { return false; }
			if (obj.enAllowanceTypeName != this._originalData.enAllowanceTypeName) { return false; }
			if (obj.LastUpdated != this._originalData.LastUpdated) { return false; }
				
			return true;
		}
		
		public override string ToString()
		{
			return this._entityData.ToString();
		}
		#endregion Helper Methods
	}
}
