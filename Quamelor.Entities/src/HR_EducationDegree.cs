/*
 * Holds one degree record as two snapshots: the current values, edited through the properties, and
 * a baseline that AcceptChanges captures. Change tracking comes from comparing the two field by
 * field. A setter runs only when the value differs: it raises SendPropertyChanging before the
 * write and SendPropertyChanged after it, then moves the entity state from Unchanged to Changed.
 * CancelChanges restores the baseline, and HasDataChanged and ChangedProperties report the
 * differences. The related employee education list lives inside the snapshot and is shared by
 * every copy rather than duplicated.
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
	/// HR_EducationDegree Entity - Represents a record of the [dbo].[HR_EducationDegree] database table
	/// </summary>
	public class HR_EducationDegree : EntityBase, ICloneable
	{
		#region Private Members

		/// <summary>
		/// Entity specific Data and logic
		/// </summary>
		HR_EducationDegreeEntityData _entityData;

		/// <summary>
		/// Baseline compared against _entityData. It starts as an all-default instance, so until
		/// AcceptChanges is called any non-default value counts as changed.
		/// </summary>
		private HR_EducationDegreeEntityData _originalData;

		#endregion

		#region Constructors

		public HR_EducationDegree()
		{
			// Both snapshots must exist before any property or comparison runs, because every
			// member reads them without a null check.
			_entityData = new HR_EducationDegreeEntityData();
			_originalData = new HR_EducationDegreeEntityData();
		}

		/// <summary>
		/// Values go straight into the current snapshot and bypass the setters, so no change events
		/// fire and the entity state is left untouched. The baseline stays at defaults, so an
		/// entity built with id 7 reports HasDataChanged true, with "EducationDegreeId" in
		/// ChangedProperties, until AcceptChanges runs.
		/// </summary>
		public HR_EducationDegree(int educationDegreeId, string arEducationDegreeName, DateTime? created, string enEducationDegreeName, DateTime? lastUpdated)
		{
			_entityData = new HR_EducationDegreeEntityData();
			_originalData = new HR_EducationDegreeEntityData();
			_entityData.EducationDegreeId = educationDegreeId;
			_entityData.arEducationDegreeName = arEducationDegreeName;
			_entityData.Created = created;
			_entityData.enEducationDegreeName = enEducationDegreeName;
			_entityData.LastUpdated = lastUpdated;
		}

		/// <summary>
		/// Gives the same result as the five-argument constructor, but builds it through the
		/// default constructor and direct field writes.
		/// </summary>
		public static HR_EducationDegree CreateHR_EducationDegree(int educationDegreeId, string arEducationDegreeName, DateTime? created, string enEducationDegreeName, DateTime? lastUpdated)
		{
			var HR_EducationDegree = new HR_EducationDegree();
			HR_EducationDegree._entityData.EducationDegreeId = educationDegreeId;
			HR_EducationDegree._entityData.arEducationDegreeName = arEducationDegreeName;
			HR_EducationDegree._entityData.Created = created;
			HR_EducationDegree._entityData.enEducationDegreeName = enEducationDegreeName;
			HR_EducationDegree._entityData.LastUpdated = lastUpdated;
			return HR_EducationDegree;
		}

		#endregion

		#region Public Properties

		public int EducationDegreeId
		{
			get
			{
				return _entityData.EducationDegreeId;
			}
			set
			{
				// Equal values skip the whole block, so reassigning the current id raises no
				// events and leaves the state as it is.
				if (_entityData.EducationDegreeId != value)
				{
					SendPropertyChanging();
					_entityData.EducationDegreeId = value;
					// Pushes the new id into each child already in the list so the children keep
					// matching this degree. The list getter creates an empty list when none is
					// set, so the loop never sees null.
					foreach(var item in _entityData.HR_EmployeeEducationList)
					{
						item.EducationDegreeId = _entityData.EducationDegreeId;
					}
					SendPropertyChanged("EducationDegreeId");

					// Only Unchanged moves to Changed; any other state is kept.
					if (_entityState == EntityState.Unchanged)
					{
						_entityState = EntityState.Changed;
					}
				}
			}
		}

		/// <summary>
		/// Allows 0 to 50 characters inclusive. The check applies only when an Enterprise Library
		/// validator is run on the entity; the setter itself does not check length.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string arEducationDegreeName
		{
			get
			{
				return _entityData.arEducationDegreeName;
			}
			set
			{
				// String inequality compares by value and is case-sensitive, so changing "BSc" to
				// "bsc" counts as a change.
				if (_entityData.arEducationDegreeName != value)
				{
					SendPropertyChanging();
					_entityData.arEducationDegreeName = value;
					SendPropertyChanged("arEducationDegreeName");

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
				// Nullable comparison treats two nulls as equal and treats null against a value as
				// different.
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

		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate = "Maximum size is 50.")]
		public string enEducationDegreeName
		{
			get
			{
				return _entityData.enEducationDegreeName;
			}
			set
			{
				if (_entityData.enEducationDegreeName != value)
				{
					SendPropertyChanging();
					_entityData.enEducationDegreeName = value;
					SendPropertyChanged("enEducationDegreeName");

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
		/// Not part of change tracking: HasDataChanged and ChangedProperties do not look at it.
		/// </summary>
		public List<HR_EmployeeEducation> HR_EmployeeEducationList
		{
			get
			{
				return _entityData.HR_EmployeeEducationList;
			}
			set
			{
				// Replacing the list raises no events, leaves the entity state alone and does not
				// rewrite EducationDegreeId on the new children.
				_entityData.HR_EmployeeEducationList = value;
			}
		}

		/// <summary>
		/// Returns the live baseline object, not a copy, so writing its fields changes what later
		/// comparisons treat as original.
		/// </summary>
		public HR_EducationDegreeEntityData OriginalData
		{
			get { return _originalData; }
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		/// Copies both snapshots along with the state, the event suspension flag and the tag, so
		/// the copy reports the same pending changes as the source.
		/// </summary>
		public HR_EducationDegree Copy()
		{
			var copy = new HR_EducationDegree();
			// Scalar fields are duplicated, but the child list reference is shared, so adding an
			// item to the copy's HR_EmployeeEducationList also adds it to the source's list.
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
			// Takes the current values as the new baseline. After this, HasDataChanged is false
			// until a setter stores a differing value.
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		public override void CancelChanges()
		{
			// Restores a copy of the baseline rather than the baseline itself, so later edits
			// cannot leak back into _originalData. No property change events are raised for the
			// reverted values.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}

		public override bool HasDataChanged()
		{
			bool hasChanged = false;
			// The OR short-circuits, so comparison stops at the first difference; the child list
			// is not compared.
			hasChanged = hasChanged || (_entityData.EducationDegreeId != _originalData.EducationDegreeId);
			hasChanged = hasChanged || (_entityData.arEducationDegreeName != _originalData.arEducationDegreeName);
			hasChanged = hasChanged || (_entityData.Created != _originalData.Created);
			hasChanged = hasChanged || (_entityData.enEducationDegreeName != _originalData.enEducationDegreeName);
			hasChanged = hasChanged || (_entityData.LastUpdated != _originalData.LastUpdated);
			return hasChanged;
		}

		/// <summary>
		/// Returns an empty collection when nothing differs. Names appear in the fixed order of the
		/// checks, not in the order they were edited.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> props = new Collection<string>();
			if (_entityData.EducationDegreeId != _originalData.EducationDegreeId){props.Add("EducationDegreeId");}
			if (_entityData.arEducationDegreeName != _originalData.arEducationDegreeName){props.Add("arEducationDegreeName");}
			if (_entityData.Created != _originalData.Created){props.Add("Created");}
			if (_entityData.enEducationDegreeName != _originalData.enEducationDegreeName){props.Add("enEducationDegreeName");}
			if (_entityData.LastUpdated != _originalData.LastUpdated){props.Add("LastUpdated");}
			return props;
		}


		/// <summary>
		/// An overload for this type, not an override of object.Equals. It reads obj's members
		/// without a null check, so a null argument throws NullReferenceException, and it ignores
		/// the child list.
		/// </summary>
		public bool Equals(HR_EducationDegree obj)
		{
			if (obj.EducationDegreeId != this.EducationDegreeId){return false;}
			if (obj.arEducationDegreeName != this.arEducationDegreeName){return false;}
			if (obj.Created != this.Created){return false;}
			if (obj.enEducationDegreeName != this.enEducationDegreeName){return false;}
			if (obj.LastUpdated != this.LastUpdated){return false;}
			return true;
		}


		/// <summary>
		/// Compares obj's current values with this entity's baseline. A copy taken right after
		/// AcceptChanges still matches here even after this entity's name is edited.
		/// </summary>
		public bool EqualOriginal(HR_EducationDegree obj)
		{
			if (obj.EducationDegreeId != _originalData.EducationDegreeId){return false;}
			if (obj.arEducationDegreeName != _originalData.arEducationDegreeName){return false;}
			if (obj.Created != _originalData.Created){return false;}
			if (obj.enEducationDegreeName != _originalData.enEducationDegreeName){return false;}
			if (obj.LastUpdated != _originalData.LastUpdated){return false;}
			return true;
		}

		/// <summary>
		/// Describes only the current snapshot, not the baseline.
		/// </summary>
		public override string ToString()
		{
			return _entityData.ToString();
		}

		#endregion

		#region HR_EducationDegreeEntityData class

		/// <summary>
		/// Plain holder for one record's column values plus its child list; the entity keeps two
		/// instances and compares them.
		/// </summary>
		public class HR_EducationDegreeEntityData : ICloneable
		{
			#region Public Members

			public int EducationDegreeId;
			public string arEducationDegreeName;
			public DateTime? Created;
			public string enEducationDegreeName;
			public DateTime? LastUpdated;


			#endregion
			#region Public Properties

			private List<HR_EmployeeEducation> _hR_EmployeeEducationList;
			public List<HR_EmployeeEducation> HR_EmployeeEducationList
			{
				get
				{
					// Creates the list on first read, so callers never get null, even after the
					// setter stored null.
					if(_hR_EmployeeEducationList == null){_hR_EmployeeEducationList = new List<HR_EmployeeEducation>();}
					return _hR_EmployeeEducationList;
				}
				set{_hR_EmployeeEducationList = value;}
			}

			#endregion

			#region ICloneable Members

			public HR_EducationDegreeEntityData Copy()
			{
				var copy = new HR_EducationDegreeEntityData();
				copy.EducationDegreeId = this.EducationDegreeId;
				copy.arEducationDegreeName = this.arEducationDegreeName;
				copy.Created = this.Created;
				copy.enEducationDegreeName = this.enEducationDegreeName;
				copy.LastUpdated = this.LastUpdated;
				// Reading the getter on the source creates its list if it is missing. Source and
				// copy therefore always end up sharing one list object.
				copy.HR_EmployeeEducationList = this.HR_EmployeeEducationList;
				return copy;
			}

			public object Clone()
			{
				return this.Copy();
			}

			#endregion
	#region ToString
	/// <summary>
	/// Writes one XML-style tag per line.
	/// </summary>
	public override string ToString()
	{
		var propValues = new StringBuilder();
		propValues.AppendFormat("<EducationDegreeId>{0}</EducationDegreeId>{1}", this.EducationDegreeId.ToString(), Environment.NewLine);
		// The id tag is always written, but a name tag is left out entirely when its value is
		// null.
		if(this.arEducationDegreeName != null){propValues.AppendFormat("<arEducationDegreeName>{0}</arEducationDegreeName>{1}", this.arEducationDegreeName.ToString(), Environment.NewLine);}
		// A null Created still writes the tag with an empty body, because Nullable ToString
		// returns an empty string when there is no value, giving "<Created></Created>".
		propValues.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), Environment.NewLine);
		if(this.enEducationDegreeName != null){propValues.AppendFormat("<enEducationDegreeName>{0}</enEducationDegreeName>{1}", this.enEducationDegreeName.ToString(), Environment.NewLine);}
		propValues.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), Environment.NewLine);
		return propValues.ToString();
	}
	#endregion

		}

		#endregion
	}
}
