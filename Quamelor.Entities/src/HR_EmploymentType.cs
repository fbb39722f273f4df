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
	/// HR_EmploymentType object for table 'HR_EmploymentType'.
	/// </summary>
	public class HR_EmploymentType : EntityBase, ICloneable
	{
		#region constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public HR_EmploymentType()
		{
			// Both snapshots start as empty data, so a new entity shows no changed fields until a
			// setter or AcceptChanges touches it.
			_entityData = new HR_EmploymentTypeEntityData();
			_originalData = new HR_EmploymentTypeEntityData();
		}

		/// <summary>
		/// Constructor with all non-nullable/required data
		/// </summary>
		public HR_EmploymentType(int employmentTypeId, string arEmploymentTypeName, DateTime? created, string enEmploymentTypeName, DateTime? lastUpdated)
		{
			// Only the current data is filled; the original stays empty, so every filled field
			// counts as changed until AcceptChanges.
			_entityData = new HR_EmploymentTypeEntityData();
			_originalData = new HR_EmploymentTypeEntityData();

			_entityData.EmploymentTypeId = employmentTypeId;
			_entityData.arEmploymentTypeName = arEmploymentTypeName;
			_entityData.Created = created;
			_entityData.enEmploymentTypeName = enEmploymentTypeName;
			_entityData.LastUpdated = lastUpdated;
		}

		/// <summary>
		/// Create new HR_EmploymentType object with all non-nullable/required properties
		/// </summary>
		public static HR_EmploymentType CreateHR_EmploymentType(int employmentTypeId, string arEmploymentTypeName, DateTime? created, string enEmploymentTypeName, DateTime? lastUpdated)
		{
			// Fields are set directly, so no change events fire and the entity state stays as the
			// default constructor leaves it.
			HR_EmploymentType newHR_EmploymentType = new HR_EmploymentType();
			newHR_EmploymentType._entityData.EmploymentTypeId = employmentTypeId;
			newHR_EmploymentType._entityData.arEmploymentTypeName = arEmploymentTypeName;
			newHR_EmploymentType._entityData.Created = created;
			newHR_EmploymentType._entityData.enEmploymentTypeName = enEmploymentTypeName;
			newHR_EmploymentType._entityData.LastUpdated = lastUpdated;

			return newHR_EmploymentType;
		}

		#endregion constructors

		#region object properties

		/// <summary>
		/// EmploymentTypeId property
		/// </summary>
		public int EmploymentTypeId
		{
			get { return _entityData.EmploymentTypeId;  }
			set
			{
				if (_entityData.EmploymentTypeId != value)
				{
					// The changing notice is sent while the old key is still stored; the changed
					// notice follows only after every linked employee has the new key.
					SendPropertyChanging();

					_entityData.EmploymentTypeId = value;

					// Each employee takes the new key so it keeps pointing at this type. Reading
					// the list creates it empty if it was null, so nothing is done then.
					foreach (HR_Employee item in _entityData.HR_EmployeeList)
					{
						item.EmploymentTypeId = _entityData.EmploymentTypeId;
					}

					SendPropertyChanged("EmploymentTypeId");

					// Only Unchanged moves to Changed; any other base-class state is kept.
					if (_entityState == EntityState.Unchanged) _entityState = EntityState.Changed;
				}
			}
		}

		/// <summary>
		/// arEmploymentTypeName property.<br />
		/// This is a <b>required</b> property.<br />
		/// 0 - 250 characters.
		/// </summary>
		[StringLengthValidator(0,RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 250.")]
		public string arEmploymentTypeName
		{
			get { return _entityData.arEmploymentTypeName;  }
			set
			{
				// Strings compare by contents, so setting an equal value sends no notices. A null
				// and an empty string count as different.
				if (_entityData.arEmploymentTypeName != value)
				{
					SendPropertyChanging();

					_entityData.arEmploymentTypeName = value;
					SendPropertyChanged("arEmploymentTypeName");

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
		/// enEmploymentTypeName property.<br />
		/// This is a <b>required</b> property.<br />
		/// 0 - 250 characters.
		/// </summary>
		[StringLengthValidator(0,RangeBoundaryType.Inclusive, 250, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 250.")]
		public string enEmploymentTypeName
		{
			get { return _entityData.enEmploymentTypeName;  }
			set
			{
				if (_entityData.enEmploymentTypeName != value)
				{
					SendPropertyChanging();

					_entityData.enEmploymentTypeName = value;
					SendPropertyChanged("enEmploymentTypeName");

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
		/// Get / Set HR_EmployeeList.
		/// </summary>
		public List<HR_Employee> HR_EmployeeList
		{
			get { return _entityData.HR_EmployeeList; }
			// A null set here is replaced by a new empty list on the next read.
			set { _entityData.HR_EmployeeList = value; }
		}



		/// <summary>
		/// A copy of the original entity data that was provided by the database.  This is used to enable functionality around
		/// entity updating such as marking only changed column data for update.  For example if you update 2 columns out of 10
		/// query for the object and just these 2 columns are provided and updated instead of all columns.
		/// </summary>
		public HR_EmploymentTypeEntityData OriginalData
		{
			get { return _originalData; }
		}

		#endregion object properties

		#region public methods

		public HR_EmploymentType Copy()
		{
			HR_EmploymentType copy = new HR_EmploymentType();

			// The data Copy keeps a shared employee list, so the copied entity and this one work
			// on the same employee objects.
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
			// The original becomes a value copy of the current data, which marks the present
			// values as the baseline for later change checks.
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Cancels current changes for entity by resetting all entity data back to the original data.
		/// </summary>
		public override void CancelChanges()
		{
			// The current data is rebuilt from the original, so a list assigned after the last
			// accept is lost.
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Evaluates whether property data has changed from original property data.
		/// </summary>
		public override bool HasDataChanged()
		{
			// Only the five value fields count; changes to the employee list never mark the data
			// as changed.
			bool dataChanged = false;

			// value properties
			dataChanged = dataChanged || (_entityData.EmploymentTypeId != _originalData.EmploymentTypeId);
			dataChanged = dataChanged || (_entityData.arEmploymentTypeName != _originalData.arEmploymentTypeName);
			dataChanged = dataChanged || (_entityData.Created != _originalData.Created);
			dataChanged = dataChanged || (_entityData.enEmploymentTypeName != _originalData.enEmploymentTypeName);
			dataChanged = dataChanged || (_entityData.LastUpdated != _originalData.LastUpdated);

			return dataChanged;
		}

		/// <summary>
		/// Lists the names of the properties whose data has changed from original property data.
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> changedProperties = new Collection<string>();

			// Names are added in declaration order, and the result is empty when no field differs.
			if (_entityData.EmploymentTypeId != _originalData.EmploymentTypeId)
				changedProperties.Add("EmploymentTypeId");

			if (_entityData.arEmploymentTypeName != _originalData.arEmploymentTypeName)
				changedProperties.Add("arEmploymentTypeName");

			if (_entityData.Created != _originalData.Created)
				changedProperties.Add("Created");

			if (_entityData.enEmploymentTypeName != _originalData.enEmploymentTypeName)
				changedProperties.Add("enEmploymentTypeName");

			if (_entityData.LastUpdated != _originalData.LastUpdated)
				changedProperties.Add("LastUpdated");

			return changedProperties;
		}

		/// <summary>
		/// Given two HR_EmploymentType instances compares for equal values.  This comparison performed using the values in just the
		/// entity properties meaning meta-data is ignored.  To evaluate data changes before an update a better method
		/// is to use the EqualityComparer for the EntityList that contains this entity.
		/// </summary>
		public bool Equals(HR_EmploymentType obj)
		{
			// A null argument throws. Only the five values are compared; the employee list and the
			// entity state are not.
			if (obj.EmploymentTypeId != EmploymentTypeId)
				return false;

			if (obj.arEmploymentTypeName != arEmploymentTypeName)
				return false;

			if (obj.Created != Created)
				return false;

			if (obj.enEmploymentTypeName != enEmploymentTypeName)
				return false;

			if (obj.LastUpdated != LastUpdated)
				return false;

			return true;
		}

		/// <summary>
		/// Given a HR_EmploymentType instance will compare for equal values to this orignal values.
		/// </summary>
		public bool EqualOriginal(HR_EmploymentType obj)
		{
			// The argument's current values are checked against this entity's original snapshot.
			if (obj.EmploymentTypeId != _originalData.EmploymentTypeId)
				return false;

			if (obj.arEmploymentTypeName != _originalData.arEmploymentTypeName)
				return false;

			if (obj.Created != _originalData.Created)
				return false;

			if (obj.enEmploymentTypeName != _originalData.enEmploymentTypeName)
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
		/// Entity type class for HR_EmploymentType, maps to table 'HR_EmploymentType'
		/// </summary>
		public class HR_EmploymentTypeEntityData : ICloneable
		{
			#region properties

			/// <summary>
			/// EmploymentTypeId property.
			/// </summary>
			public int EmploymentTypeId;

			/// <summary>
			/// arEmploymentTypeName property.
			/// </summary>
			public string arEmploymentTypeName;

			/// <summary>
			/// Created property.
			/// </summary>
			public DateTime? Created;

			/// <summary>
			/// enEmploymentTypeName property.
			/// </summary>
			public string enEmploymentTypeName;

			/// <summary>
			/// LastUpdated property.
			/// </summary>
			public DateTime? LastUpdated;



			/// <summary>
			/// Get / Set HR_EmployeeList.
			/// </summary>
			private List<HR_Employee> _hR_EmployeeList;
			public List<HR_Employee> HR_EmployeeList
			{
				get
				{
					// The getter never returns null; the first read of a null list stores a new
					// empty one.
					if (_hR_EmployeeList == null)
					{
						_hR_EmployeeList = new List<HR_Employee>();
					}

					return _hR_EmployeeList;
				}
				set { _hR_EmployeeList = value; }
			}

			#endregion properties

			#region ICloneable members

			/// <summary>
			/// Copys this instance data including any sub-entity objects contained in collectiong data.
			/// </summary>
			public HR_EmploymentTypeEntityData Copy()
			{
				HR_EmploymentTypeEntityData copy = new HR_EmploymentTypeEntityData();

				copy.EmploymentTypeId = EmploymentTypeId;
				copy.arEmploymentTypeName = arEmploymentTypeName;
				copy.Created = Created;
				copy.enEmploymentTypeName = enEmploymentTypeName;
				copy.LastUpdated = LastUpdated;
				// The list reference is shared, not copied, so the copy and the source see the
				// same employees.
				copy.HR_EmployeeList = HR_EmployeeList;
		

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
				
				buffer.AppendFormat("<EmploymentTypeId>{0}</EmploymentTypeId>{1}", EmploymentTypeId.ToString(), Environment.NewLine);
				// A null name leaves its element out, while a null date still writes an element
				// with empty text.
				if (arEmploymentTypeName != null)
				{
					buffer.AppendFormat("<arEmploymentTypeName>{0}</arEmploymentTypeName>{1}", arEmploymentTypeName.ToString(), Environment.NewLine);
				}
				buffer.AppendFormat("<Created>{0}</Created>{1}", Created.ToString(), Environment.NewLine);
				if (enEmploymentTypeName != null)
				{
					buffer.AppendFormat("<enEmploymentTypeName>{0}</enEmploymentTypeName>{1}", enEmploymentTypeName.ToString(), Environment.NewLine);
				}
				buffer.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", LastUpdated.ToString(), Environment.NewLine);
				return buffer.ToString();
			}
		}

		/// <summary>
		/// Current entity property values
		/// </summary>
		private HR_EmploymentTypeEntityData _entityData;

		/// <summary>
		/// Entity property values originally provided by the database when this entity was last updated.
		/// </summary>
		private HR_EmploymentTypeEntityData _originalData;

		#endregion EntityData class
	}
}
