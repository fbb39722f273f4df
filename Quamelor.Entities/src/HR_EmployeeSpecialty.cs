/*
 * Holds one employee specialty record as a pair of snapshots: the values being edited and an
 * original baseline. Setters change a field only on a real difference, call the base change hooks
 * around the write, and mark an Unchanged entity as Modified. A new EmployeeSpecialtyId is written
 * onto every employee in the related list. AcceptChanges makes the edited values the baseline,
 * CancelChanges restores the baseline, and HasDataChanged, ChangedProperties and EqualOriginal
 * measure the gap between the two. The employee list sits inside the snapshot objects and is
 * shared, not duplicated, whenever a snapshot is copied.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Data;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;
namespace Quamelor.Entities
{
	/// <summary>
	/// Sculpture Entity Class for the HR_EmployeeSpecialty Table
	/// </summary>
	public  class HR_EmployeeSpecialty : EntityBase, ICloneable
	{
		#region Private Fields

		/// <summary>
		/// Edited values; all properties and ToString go through this snapshot.
		/// </summary>
		private HR_EmployeeSpecialtyEntityData _entityData;
		/// <summary>
		/// Baseline that starts at defaults in both constructors (id 0, nulls). An entity created
		/// with id 12 therefore counts as changed until AcceptChanges copies the edited values
		/// here.
		/// </summary>
		private HR_EmployeeSpecialtyEntityData _originalData;

		#endregion

		#region Constructors

		/// <summary>
		/// Create an Entity HR_EmployeeSpecialty
		/// </summary>
		public HR_EmployeeSpecialty() 
		{
			_entityData = new HR_EmployeeSpecialtyEntityData();
			_originalData = new HR_EmployeeSpecialtyEntityData();
		}

		/// <summary>
		/// Create an Entity HR_EmployeeSpecialty
		/// </summary>
		/// <param name="employeeSpecialtyId">EmployeeSpecialtyId</param>
		/// <param name="arEmployeeSpecialtyName">arEmployeeSpecialtyName</param>
		/// <param name="created">Created</param>
		/// <param name="enEmployeeSpecialtyName">enEmployeeSpecialtyName</param>
		/// <param name="lastUpdated">LastUpdated</param>

		public HR_EmployeeSpecialty(int employeeSpecialtyId, string arEmployeeSpecialtyName, DateTime? created, string enEmployeeSpecialtyName, DateTime? lastUpdated)
		{
			_entityData = new HR_EmployeeSpecialtyEntityData();
			_originalData = new HR_EmployeeSpecialtyEntityData();
			// Assigning the fields directly skips the change hooks, the state transition and the
			// key push to related employees.
			_entityData.EmployeeSpecialtyId = employeeSpecialtyId;
			_entityData.arEmployeeSpecialtyName = arEmployeeSpecialtyName;
			_entityData.Created = created;
			_entityData.enEmployeeSpecialtyName = enEmployeeSpecialtyName;
			_entityData.LastUpdated = lastUpdated;
		}

		/// <summary>
		/// Create an Entity HR_EmployeeSpecialty
		/// </summary>
		/// <param name="employeeSpecialtyId">EmployeeSpecialtyId</param>
		/// <param name="arEmployeeSpecialtyName">arEmployeeSpecialtyName</param>
		/// <param name="created">Created</param>
		/// <param name="enEmployeeSpecialtyName">enEmployeeSpecialtyName</param>
		/// <param name="lastUpdated">LastUpdated</param>

		public static HR_EmployeeSpecialty CreateHR_EmployeeSpecialty(int employeeSpecialtyId, string arEmployeeSpecialtyName, DateTime? created, string enEmployeeSpecialtyName, DateTime? lastUpdated)
		{
			// Builds the same object as the parameterised constructor; no property setter runs, so
			// nothing is tracked as changed.
			HR_EmployeeSpecialty entity = new HR_EmployeeSpecialty();
			entity._entityData.EmployeeSpecialtyId = employeeSpecialtyId;
			entity._entityData.arEmployeeSpecialtyName = arEmployeeSpecialtyName;
			entity._entityData.Created = created;
			entity._entityData.enEmployeeSpecialtyName = enEmployeeSpecialtyName;
			entity._entityData.LastUpdated = lastUpdated;
			return entity;
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// EmployeeSpecialtyId property.
		/// </summary>
		public int EmployeeSpecialtyId
		{
			get { return _entityData.EmployeeSpecialtyId; }
			set 
			{
				// No-op when the id is the same, so hooks and state stay untouched.
				if ( _entityData.EmployeeSpecialtyId != value )
				{
					SendPropertyChanging();
					this._entityData.EmployeeSpecialtyId = value;
					
					//Set the foreign key attribute to all related HR_EmployeeList
					foreach (HR_Employee item in this._entityData.HR_EmployeeList)
					{
						item.EmployeeSpecialtyId = _entityData.EmployeeSpecialtyId;
					}
					SendPropertyChanged("EmployeeSpecialtyId");
					// Only an Unchanged entity is moved to Modified; every other state is left as
					// is.
					if (this._entityState == EntityState.Unchanged)
						this._entityState = EntityState.Modified;
				}
			}
		}

		/// <summary>
		/// arEmployeeSpecialtyName property.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
		public string arEmployeeSpecialtyName
		{
			get { return _entityData.arEmployeeSpecialtyName; }
			set 
			{
				// The attribute limits this name to 0 to 50 characters, but only when Enterprise
				// Library validation is run on the object; assignment itself does not check
				// length. Strings are compared by value here.
				if ( _entityData.arEmployeeSpecialtyName != value )
				{
					SendPropertyChanging();
					this._entityData.arEmployeeSpecialtyName = value;
					SendPropertyChanged("arEmployeeSpecialtyName");
					if (this._entityState == EntityState.Unchanged)
						this._entityState = EntityState.Modified;
				}
			}
		}

		/// <summary>
		/// Created property.
		/// </summary>
		public DateTime? Created
		{
			get { return _entityData.Created; }
			set 
			{
				// Lifted comparison on DateTime?: two nulls are equal, and null against any date
				// is unequal.
				if ( _entityData.Created != value )
				{
					SendPropertyChanging();
					this._entityData.Created = value;
					SendPropertyChanged("Created");
					if (this._entityState == EntityState.Unchanged)
						this._entityState = EntityState.Modified;
				}
			}
		}

		/// <summary>
		/// enEmployeeSpecialtyName property.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
		public string enEmployeeSpecialtyName
		{
			get { return _entityData.enEmployeeSpecialtyName; }
			set 
			{
				// Follows the same 50-character rule and tracking steps as the other name; it
				// carries no key, so the employee list is not touched.
				if ( _entityData.enEmployeeSpecialtyName != value )
				{
					SendPropertyChanging();
					this._entityData.enEmployeeSpecialtyName = value;
					SendPropertyChanged("enEmployeeSpecialtyName");
					if (this._entityState == EntityState.Unchanged)
						this._entityState = EntityState.Modified;
				}
			}
		}

		/// <summary>
		/// LastUpdated property.
		/// </summary>
		public DateTime? LastUpdated
		{
			get { return _entityData.LastUpdated; }
			set 
			{
				if ( _entityData.LastUpdated != value )
				{
					SendPropertyChanging();
					this._entityData.LastUpdated = value;
					SendPropertyChanged("LastUpdated");
					if (this._entityState == EntityState.Unchanged)
						this._entityState = EntityState.Modified;
				}
			}
		}
		
		
		/// <summary>
		/// Get or set a collection of related HR_EmployeeList
		/// </summary>
		public List<HR_Employee> HR_EmployeeList
		{
			// Hands out the live list from the edited snapshot, never null. Setting it bypasses
			// hooks and state; a null value is replaced by a new empty list on the next read.
			get { return _entityData.HR_EmployeeList; }
			set { _entityData.HR_EmployeeList = value; }
		}

		/// <summary>
		/// The baseline object is returned directly, so changing its public fields shifts every
		/// comparison against it and what CancelChanges restores.
		/// </summary>
		public HR_EmployeeSpecialtyEntityData OriginalData
		{
			get { return _originalData; }
		}
		
		#endregion

		#region ICloneable Members

		/// <summary>
		/// Copy this HR_EmployeeSpecialty entity
		/// </summary>
		public HR_EmployeeSpecialty Copy()
		{
			// Copies both snapshots and carries over the state, event suspension flag and tag, so
			// HasDataChanged gives the same answer on the copy. Both entities hold the same
			// employee list.
			HR_EmployeeSpecialty copy = new HR_EmployeeSpecialty();
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			copy._entityState = _entityState;
			copy._suspendEntityEvents = _suspendEntityEvents;
			copy._tag = _tag;
			return copy;
		}

		/// <summary>
		/// Clone this HR_EmployeeSpecialty entity
		/// </summary>
		public object Clone()
		{
			return this.Copy();
		}

		#endregion

		#region Methods
		/// <summary>
		/// AcceptChanges during an Update
		/// </summary>
		public override void AcceptChanges()
		{
			// Baseline becomes a copy of the edited values; that copy refers to the same employee
			// list.
			this._originalData = this._entityData.Copy();
			this._entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// CancelChanges - rollback changes since last AcceptChanges
		/// </summary>
		public override void CancelChanges()
		{
			// Scalar fields return to the baseline; the employee list is one shared object, so its
			// contents keep any edits.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}
		/// <summary>
		/// Check if data on this entity has been changed
		/// </summary>
		public override bool HasDataChanged()
		{
			// True as soon as one of the five scalar fields differs; the employee list is not
			// compared.
			if	(	_entityData.EmployeeSpecialtyId != _originalData.EmployeeSpecialtyId ||
					_entityData.arEmployeeSpecialtyName != _originalData.arEmployeeSpecialtyName ||
					_entityData.Created != _originalData.Created ||
					_entityData.enEmployeeSpecialtyName != _originalData.enEmployeeSpecialtyName ||
					_entityData.LastUpdated != _originalData.LastUpdated 
					) 
			{
				return true;
			}
			
			return false;
		}

		/// <summary>
		/// Get a Collection of changed properties
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			// Fields are checked in declaration order: changing Created and EmployeeSpecialtyId
			// yields EmployeeSpecialtyId, then Created. An unchanged entity gets an empty
			// collection.
			Collection<string> changedProperties = new Collection<string>();
			
			if	(	_entityData.EmployeeSpecialtyId != _originalData.EmployeeSpecialtyId )
			{
				changedProperties.Add("EmployeeSpecialtyId");
			}
				
			if	(	_entityData.arEmployeeSpecialtyName != _originalData.arEmployeeSpecialtyName )
			{
				changedProperties.Add("arEmployeeSpecialtyName");
			}
				
			if	(	_entityData.Created != _originalData.Created )
			{
				changedProperties.Add("Created");
			}
				
			if	(	_entityData.enEmployeeSpecialtyName != _originalData.enEmployeeSpecialtyName )
			{
				changedProperties.Add("enEmployeeSpecialtyName");
			}
				
			if	(	_entityData.LastUpdated != _originalData.LastUpdated )
			{
				changedProperties.Add("LastUpdated");
			}
				
			return changedProperties;
		}
		/// <summary>
		/// Compare this entity to another
		/// </summary>
		/// <param name="obj">obj</param>
		public bool Equals(HR_EmployeeSpecialty obj)
		{
			// Not an override of object.Equals; it is chosen only for arguments typed
			// HR_EmployeeSpecialty. A null obj throws on the first line. Only the five scalar
			// fields decide the result.
			if	( obj.EmployeeSpecialtyId != this.EmployeeSpecialtyId ) return false;
			if	( obj.arEmployeeSpecialtyName != this.arEmployeeSpecialtyName ) return false;
			if	( obj.Created != this.Created ) return false;
			if	( obj.enEmployeeSpecialtyName != this.enEmployeeSpecialtyName ) return false;
			if	( obj.LastUpdated != this.LastUpdated ) return false;
			return true;
		}
		/// <summary>
		/// Compare this entity's values to the original copy
		/// </summary>
		/// <param name="obj">obj</param>
		public bool EqualOriginal(HR_EmployeeSpecialty obj)
		{
			// Takes obj's current values against this entity's baseline; called with the entity
			// itself, it is true exactly when HasDataChanged is false.
			if	( obj.EmployeeSpecialtyId != this._originalData.EmployeeSpecialtyId ) return false;
			if	( obj.arEmployeeSpecialtyName != this._originalData.arEmployeeSpecialtyName ) return false;
			if	( obj.Created != this._originalData.Created ) return false;
			if	( obj.enEmployeeSpecialtyName != this._originalData.enEmployeeSpecialtyName ) return false;
			if	( obj.LastUpdated != this._originalData.LastUpdated ) return false;
			return true;
		}
		/// <summary>
		/// Print a formatted representation of Properties and Data in this entity.
		/// </summary>
		public override string ToString()
		{
			return _entityData.ToString();
		}

		#endregion

		#region EntityData Class
		/// <summary>
		/// A strongly-typed structure to return 
		/// all entity properties in a single object.
		/// </summary>
		public class HR_EmployeeSpecialtyEntityData : ICloneable
		{
			#region Internal data properties
			/// <summary>
			/// Bare public fields; tracking lives only in the outer entity's properties.
			/// </summary>
			public int EmployeeSpecialtyId;
			public string arEmployeeSpecialtyName;
			public DateTime? Created;
			public string enEmployeeSpecialtyName;
			public DateTime? LastUpdated;
			#endregion

			#region Private Navigation properties
			private List<HR_Employee> _hR_EmployeeList;
			#endregion

			#region Entity Navigation Properties
			public List<HR_Employee> HR_EmployeeList
			{
				get 
				{ 
					// Lazily created, so readers never receive null.
					if (_hR_EmployeeList == null) _hR_EmployeeList = new List<HR_Employee>(); 
					return _hR_EmployeeList; 
				}
				set { _hR_EmployeeList = value; }
			}
			#endregion

			#region Constructors
			#endregion

			#region Clone
			/// <summary>
			/// Copy entity structure
			/// </summary>
			public HR_EmployeeSpecialtyEntityData Copy()
			{
				// Scalar fields are duplicated, while the employee list is passed by reference and
				// so shared with the source. Reading it through the getter gives the source an
				// empty list if it had none.
				HR_EmployeeSpecialtyEntityData copy = new HR_EmployeeSpecialtyEntityData();
				
				copy.EmployeeSpecialtyId = this.EmployeeSpecialtyId;
				copy.arEmployeeSpecialtyName = this.arEmployeeSpecialtyName;
				copy.Created = this.Created;
				copy.enEmployeeSpecialtyName = this.enEmployeeSpecialtyName;
				copy.LastUpdated = this.LastUpdated;
				copy.HR_EmployeeList = this.HR_EmployeeList;
				return copy;
			}
			/// <summary>
			/// Clone this entity structure
			/// </summary>
			public object Clone()
			{
				return this.Copy();
			}
			#endregion

			#region ToString
			/// <summary>
			/// Format all data in this structure to a string representation.
			/// The format uses xml tags for simple parameters.
			/// Example 
			///    <EmployeeSpecialtyId>value</EmployeeSpecialtyId>
			///	   <arEmployeeSpecialtyName>value</arEmployeeSpecialtyName>
			///	   <Created>value</Created>
			///	   <enEmployeeSpecialtyName>value</enEmployeeSpecialtyName>
			///	   <LastUpdated>value</LastUpdated>
			/// </summary>
			/// <returns>String</returns>
			public override string ToString()
			{
				StringBuilder instance = new StringBuilder();

				// The id and both dates always appear, with an empty element for a null date; each
				// name is written only when non-null. An entity with id 3, an English name
				// "Welding" and nothing else gives four lines: the id, an empty Created, the
				// English name and an empty LastUpdated.
				instance.AppendFormat("<EmployeeSpecialtyId>{0}</EmployeeSpecialtyId>{1}", this.EmployeeSpecialtyId.ToString(), Environment.NewLine);
				if (this.arEmployeeSpecialtyName != null) instance.AppendFormat("<arEmployeeSpecialtyName>{0}</arEmployeeSpecialtyName>{1}", this.arEmployeeSpecialtyName.ToString(), Environment.NewLine);
				instance.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
				if (this.enEmployeeSpecialtyName != null) instance.AppendFormat("<enEmployeeSpecialtyName>{0}</enEmployeeSpecialtyName>{1}", this.enEmployeeSpecialtyName.ToString(), Environment.NewLine);
				instance.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
				return instance.ToString();
			}
			#endregion
		}
		#endregion
	}
}
