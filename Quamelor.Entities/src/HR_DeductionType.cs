/*
 * Holds one employee specialty record as two snapshots of the same fields: the current values,
 * which the properties read and write, and an original copy that serves as the baseline for change
 * detection. Each scalar setter writes only when the value really differs, calls the base change
 * hooks before and after the write, and moves the entity from Unchanged to Modified. Changing
 * DeductionTypeId also writes the new key onto every related employee deduction and payroll
 * deduction. AcceptChanges copies current into original, CancelChanges copies original back, and
 * the comparison methods report the difference between them.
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
	/// Sculpture Entity Class for the HR_DeductionType Table
	/// </summary>
	public  class HR_DeductionType : EntityBase, ICloneable
	{
		#region Private Fields

		/// <summary>
		/// Current values; every property reads and writes here, and ToString formats this
		/// snapshot.
		/// </summary>
		private HR_DeductionTypeEntityData _entityData;
		/// <summary>
		/// Baseline for change detection. Both constructors leave it at defaults (id 0, null names
		/// and dates), so an entity built with id 5 reports HasDataChanged true, with
		/// DeductionTypeId in ChangedProperties, until AcceptChanges is called.
		/// </summary>
		private HR_DeductionTypeEntityData _originalData;

		#endregion

		#region Constructors

		/// <summary>
		/// Create an Entity HR_DeductionType
		/// </summary>
		public HR_DeductionType() 
		{
			_entityData = new HR_DeductionTypeEntityData();
			_originalData = new HR_DeductionTypeEntityData();
		}

		/// <summary>
		/// Create an Entity HR_DeductionType
		/// </summary>
		/// <param name="deductionTypeId">DeductionTypeId</param>
		/// <param name="arDeductionTypeName">arDeductionTypeName</param>
		/// <param name="created">Created</param>
		/// <param name="enDeductionTypeName">enDeductionTypeName</param>
		/// <param name="lastUpdated">LastUpdated</param>

		public HR_DeductionType(int deductionTypeId, string arDeductionTypeName, DateTime? created, string enDeductionTypeName, DateTime? lastUpdated)
		{
			_entityData = new HR_DeductionTypeEntityData();
			_originalData = new HR_DeductionTypeEntityData();
			// Fields are written directly rather than through the properties, so no change hooks
			// run, the entity state is left untouched and related lists get no key update.
			_entityData.DeductionTypeId = deductionTypeId;
			_entityData.arDeductionTypeName = arDeductionTypeName;
			_entityData.Created = created;
			_entityData.enDeductionTypeName = enDeductionTypeName;
			_entityData.LastUpdated = lastUpdated;
		}

		/// <summary>
		/// Create an Entity HR_DeductionType
		/// </summary>
		/// <param name="deductionTypeId">DeductionTypeId</param>
		/// <param name="arDeductionTypeName">arDeductionTypeName</param>
		/// <param name="created">Created</param>
		/// <param name="enDeductionTypeName">enDeductionTypeName</param>
		/// <param name="lastUpdated">LastUpdated</param>

		public static HR_DeductionType CreateHR_DeductionType(int deductionTypeId, string arDeductionTypeName, DateTime? created, string enDeductionTypeName, DateTime? lastUpdated)
		{
			// Same result as the parameterised constructor: the parameterless one builds both
			// snapshots, then the fields are set directly, outside change tracking.
			HR_DeductionType entity = new HR_DeductionType();
			entity._entityData.DeductionTypeId = deductionTypeId;
			entity._entityData.arDeductionTypeName = arDeductionTypeName;
			entity._entityData.Created = created;
			entity._entityData.enDeductionTypeName = enDeductionTypeName;
			entity._entityData.LastUpdated = lastUpdated;
			return entity;
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// DeductionTypeId property.
		/// </summary>
		public int DeductionTypeId
		{
			get { return _entityData.DeductionTypeId; }
			set 
			{
				// Equal values skip everything below, so assigning the current id again runs no
				// hooks and leaves the state unchanged.
				if ( _entityData.DeductionTypeId != value )
				{
					SendPropertyChanging();
					this._entityData.DeductionTypeId = value;
					
					//Set the foreign key attribute to all related HR_EmployeeDeductionList
					foreach (HR_EmployeeDeduction item in this._entityData.HR_EmployeeDeductionList)
					{
						item.DeductionTypeId = _entityData.DeductionTypeId;
					}
					//Set the foreign key attribute to all related HR_EmployeePayrollDeductionsList
					foreach (HR_EmployeePayrollDeductions item in this._entityData.HR_EmployeePayrollDeductionsList)
					{
						item.DeductionTypeId = _entityData.DeductionTypeId;
					}
					SendPropertyChanged("DeductionTypeId");
					// Only Unchanged becomes Modified; any other state is kept as it is.
					if (this._entityState == EntityState.Unchanged)
						this._entityState = EntityState.Modified;
				}
			}
		}

		/// <summary>
		/// arDeductionTypeName property.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 250.")]
		public string arDeductionTypeName
		{
			get { return _entityData.arDeductionTypeName; }
			set 
			{
				// The 0 to 250 length rule on this property is checked only when Enterprise
				// Library validation runs on the object; this setter itself accepts any length.
				// String inequality here compares by value, so an equal string in a different
				// instance counts as no change.
				if ( _entityData.arDeductionTypeName != value )
				{
					SendPropertyChanging();
					this._entityData.arDeductionTypeName = value;
					SendPropertyChanged("arDeductionTypeName");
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
				// Nullable comparison: null against null is no change, while null against a date
				// or two different dates is a change.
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
		/// enDeductionTypeName property.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 250.")]
		public string enDeductionTypeName
		{
			get { return _entityData.enDeductionTypeName; }
			set 
			{
				// Same length rule and tracking as arDeductionTypeName; this field is not a key,
				// so no related list is touched.
				if ( _entityData.enDeductionTypeName != value )
				{
					SendPropertyChanging();
					this._entityData.enDeductionTypeName = value;
					SendPropertyChanged("enDeductionTypeName");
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
		/// Get or set a collection of related HR_EmployeeDeductionList
		/// </summary>
		public List<HR_EmployeeDeduction> HR_EmployeeDeductionList
		{
			// Returns the live list from the current snapshot, never null. The setter swaps the
			// list without hooks or a state change; assigning null makes the next read create an
			// empty list.
			get { return _entityData.HR_EmployeeDeductionList; }
			set { _entityData.HR_EmployeeDeductionList = value; }
		}
		/// <summary>
		/// Get or set a collection of related HR_EmployeePayrollDeductionsList
		/// </summary>
		public List<HR_EmployeePayrollDeductions> HR_EmployeePayrollDeductionsList
		{
			get { return _entityData.HR_EmployeePayrollDeductionsList; }
			set { _entityData.HR_EmployeePayrollDeductionsList = value; }
		}

		/// <summary>
		/// Returns the snapshot object itself, not a copy, so writing its public fields changes
		/// what HasDataChanged, ChangedProperties, EqualOriginal and CancelChanges see.
		/// </summary>
		public HR_DeductionTypeEntityData OriginalData
		{
			get { return _originalData; }
		}
		
		#endregion

		#region ICloneable Members

		/// <summary>
		/// Copy this HR_DeductionType entity
		/// </summary>
		public HR_DeductionType Copy()
		{
			// Both snapshots are copied field by field, and the state, event suspension flag and
			// tag are carried over, so the copy reports the same pending changes as the source.
			// The related lists are the same list objects in both entities.
			HR_DeductionType copy = new HR_DeductionType();
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			copy._entityState = _entityState;
			copy._suspendEntityEvents = _suspendEntityEvents;
			copy._tag = _tag;
			return copy;
		}

		/// <summary>
		/// Clone this HR_DeductionType entity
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
			// Current values become the new baseline. The copied snapshot shares its lists with
			// the current data, so later list edits show in both.
			this._originalData = this._entityData.Copy();
			this._entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// CancelChanges - rollback changes since last AcceptChanges
		/// </summary>
		public override void CancelChanges()
		{
			// Restores only the scalar fields; the related lists are the same objects in both
			// snapshots, so items added to or removed from them stay that way.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}
		/// <summary>
		/// Check if data on this entity has been changed
		/// </summary>
		public override bool HasDataChanged()
		{
			// Compares the five scalar fields only; edits to the related lists never make this
			// true.
			if	(	_entityData.DeductionTypeId != _originalData.DeductionTypeId ||
					_entityData.arDeductionTypeName != _originalData.arDeductionTypeName ||
					_entityData.Created != _originalData.Created ||
					_entityData.enDeductionTypeName != _originalData.enDeductionTypeName ||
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
			// Names are added in declaration order, so changing LastUpdated and
			// arDeductionTypeName yields arDeductionTypeName, then LastUpdated. With no changes
			// the collection is empty, not null.
			Collection<string> changedProperties = new Collection<string>();
			
			if	(	_entityData.DeductionTypeId != _originalData.DeductionTypeId )
			{
				changedProperties.Add("DeductionTypeId");
			}
				
			if	(	_entityData.arDeductionTypeName != _originalData.arDeductionTypeName )
			{
				changedProperties.Add("arDeductionTypeName");
			}
				
			if	(	_entityData.Created != _originalData.Created )
			{
				changedProperties.Add("Created");
			}
				
			if	(	_entityData.enDeductionTypeName != _originalData.enDeductionTypeName )
			{
				changedProperties.Add("enDeductionTypeName");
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
		public bool Equals(HR_DeductionType obj)
		{
			// This overload does not override object.Equals, so it applies only when the argument
			// is typed HR_DeductionType. obj is dereferenced at once, so null throws
			// NullReferenceException. Related lists and entity state are ignored.
			if	( obj.DeductionTypeId != this.DeductionTypeId ) return false;
			if	( obj.arDeductionTypeName != this.arDeductionTypeName ) return false;
			if	( obj.Created != this.Created ) return false;
			if	( obj.enDeductionTypeName != this.enDeductionTypeName ) return false;
			if	( obj.LastUpdated != this.LastUpdated ) return false;
			return true;
		}
		/// <summary>
		/// Compare this entity's values to the original copy
		/// </summary>
		/// <param name="obj">obj</param>
		public bool EqualOriginal(HR_DeductionType obj)
		{
			// Reads obj's current properties but this entity's original snapshot, so passing the
			// entity itself returns the opposite of HasDataChanged.
			if	( obj.DeductionTypeId != this._originalData.DeductionTypeId ) return false;
			if	( obj.arDeductionTypeName != this._originalData.arDeductionTypeName ) return false;
			if	( obj.Created != this._originalData.Created ) return false;
			if	( obj.enDeductionTypeName != this._originalData.enDeductionTypeName ) return false;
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
		public class HR_DeductionTypeEntityData : ICloneable
		{
			#region Internal data properties
			/// <summary>
			/// Plain public fields with no tracking of their own; change tracking happens only in
			/// the outer entity's properties.
			/// </summary>
			public int DeductionTypeId;
			public string arDeductionTypeName;
			public DateTime? Created;
			public string enDeductionTypeName;
			public DateTime? LastUpdated;
			#endregion

			#region Private Navigation properties
			private List<HR_EmployeeDeduction> _hR_EmployeeDeductionList;
			private List<HR_EmployeePayrollDeductions> _hR_EmployeePayrollDeductionsList;
			#endregion

			#region Entity Navigation Properties
			public List<HR_EmployeeDeduction> HR_EmployeeDeductionList
			{
				get 
				{ 
					// Created on first read, so the getter never returns null.
					if (_hR_EmployeeDeductionList == null) _hR_EmployeeDeductionList = new List<HR_EmployeeDeduction>(); 
					return _hR_EmployeeDeductionList; 
				}
				set { _hR_EmployeeDeductionList = value; }
			}
			public List<HR_EmployeePayrollDeductions> HR_EmployeePayrollDeductionsList
			{
				get 
				{ 
					if (_hR_EmployeePayrollDeductionsList == null) _hR_EmployeePayrollDeductionsList = new List<HR_EmployeePayrollDeductions>(); 
					return _hR_EmployeePayrollDeductionsList; 
				}
				set { _hR_EmployeePayrollDeductionsList = value; }
			}
			#endregion

			#region Constructors
			#endregion

			#region Clone
			/// <summary>
			/// Copy entity structure
			/// </summary>
			public HR_DeductionTypeEntityData Copy()
			{
				// Scalars are copied by value; the two lists are copied as references, so the copy
				// and the source share them. Reading them through the getters also creates empty
				// lists on the source if it had none.
				HR_DeductionTypeEntityData copy = new HR_DeductionTypeEntityData();
				
				copy.DeductionTypeId = this.DeductionTypeId;
				copy.arDeductionTypeName = this.arDeductionTypeName;
				copy.Created = this.Created;
				copy.enDeductionTypeName = this.enDeductionTypeName;
				copy.LastUpdated = this.LastUpdated;
				copy.HR_EmployeeDeductionList = this.HR_EmployeeDeductionList;
				copy.HR_EmployeePayrollDeductionsList = this.HR_EmployeePayrollDeductionsList;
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
			///    <DeductionTypeId>value</DeductionTypeId>
			///	   <arDeductionTypeName>value</arDeductionTypeName>
			///	   <Created>value</Created>
			///	   <enDeductionTypeName>value</enDeductionTypeName>
			///	   <LastUpdated>value</LastUpdated>
			/// </summary>
			/// <returns>String</returns>
			public override string ToString()
			{
				StringBuilder instance = new StringBuilder();

				// The id and both dates are always written, with a null date giving an empty
				// element; each name appears only when non-null. For id 7 with null names and
				// dates, the output is three lines: DeductionTypeId holding 7, then empty Created
				// and LastUpdated elements, each followed by a newline.
				instance.AppendFormat("<DeductionTypeId>{0}</DeductionTypeId>{1}", this.DeductionTypeId.ToString(), Environment.NewLine);
				if (this.arDeductionTypeName != null) instance.AppendFormat("<arDeductionTypeName>{0}</arDeductionTypeName>{1}", this.arDeductionTypeName.ToString(), Environment.NewLine);
				instance.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
				if (this.enDeductionTypeName != null) instance.AppendFormat("<enDeductionTypeName>{0}</enDeductionTypeName>{1}", this.enDeductionTypeName.ToString(), Environment.NewLine);
				instance.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
				return instance.ToString();
			}
			#endregion
		}
		#endregion
	}
}
