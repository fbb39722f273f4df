/*
 * Stores one employee activity record as a pair of snapshots: the working values that the
 * properties read and write, and a baseline that AcceptChanges refreshes. Each setter ignores
 * equal values. Otherwise it notifies before and after the write and flags an Unchanged entity as
 * Changed. Comparing the two snapshots field by field drives HasDataChanged, ChangedProperties and
 * EqualOriginal, and CancelChanges copies the baseline back. The list of related employees is held
 * inside the snapshot, and copies share that list instead of duplicating it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dawliasoft.Sculpture.DAAB.Entities;

namespace Quamelor.Entities
{
	/// <summary>
	/// HR_EmployeeActivity Entity - Represents a record of the [dbo].[HR_EmployeeActivity] database table
	/// </summary>
	public class HR_EmployeeActivity : EntityBase, ICloneable
	{
		#region Private Members

		/// <summary>
		/// Entity specific Data and logic
		/// </summary>
		HR_EmployeeActivityEntityData _entityData;

		/// <summary>
		/// Starts as defaults, not as the constructor's values, so a newly built entity looks
		/// changed until AcceptChanges copies the working values over.
		/// </summary>
		private HR_EmployeeActivityEntityData _originalData;

		#endregion

		#region Constructors

		public HR_EmployeeActivity()
		{
			// Every member dereferences both snapshots unguarded, so both are created before
			// anything else runs.
			_entityData = new HR_EmployeeActivityEntityData();
			_originalData = new HR_EmployeeActivityEntityData();
		}

		/// <summary>
		/// Fills the working snapshot directly, without setters, so no notifications fire and the
		/// state stays as the base class set it. With the baseline still at defaults, passing
		/// "Sales" as the Arabic name makes ChangedProperties include "arEmployeeActivityName".
		/// </summary>
		public HR_EmployeeActivity(int employeeActivityId, string arEmployeeActivityName, DateTime? created, string enEmployeeActivityName, DateTime? lastUpdated)
		{
			_entityData = new HR_EmployeeActivityEntityData();
			_originalData = new HR_EmployeeActivityEntityData();
			_entityData.EmployeeActivityId = employeeActivityId;
			_entityData.arEmployeeActivityName = arEmployeeActivityName;
			_entityData.Created = created;
			_entityData.enEmployeeActivityName = enEmployeeActivityName;
			_entityData.LastUpdated = lastUpdated;
		}

		/// <summary>
		/// Produces the same object as the five-argument constructor through the default
		/// constructor and direct field writes.
		/// </summary>
		public static HR_EmployeeActivity CreateHR_EmployeeActivity(int employeeActivityId, string arEmployeeActivityName, DateTime? created, string enEmployeeActivityName, DateTime? lastUpdated)
		{
			var HR_EmployeeActivity = new HR_EmployeeActivity();
			HR_EmployeeActivity._entityData.EmployeeActivityId = employeeActivityId;
			HR_EmployeeActivity._entityData.arEmployeeActivityName = arEmployeeActivityName;
			HR_EmployeeActivity._entityData.Created = created;
			HR_EmployeeActivity._entityData.enEmployeeActivityName = enEmployeeActivityName;
			HR_EmployeeActivity._entityData.LastUpdated = lastUpdated;
			return HR_EmployeeActivity;
		}

		#endregion

		#region Public Properties

		public int EmployeeActivityId
		{
			get
			{
				return _entityData.EmployeeActivityId;
			}
			set
			{
				// Returns without effect when the id is unchanged, so no events fire and no state
				// moves.
				if (_entityData.EmployeeActivityId != value)
				{
					SendPropertyChanging();
					_entityData.EmployeeActivityId = value;
					// Rewrites EmployeeActivityId on each employee currently in the list to keep
					// them tied to this activity. The getter supplies an empty list when none
					// exists.
					foreach(var item in _entityData.HR_EmployeeList)
					{
						item.EmployeeActivityId = _entityData.EmployeeActivityId;
					}
					SendPropertyChanged("EmployeeActivityId");

					// A state other than Unchanged, whatever it is, is left as it was.
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// Allows 0 to 250 characters inclusive. The check applies only when an Enterprise Library
		/// validator is run, not on assignment.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 250.")]
		public string arEmployeeActivityName
		{
			get
			{
				return _entityData.arEmployeeActivityName;
			}
			set
			{
				// Compares by value and is case-sensitive, so changing only letter case counts as
				// a change.
				if (_entityData.arEmployeeActivityName != value)
				{
					SendPropertyChanging();
					_entityData.arEmployeeActivityName = value;
					SendPropertyChanged("arEmployeeActivityName");

					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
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
				// Two nulls compare equal; null against a date compares different.
				if (_entityData.Created != value)
				{
					SendPropertyChanging();
					_entityData.Created = value;
					SendPropertyChanged("Created");

					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 250.")]
		public string enEmployeeActivityName
		{
			get
			{
				return _entityData.enEmployeeActivityName;
			}
			set
			{
				if (_entityData.enEmployeeActivityName != value)
				{
					SendPropertyChanging();
					_entityData.enEmployeeActivityName = value;
					SendPropertyChanged("enEmployeeActivityName");

					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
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

					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// Left out of change tracking; HasDataChanged and ChangedProperties never inspect it.
		/// </summary>
		public List<HR_Employee> HR_EmployeeList
		{
			get
			{
				return _entityData.HR_EmployeeList;
			}
			set
			{
				// Assigning a new list fires no events, keeps the state and does not stamp this
				// activity's id on the employees it holds.
				_entityData.HR_EmployeeList = value;
			}
		}

		/// <summary>
		/// Exposes the live baseline object itself, so edits to its fields change what counts as
		/// original.
		/// </summary>
		public HR_EmployeeActivityEntityData OriginalData
		{
			get { return _originalData; }
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// Duplicates state, event suspension, tag and both snapshots, so the copy shows the same
		/// pending changes.
		/// </summary>
		public HR_EmployeeActivity Copy()
		{
			var copy = new HR_EmployeeActivity();
			// Only the scalar fields are duplicated. Both entities keep using the same
			// HR_EmployeeList object, so list edits on one appear on the other.
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			copy._entityState = _entityState;
			copy._suspendEntityEvents = _suspendEntityEvents;
			copy._tag = _tag;
			return copy;
		}


		public object Clone()
		{
			return Copy();
		}

		#endregion

		#region Public Methods

		public override void AcceptChanges()
		{
			// The working values become the baseline, so HasDataChanged returns false until a
			// differing value is set.
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		public override void CancelChanges()
		{
			// Works on a fresh copy so that later edits cannot alter the baseline. No change
			// notifications are sent for the restored values.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}

		public override bool HasDataChanged()
		{
			bool hasChanged = false;
			// Short-circuits after the first differing field and never compares the employee list.
			hasChanged = hasChanged || (_entityData.EmployeeActivityId != _originalData.EmployeeActivityId);
			hasChanged = hasChanged || (_entityData.arEmployeeActivityName != _originalData.arEmployeeActivityName);
			hasChanged = hasChanged || (_entityData.Created != _originalData.Created);
			hasChanged = hasChanged || (_entityData.enEmployeeActivityName != _originalData.enEmployeeActivityName);
			hasChanged = hasChanged || (_entityData.LastUpdated != _originalData.LastUpdated);
			return hasChanged;
		}

		/// <summary>
		/// Empty when nothing differs. Names follow the fixed order of the checks, not the editing
		/// order.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> props = new Collection<string>();
			if (_entityData.EmployeeActivityId != _originalData.EmployeeActivityId){props.Add("EmployeeActivityId");}
			if (_entityData.arEmployeeActivityName != _originalData.arEmployeeActivityName){props.Add("arEmployeeActivityName");}
			if (_entityData.Created != _originalData.Created){props.Add("Created");}
			if (_entityData.enEmployeeActivityName != _originalData.enEmployeeActivityName){props.Add("enEmployeeActivityName");}
			if (_entityData.LastUpdated != _originalData.LastUpdated){props.Add("LastUpdated");}
			return props;
		}


		/// <summary>
		/// Overloads rather than overrides object.Equals. Members of obj are read unguarded, so
		/// null throws NullReferenceException, and the employee list plays no part.
		/// </summary>
		public bool Equals(HR_EmployeeActivity obj)
		{
			if (obj.EmployeeActivityId != this.EmployeeActivityId){return false;}
			if (obj.arEmployeeActivityName != this.arEmployeeActivityName){return false;}
			if (obj.Created != this.Created){return false;}
			if (obj.enEmployeeActivityName != this.enEmployeeActivityName){return false;}
			if (obj.LastUpdated != this.LastUpdated){return false;}
			return true;
		}


		/// <summary>
		/// Checks obj's working values against this entity's baseline. A copy made right after
		/// AcceptChanges keeps matching even after this entity's names are edited.
		/// </summary>
		public bool EqualOriginal(HR_EmployeeActivity obj)
		{
			if (obj.EmployeeActivityId != _originalData.EmployeeActivityId){return false;}
			if (obj.arEmployeeActivityName != _originalData.arEmployeeActivityName){return false;}
			if (obj.Created != _originalData.Created){return false;}
			if (obj.enEmployeeActivityName != _originalData.enEmployeeActivityName){return false;}
			if (obj.LastUpdated != _originalData.LastUpdated){return false;}
			return true;
		}

		/// <summary>
		/// Shows the working snapshot only.
		/// </summary>
		public override string ToString()
		{
			return _entityData.ToString();
		}

		#endregion

		#region HR_EmployeeActivityEntityData class

		/// <summary>
		/// Column values of one record plus the employee list; the entity holds two of these for
		/// comparison.
		/// </summary>
		public class HR_EmployeeActivityEntityData : ICloneable
		{
			#region Public Members

			public int EmployeeActivityId;
			public string arEmployeeActivityName;
			public DateTime? Created;
			public string enEmployeeActivityName;
			public DateTime? LastUpdated;


			#endregion
			#region Public Properties

			private List<HR_Employee> _hR_EmployeeList;
			public List<HR_Employee> HR_EmployeeList
			{
				get
				{
					// Creates the list lazily, so a read never returns null, even after null was
					// assigned.
					if(_hR_EmployeeList == null){_hR_EmployeeList = new List<HR_Employee>();}
					return _hR_EmployeeList;
				}
				set{_hR_EmployeeList = value;}
			}

			#endregion

			#region ICloneable Members

			/// <summary>
			/// Shallow: value fields and string references are copied, but the list is not.
			/// </summary>
			public HR_EmployeeActivityEntityData Copy()
			{
				var copy = new HR_EmployeeActivityEntityData();
				copy.EmployeeActivityId = this.EmployeeActivityId;
				copy.arEmployeeActivityName = this.arEmployeeActivityName;
				copy.Created = this.Created;
				copy.enEmployeeActivityName = this.enEmployeeActivityName;
				copy.LastUpdated = this.LastUpdated;
				// The source's getter creates its list if needed, so both instances always end up
				// holding the same list object.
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
	/// Each value is written as an XML-style tag on its own line.
	/// </summary>
	public override string ToString()
	{
		var propValues = new StringBuilder();
		propValues.AppendFormat("<EmployeeActivityId>{0}</EmployeeActivityId>{1}", this.EmployeeActivityId.ToString(), Environment.NewLine);
		// The id is always written, but name tags are omitted when the value is null.
		if(this.arEmployeeActivityName != null){propValues.AppendFormat("<arEmployeeActivityName>{0}</arEmployeeActivityName>{1}", this.arEmployeeActivityName.ToString(), Environment.NewLine);}
		// Nullable ToString gives an empty string for no value, so a null date still emits the tag
		// with nothing between the brackets.
		propValues.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
		if(this.enEmployeeActivityName != null){propValues.AppendFormat("<enEmployeeActivityName>{0}</enEmployeeActivityName>{1}", this.enEmployeeActivityName.ToString(), Environment.NewLine);}
		propValues.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
		return propValues.ToString();
	}
	#endregion

		}

		#endregion
	}
}
