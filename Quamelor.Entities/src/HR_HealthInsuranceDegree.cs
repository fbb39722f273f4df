using System;
using System.Text;
using System.Data;
using System.Collections.ObjectModel;
using System.Collections.Generic;

using Dawliasoft.Sculpture.DAAB.Entities;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Quamelor.Entities
{
	/// <summary>
	/// HR_HealthInsuranceDegree object for table 'HR_HealthInsuranceDegree'.
	/// </summary>
	public class HR_HealthInsuranceDegree : EntityBase, ICloneable
	{
		#region constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public HR_HealthInsuranceDegree()
		{
			// Both snapshots start as empty data, so a fresh entity compares equal to its original
			// until a setter or AcceptChanges changes one of them.
			_entityData = new HR_HealthInsuranceDegreeEntityData();
			_originalData = new HR_HealthInsuranceDegreeEntityData();
		}

		/// <summary>
		/// Constructor with all non-nullable/required data
		/// </summary>
		public HR_HealthInsuranceDegree(int healthInsuranceDegreeId, string arHealthInsuranceDegreeName, DateTime? created, string enHealthInsuranceDegreeName, DateTime? lastUpdated)
		{
			// The values below go only into the current data; the original stays empty, so
			// HasDataChanged reports true until AcceptChanges is called.
			_entityData = new HR_HealthInsuranceDegreeEntityData();
			_originalData = new HR_HealthInsuranceDegreeEntityData();

			_entityData.HealthInsuranceDegreeId = healthInsuranceDegreeId;
			_entityData.arHealthInsuranceDegreeName = arHealthInsuranceDegreeName;
			_entityData.Created = created;
			_entityData.enHealthInsuranceDegreeName = enHealthInsuranceDegreeName;
			_entityData.LastUpdated = lastUpdated;
		}

		/// <summary>
		/// Create new HR_HealthInsuranceDegree object with all non-nullable/required properties
		/// </summary>
		public static HR_HealthInsuranceDegree CreateHR_HealthInsuranceDegree(int healthInsuranceDegreeId, string arHealthInsuranceDegreeName, DateTime? created, string enHealthInsuranceDegreeName, DateTime? lastUpdated)
		{
			// Fields are written directly rather than through the properties, so no change events
			// fire and the entity state is not moved to Changed.
			HR_HealthInsuranceDegree newHR_HealthInsuranceDegree = new HR_HealthInsuranceDegree();
			newHR_HealthInsuranceDegree._entityData.HealthInsuranceDegreeId = healthInsuranceDegreeId;
			newHR_HealthInsuranceDegree._entityData.arHealthInsuranceDegreeName = arHealthInsuranceDegreeName;
			newHR_HealthInsuranceDegree._entityData.Created = created;
			newHR_HealthInsuranceDegree._entityData.enHealthInsuranceDegreeName = enHealthInsuranceDegreeName;
			newHR_HealthInsuranceDegree._entityData.LastUpdated = lastUpdated;

			return newHR_HealthInsuranceDegree;
		}

		#endregion constructors

		#region object properties

		/// <summary>
		/// HealthInsuranceDegreeId property
		/// </summary>
		public int HealthInsuranceDegreeId
		{
			get { return _entityData.HealthInsuranceDegreeId;  }
			set
			{
				if (_entityData.HealthInsuranceDegreeId != value)
				{
					// The changing notice goes out before the key is written, so listeners still
					// see the old value; the changed notice follows only after the linked lists
					// are updated.
					SendPropertyChanging();

					_entityData.HealthInsuranceDegreeId = value;

					// Each dependent and employee insurance record takes the new key so it keeps
					// pointing at this grade. With an empty list nothing happens, and reading the
					// list creates it empty.
					foreach (HR_DependentInsurance item in _entityData.HR_DependentInsuranceList)
					{
						item.HealthInsuranceDegreeId = _entityData.HealthInsuranceDegreeId;
					}
					foreach (HR_EmployeeInsurance item in _entityData.HR_EmployeeInsuranceList)
					{
						item.HealthInsuranceDegreeId = _entityData.HealthInsuranceDegreeId;
					}

					SendPropertyChanged("HealthInsuranceDegreeId");

					// Only Unchanged moves to Changed, so any other state the base class holds is
					// kept as it is.
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// arHealthInsuranceDegreeName property.<br />
		/// This is a <b>required</b> property.<br />
		/// 0 - 250 characters.
		/// </summary>
		[StringLengthValidator(0,RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 250.")]
		public string arHealthInsuranceDegreeName
		{
			get { return _entityData.arHealthInsuranceDegreeName;  }
			set
			{
				// String inequality compares contents, so assigning an equal string raises no
				// events and leaves the state alone. A null and an empty string count as
				// different.
				if (_entityData.arHealthInsuranceDegreeName != value)
				{
					SendPropertyChanging();

					_entityData.arHealthInsuranceDegreeName = value;
					SendPropertyChanged("arHealthInsuranceDegreeName");

					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// Created property.
		/// </summary>
		public DateTime? Created
		{
			get { return _entityData.Created;  }
			set
			{
				// Nullable comparison treats two nulls as equal and a null against a value as
				// different.
				if (_entityData.Created != value)
				{
					SendPropertyChanging();

					_entityData.Created = value;
					SendPropertyChanged("Created");

					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// enHealthInsuranceDegreeName property.<br />
		/// This is a <b>required</b> property.<br />
		/// 0 - 250 characters.
		/// </summary>
		[StringLengthValidator(0,RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 250.")]
		public string enHealthInsuranceDegreeName
		{
			get { return _entityData.enHealthInsuranceDegreeName;  }
			set
			{
				if (_entityData.enHealthInsuranceDegreeName != value)
				{
					SendPropertyChanging();

					_entityData.enHealthInsuranceDegreeName = value;
					SendPropertyChanged("enHealthInsuranceDegreeName");

					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// LastUpdated property.
		/// </summary>
		public DateTime? LastUpdated
		{
			get { return _entityData.LastUpdated;  }
			set
			{
				if (_entityData.LastUpdated != value)
				{
					SendPropertyChanging();

					_entityData.LastUpdated = value;
					SendPropertyChanged("LastUpdated");

					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}


		/// <summary>
		/// Get / Set HR_DependentInsuranceList.
		/// </summary>
		public List<HR_DependentInsurance> HR_DependentInsuranceList
		{
			get { return _entityData.HR_DependentInsuranceList; }
			// Assigning null here is allowed; the next read through the data class replaces it
			// with a new empty list.
			set { _entityData.HR_DependentInsuranceList = value; }
		}


		/// <summary>
		/// Get / Set HR_EmployeeInsuranceList.
		/// </summary>
		public List<HR_EmployeeInsurance> HR_EmployeeInsuranceList
		{
			get { return _entityData.HR_EmployeeInsuranceList; }
			set { _entityData.HR_EmployeeInsuranceList = value; }
		}



		/// <summary>
		/// A copy of the original entity data that was provided by the database.  This is used to enable functionality around
		/// entity updating such as marking only changed column data for update.  For example if you update 2 columns out of 10
		/// query for the object and just these 2 columns are provided and updated instead of all columns.
		/// </summary>
		public HR_HealthInsuranceDegreeEntityData OriginalData
		{
			get { return _originalData; }
		}

		#endregion object properties

		#region public methods

		public HR_HealthInsuranceDegree Copy()
		{
			HR_HealthInsuranceDegree copy = new HR_HealthInsuranceDegree();

			// The Copy methods below share the related lists, so the copy and this entity hold the
			// same list objects.
			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();

			copy._entityState = _entityState;
			copy._suspendEntityEvents = _suspendEntityEvents;
			copy._tag = _tag;

			return copy;
		}

		#region ICloneable members

		public object Clone()
		{
			return Copy();
		}

		#endregion ICloneable members

		/// <summary>
		/// Accepts current data as original data for entity.  Useful when entity is loaded, updated, and the original
		/// data needs to be set.  This is not typically a necessary or desired operation.  Entity data objects will automatically
		/// call this after Retrieve, Insert or Update operations.
		/// </summary>
		public override void AcceptChanges()
		{
			// The current data becomes the new original through a copy of its values, so later
			// setters do not alter the baseline. The related lists stay shared between both
			// snapshots.
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Cancels current changes for entity by resetting all entity data back to the original data.
		/// </summary>
		public override void CancelChanges()
		{
			// The reverse of AcceptChanges. The current data is rebuilt from the original, so any
			// list assigned since the last accept is dropped.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Evaluates whether property data has changed from original property data.
		/// </summary>
		public override bool HasDataChanged()
		{
			// Only the five value fields are compared; adding to or removing from the related
			// lists never counts as a change.
			bool dataChanged = false;

			// value properties
			dataChanged = dataChanged || (_entityData.HealthInsuranceDegreeId != _originalData.HealthInsuranceDegreeId);
			dataChanged = dataChanged || (_entityData.arHealthInsuranceDegreeName != _originalData.arHealthInsuranceDegreeName);
			dataChanged = dataChanged || (_entityData.Created != _originalData.Created);
			dataChanged = dataChanged || (_entityData.enHealthInsuranceDegreeName != _originalData.enHealthInsuranceDegreeName);
			dataChanged = dataChanged || (_entityData.LastUpdated != _originalData.LastUpdated);

			return dataChanged;
		}

		/// <summary>
		/// Lists the names of the properties whose data has changed from original property data.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> changedProperties = new Collection<string>();

			// The checks run in declaration order, so names come back in that order. The
			// collection is empty when nothing has changed.
			if (_entityData.HealthInsuranceDegreeId != _originalData.HealthInsuranceDegreeId)
				changedProperties.Add("HealthInsuranceDegreeId");

			if (_entityData.arHealthInsuranceDegreeName != _originalData.arHealthInsuranceDegreeName)
				changedProperties.Add("arHealthInsuranceDegreeName");

			if (_entityData.Created != _originalData.Created)
				changedProperties.Add("Created");

			if (_entityData.enHealthInsuranceDegreeName != _originalData.enHealthInsuranceDegreeName)
				changedProperties.Add("enHealthInsuranceDegreeName");

			if (_entityData.LastUpdated != _originalData.LastUpdated)
				changedProperties.Add("LastUpdated");

			return changedProperties;
		}

		/// <summary>
		/// Given two HR_HealthInsuranceDegree instances compares for equal values.  This comparison performed using the values in just the
		/// entity properties meaning meta-data is ignored.  To evaluate data changes before an update a better method
		/// is to use the EqualityComparer for the EntityList that contains this entity.
		/// </summary>
		public bool Equals(HR_HealthInsuranceDegree obj)
		{
			// A null argument throws here. Related lists and the entity state are not compared.
			if (obj.HealthInsuranceDegreeId != HealthInsuranceDegreeId)
				return false;

			if (obj.arHealthInsuranceDegreeName != arHealthInsuranceDegreeName)
				return false;

			if (obj.Created != Created)
				return false;

			if (obj.enHealthInsuranceDegreeName != enHealthInsuranceDegreeName)
				return false;

			if (obj.LastUpdated != LastUpdated)
				return false;

			return true;
		}

		/// <summary>
		/// Given a HR_HealthInsuranceDegree instance will compare for equal values to this orignal values.
		/// </summary>
		public bool EqualOriginal(HR_HealthInsuranceDegree obj)
		{
			// Compares the argument's current values with this entity's original snapshot, not
			// with its current values.
			if (obj.HealthInsuranceDegreeId != _originalData.HealthInsuranceDegreeId)
				return false;

			if (obj.arHealthInsuranceDegreeName != _originalData.arHealthInsuranceDegreeName)
				return false;

			if (obj.Created != _originalData.Created)
				return false;

			if (obj.enHealthInsuranceDegreeName != _originalData.enHealthInsuranceDegreeName)
				return false;

			if (obj.LastUpdated != _originalData.LastUpdated)
				return false;

			return true;
		}


		/// <summary>
		/// Provides string property values for debug output.
		/// </summary>
		public override string ToString()
		{
			return _entityData.ToString();
		}

		#endregion public methods

		#region EntityData class

		/// <summary>
		/// Entity type class for HR_HealthInsuranceDegree, maps to table 'HR_HealthInsuranceDegree'
		/// </summary>
		public class HR_HealthInsuranceDegreeEntityData : ICloneable
		{
			#region properties

			/// <summary>
			/// HealthInsuranceDegreeId property.
			/// </summary>
			public int HealthInsuranceDegreeId;

			/// <summary>
			/// arHealthInsuranceDegreeName property.
			/// </summary>
			public string arHealthInsuranceDegreeName;

			/// <summary>
			/// Created property.
			/// </summary>
			public DateTime? Created;

			/// <summary>
			/// enHealthInsuranceDegreeName property.
			/// </summary>
			public string enHealthInsuranceDegreeName;

			/// <summary>
			/// LastUpdated property.
			/// </summary>
			public DateTime? LastUpdated;



			/// <summary>
			/// Get / Set HR_DependentInsuranceList.
			/// </summary>
			private List<HR_DependentInsurance> _hR_DependentInsuranceList;
			/// <summary>
			/// Reading the list never gives null: a missing list is created empty on first read,
			/// which also happens when Copy or the key setter reads it.
			/// </summary>
			public List<HR_DependentInsurance> HR_DependentInsuranceList
			{
				get
				{
					if (_hR_DependentInsuranceList == null)
					{
						_hR_DependentInsuranceList = new List<HR_DependentInsurance>();
					}

					return _hR_DependentInsuranceList;
				}
				set { _hR_DependentInsuranceList = value; }
			}


			/// <summary>
			/// Get / Set HR_EmployeeInsuranceList.
			/// </summary>
			private List<HR_EmployeeInsurance> _hR_EmployeeInsuranceList;
			public List<HR_EmployeeInsurance> HR_EmployeeInsuranceList
			{
				get
				{
					if (_hR_EmployeeInsuranceList == null)
					{
						_hR_EmployeeInsuranceList = new List<HR_EmployeeInsurance>();
					}

					return _hR_EmployeeInsuranceList;
				}
				set { _hR_EmployeeInsuranceList = value; }
			}

			#endregion properties

			#region ICloneable members

			/// <summary>
			/// Copys this instance data including any sub-entity objects contained in collectiong data.
			/// </summary>
			public HR_HealthInsuranceDegreeEntityData Copy()
			{
				HR_HealthInsuranceDegreeEntityData copy = new HR_HealthInsuranceDegreeEntityData();

				copy.HealthInsuranceDegreeId = HealthInsuranceDegreeId;
				copy.arHealthInsuranceDegreeName = arHealthInsuranceDegreeName;
				copy.Created = Created;
				copy.enHealthInsuranceDegreeName = enHealthInsuranceDegreeName;
				copy.LastUpdated = LastUpdated;
				// Only the list reference is copied, so both data objects share one list and one
				// set of related records.
				copy.HR_DependentInsuranceList = HR_DependentInsuranceList;
				copy.HR_EmployeeInsuranceList = HR_EmployeeInsuranceList;
		

				return copy;
			}

			public object Clone()
			{
				return Copy();
			}
			#endregion ICloneable members

			/// <summary>
			/// Provides string property values for debug output.
			/// </summary>
			public override string ToString()
			{
				StringBuilder buffer = new StringBuilder();
				
				buffer.AppendFormat("<HealthInsuranceDegreeId>{0}</HealthInsuranceDegreeId>{1}", HealthInsuranceDegreeId.ToString(), Environment.NewLine);
				// A null name gives no element at all, while a null date still gives an element
				// with empty text.
				if (arHealthInsuranceDegreeName != null)
				{
					buffer.AppendFormat("<arHealthInsuranceDegreeName>{0}</arHealthInsuranceDegreeName>{1}", arHealthInsuranceDegreeName.ToString(), Environment.NewLine);
				}
				buffer.AppendFormat("<Created>{0}</Created>{1}", Created.ToString(), Environment.NewLine);
				if (enHealthInsuranceDegreeName != null)
				{
					buffer.AppendFormat("<enHealthInsuranceDegreeName>{0}</enHealthInsuranceDegreeName>{1}", enHealthInsuranceDegreeName.ToString(), Environment.NewLine);
				}
				buffer.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", LastUpdated.ToString(), Environment.NewLine);
				return buffer.ToString();
			}
		}

		/// <summary>
		/// Current entity property values
		/// </summary>
		private HR_HealthInsuranceDegreeEntityData _entityData;

		/// <summary>
		/// Entity property values originally provided by the database when this entity was last updated.
		/// </summary>
		private HR_HealthInsuranceDegreeEntityData _originalData;

		#endregion EntityData class
	}
}
