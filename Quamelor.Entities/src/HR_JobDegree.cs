using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Dawliasoft.Sculpture.DAAB.Entities;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;


namespace Quamelor.Entities
{
/// <summary>
/// There are no comments for HR_JobDegree in the schema.
/// </summary>
public class HR_JobDegree : EntityBase, ICloneable
{	
	/// <summary>
	/// The current values that setters write, alongside the values as last accepted; HasDataChanged
	/// and ChangedProperties compare the two field by field.
	/// </summary>
	HR_JobDegreeEntityData _entityData;
	HR_JobDegreeEntityData _originalData;

	public HR_JobDegree()
	{
		_entityData = new HR_JobDegreeEntityData();
		_originalData = new HR_JobDegreeEntityData();
	} 

	/// <summary>
	/// Fills only the current values; the original values stay empty, so a record built here
	/// reports every non-null field as changed until AcceptChanges runs. The entity state is not
	/// set here.
	/// </summary>
	public HR_JobDegree(System.String jobDegreeId, System.String arJobDegreeName, System.Nullable<System.DateTime> created, System.String enJobDegreeName, System.Nullable<System.DateTime> lastUpdated)
	{
		_entityData = new HR_JobDegreeEntityData();
		_originalData = new HR_JobDegreeEntityData();
		_entityData.JobDegreeId = jobDegreeId;
		_entityData.arJobDegreeName = arJobDegreeName;
		_entityData.Created = created;
		_entityData.enJobDegreeName = enJobDegreeName;
		_entityData.LastUpdated = lastUpdated;
	} 

	/// <summary>
	/// Same effect as the constructor: current values filled, original values empty, and the entity
	/// state left as it was.
	/// </summary>
	public static HR_JobDegree CreateHR_JobDegree(System.String jobDegreeId, System.String arJobDegreeName, System.Nullable<System.DateTime> created, System.String enJobDegreeName, System.Nullable<System.DateTime> lastUpdated){
		HR_JobDegree entity = new HR_JobDegree();
		entity._entityData.JobDegreeId = jobDegreeId;
		entity._entityData.arJobDegreeName = arJobDegreeName;
		entity._entityData.Created = created;
		entity._entityData.enJobDegreeName = enJobDegreeName;
		entity._entityData.LastUpdated = lastUpdated;
		return entity;
	}

	/// <summary>
	/// There are no comments for JobDegreeId in the schema.
	/// </summary>
	[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
	public System.String JobDegreeId
	{
		get { return _entityData.JobDegreeId; } 
		set 
		{
			// Writing the same value again raises no events and leaves the state unchanged, so
			// setting a field to itself never marks the record Dirty.
			if (_entityData.JobDegreeId != value)
			{
				// The changing notice goes out before the store so listeners still see the old
				// value.
				SendPropertyChanging();
				_entityData.JobDegreeId = value; 
				// Each linked employee takes the new key so its reference does not point at a key
				// that no longer exists. Each employee's own setter runs, so each one raises its
				// own events and may turn Dirty.
				foreach (HR_Employee _HR_Employee in _entityData.HR_EmployeeList)
				{
					_HR_Employee.JobDegreeId = _entityData.JobDegreeId;
				}
				SendPropertyChanged("JobDegreeId");
				// Only Unchanged becomes Dirty; any other state is kept, so a new or deleted
				// record is not downgraded by an edit.
				if (_entityState == EntityState.Unchanged)
				{
					_entityState = EntityState.Dirty;
				}
			}
		} 
	}

	/// <summary>
	/// There are no comments for arJobDegreeName in the schema.
	/// </summary>
	[StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 250.")]
	public System.String arJobDegreeName
	{
		get { return _entityData.arJobDegreeName; } 
		set 
		{
			if (_entityData.arJobDegreeName != value)
			{
				SendPropertyChanging();
				_entityData.arJobDegreeName = value; 
				SendPropertyChanged("arJobDegreeName");
				if (_entityState == EntityState.Unchanged)
				{
					_entityState = EntityState.Dirty;
				}
			}
		} 
	}

	/// <summary>
	/// There are no comments for Created in the schema.
	/// </summary>
	public System.Nullable<System.DateTime> Created
	{
		get { return _entityData.Created; } 
		set 
		{
			// Nullable comparison: null against null counts as equal, and null against a date
			// counts as different.
			if (_entityData.Created != value)
			{
				SendPropertyChanging();
				_entityData.Created = value; 
				SendPropertyChanged("Created");
				if (_entityState == EntityState.Unchanged)
				{
					_entityState = EntityState.Dirty;
				}
			}
		} 
	}

	/// <summary>
	/// There are no comments for enJobDegreeName in the schema.
	/// </summary>
	[StringLengthValidator(0, RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 250.")]
	public System.String enJobDegreeName
	{
		get { return _entityData.enJobDegreeName; } 
		set 
		{
			if (_entityData.enJobDegreeName != value)
			{
				SendPropertyChanging();
				_entityData.enJobDegreeName = value; 
				SendPropertyChanged("enJobDegreeName");
				if (_entityState == EntityState.Unchanged)
				{
					_entityState = EntityState.Dirty;
				}
			}
		} 
	}

	/// <summary>
	/// There are no comments for LastUpdated in the schema.
	/// </summary>
	public System.Nullable<System.DateTime> LastUpdated
	{
		get { return _entityData.LastUpdated; } 
		set 
		{
			if (_entityData.LastUpdated != value)
			{
				SendPropertyChanging();
				_entityData.LastUpdated = value; 
				SendPropertyChanged("LastUpdated");
				if (_entityState == EntityState.Unchanged)
				{
					_entityState = EntityState.Dirty;
				}
			}
		} 
	}

	/// <summary>
	/// Replacing the list swaps the reference inside the current values only; the original values
	/// keep whichever list they held before.
	/// </summary>
	public List<HR_Employee> HR_EmployeeList { get { return _entityData.HR_EmployeeList; } set { _entityData.HR_EmployeeList = value; } }

	/// <summary>
	/// Returns the 'original' data of the entity.
	/// </summary>
	public HR_JobDegreeEntityData OriginalData
	{
		get { return _originalData; }
	}

	/// <summary>
	/// The data copies share their employee list with this entity, so changing that list through
	/// the copy also changes it here.
	/// </summary>
	public HR_JobDegree Copy()
	{
		HR_JobDegree copy = new HR_JobDegree();
		copy._entityData = this._entityData.Copy();
		copy._originalData = this._originalData.Copy();
		copy._entityState = this._entityState;
		copy._suspendEntityEvents = this._suspendEntityEvents;
		copy._tag = this._tag;
		return copy;
	}

	#region ICloneable Members

	public object Clone()
	{
		return Copy();
	}

	#endregion

	/// <summary>
	/// Accepts the current property values as the original values.
	/// </summary>
	public override void AcceptChanges()
	{
		// Takes a snapshot, not an alias, so later edits to the current values do not reach the
		// original values.
		_originalData = _entityData.Copy();
		_entityState = EntityState.Unchanged;
	}

	/// <summary>
	/// Cancels the current changes and restores the original property values
	/// </summary>
	public override void CancelChanges()
	{
		// Brings back the original values, but the employee list inside them is the same list that
		// both sets of values share, so changes to its contents are not undone.
		_entityData = _originalData.Copy();
		_entityState = EntityState.Unchanged;
	}

	/// <summary>
	/// Determines if the data in the entity changed since it was loaded.
	/// </summary>
	/// <returns><c>true</c> if data has changed; otherwise, <c>false</c>.</returns>
	public override bool HasDataChanged()
	{
		// Because of short-circuit evaluation, checking stops at the first field that differs.
		bool changed = false;
		changed = changed || _entityData.JobDegreeId != _originalData.JobDegreeId;
		changed = changed || _entityData.arJobDegreeName != _originalData.arJobDegreeName;
		changed = changed || _entityData.Created != _originalData.Created;
		changed = changed || _entityData.enJobDegreeName != _originalData.enJobDegreeName;
		changed = changed || _entityData.LastUpdated != _originalData.LastUpdated;
		return changed;
	}

	/// <summary>
	/// Returns a collection of the properties that have changed.
	/// </summary>
	/// <returns>A Collection<string> of changed properties.</returns>
	public override Collection<string> ChangedProperties()
	{
		// Names go in field order and match the property names, so the result can be compared with
		// the names sent in change notices.
		Collection<String> ChangedProps = new Collection<string>();
		if (_entityData.JobDegreeId != _originalData.JobDegreeId)
		{
			ChangedProps.Add("JobDegreeId");
		}
		if (_entityData.arJobDegreeName != _originalData.arJobDegreeName)
		{
			ChangedProps.Add("arJobDegreeName");
		}
		if (_entityData.Created != _originalData.Created)
		{
			ChangedProps.Add("Created");
		}
		if (_entityData.enJobDegreeName != _originalData.enJobDegreeName)
		{
			ChangedProps.Add("enJobDegreeName");
		}
		if (_entityData.LastUpdated != _originalData.LastUpdated)
		{
			ChangedProps.Add("LastUpdated");
		}
		return ChangedProps;
	}

	/// <summary>
	/// Determines whether the values in the properties of an entity are equal to the values in the properties of an object.
	/// </summary>
	/// <param name="obj">Another entity.
	/// </param>
	/// <returns>
	/// true if the object is the same type as the current entity and the values in the properties of both objects are equal; otherwise, false.
	/// </returns>
	public bool Equals(HR_JobDegree obj)
	{
		// Throws NullReferenceException when obj is null. Linked employees are not compared.
		if (obj.JobDegreeId != JobDegreeId) { return false; }
		if (obj.arJobDegreeName != arJobDegreeName) { return false; }
		if (obj.Created != Created) { return false; }
		if (obj.enJobDegreeName != enJobDegreeName) { return false; }
		if (obj.LastUpdated != LastUpdated) { return false; }
		return true;
	}

	/// <summary>
	/// Determines whether the values in the properties of an entity are equal to the 
	/// Original values of the properties of an object.
	/// </summary>
	/// <param name="obj">Another entity.</param>
	/// <returns>true if
	/// the Original values in the properties of both objects are equal; otherwise, false.</returns>
	public bool EqualOriginal(HR_JobDegree obj)
	{
		// Compares obj's current values with this entity's original values, not with obj's
		// original values.
		if (obj.JobDegreeId != _originalData.JobDegreeId) { return false; }
		if (obj.arJobDegreeName != _originalData.arJobDegreeName) { return false; }
		if (obj.Created != _originalData.Created) { return false; }
		if (obj.enJobDegreeName != _originalData.enJobDegreeName) { return false; }
		if (obj.LastUpdated != _originalData.LastUpdated) { return false; }
		return true;
	}

	/// <summary>
	/// Returns the data stored in this entity as an XML-formatted string.
	/// </summary>
	public override string ToString()
	{
		return _entityData.ToString();
	}

	public class HR_JobDegreeEntityData : ICloneable 
	{
		/// <summary>
		/// Gets or sets JobDegreeId.
		/// </summary>
		public System.String JobDegreeId;
		/// <summary>
		/// Gets or sets arJobDegreeName.
		/// </summary>
		public System.String arJobDegreeName;
		/// <summary>
		/// Gets or sets Created.
		/// </summary>
		public System.Nullable<System.DateTime> Created;
		/// <summary>
		/// Gets or sets enJobDegreeName.
		/// </summary>
		public System.String enJobDegreeName;
		/// <summary>
		/// Gets or sets LastUpdated.
		/// </summary>
		public System.Nullable<System.DateTime> LastUpdated;

		List<HR_Employee> _hR_EmployeeList; 

		/// <summary>
		/// Created on first read, so reading the list never returns null until a caller assigns
		/// null.
		/// </summary>
		public List<HR_Employee> HR_EmployeeList { get { if (_hR_EmployeeList == null) { _hR_EmployeeList = new List<HR_Employee>(); } return _hR_EmployeeList; } set { _hR_EmployeeList = value; } }

		public HR_JobDegreeEntityData Copy()
		{
			HR_JobDegreeEntityData copy = new HR_JobDegreeEntityData();
			copy.JobDegreeId = this.JobDegreeId;
			copy.arJobDegreeName = this.arJobDegreeName;
			copy.Created = this.Created;
			copy.enJobDegreeName = this.enJobDegreeName;
			copy.LastUpdated = this.LastUpdated;
			// Passes the reference along: the copy and the source hold the same list object.
			copy.HR_EmployeeList = this.HR_EmployeeList;
			return copy;
		}

		#region ICloneable Members

		public object Clone()
		{
			return Copy();
		}

		#endregion

		/// <summary>
		/// Returns the data stored in this object as an XML-formatted string.
		/// </summary>
		/// <value>The XML.</value>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			// Null text fields are left out entirely rather than written as empty elements.
			if (JobDegreeId != null)
			{
				// Values are not escaped, so a name that contains '<' or '&' yields text that is
				// not well-formed XML.
				sb.AppendFormat("<JobDegreeId>{0}</JobDegreeId>{1}", JobDegreeId.ToString(), System.Environment.NewLine);
			}
			if (arJobDegreeName != null)
			{
				sb.AppendFormat("<arJobDegreeName>{0}</arJobDegreeName>{1}", arJobDegreeName.ToString(), System.Environment.NewLine);
			}
			// Always written; when null, Nullable's ToString gives an empty string, so this yields
			// an empty element.
			sb.AppendFormat("<Created>{0}</Created>{1}", Created.ToString(), System.Environment.NewLine);
			if (enJobDegreeName != null)
			{
				sb.AppendFormat("<enJobDegreeName>{0}</enJobDegreeName>{1}", enJobDegreeName.ToString(), System.Environment.NewLine);
			}
			sb.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", LastUpdated.ToString(), System.Environment.NewLine);
			return sb.ToString();
		}
	}
}
}
