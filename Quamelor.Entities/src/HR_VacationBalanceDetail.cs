/*
 * Keeps one record of eight scalar values as an editable entity that tracks its own changes.
 * Current values live in one data holder, and a snapshot of the last accepted values lives in a
 * second one. Property setters write only to the current holder, raise the base class's changing
 * and changed calls around each write, and move the state from Unchanged to Changed. AcceptChanges
 * and CancelChanges copy one holder over the other, and HasDataChanged and ChangedProperties
 * compare the two field by field. The two parent-object properties cache a loaded parent and keep
 * its key in step with the matching id field.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Collections.ObjectModel;
using Dawliasoft.Sculpture.DAAB.Entities;
using System.Xml.Serialization;

namespace Quamelor.Entities
{
	public partial class HR_VacationBalanceDetail : EntityBase, System.ICloneable
	{
		#region Private Members

		/// <summary>
		/// Current values. Every property getter and setter reads or writes here, and cached parent
		/// objects are stored here as well.
		/// </summary>
		private HR_VacationBalanceDetailEntityData _entityData;
		/// <summary>
		/// Snapshot of the last accepted values. Only AcceptChanges replaces it, and CancelChanges
		/// copies it back over the current values.
		/// </summary>
		private HR_VacationBalanceDetailEntityData _originalData;

		#endregion


		#region Constructors

		/// <summary>
		/// Both holders start with default field values, so a new entity reports no data changes
		/// until a property is set to a different value.
		/// </summary>
		public HR_VacationBalanceDetail()
		{
			_entityData = new HR_VacationBalanceDetailEntityData();
			_originalData = new HR_VacationBalanceDetailEntityData();
		}

		/// <summary>
		/// Fills only the current holder and bypasses the property setters, so no change calls are
		/// made. The snapshot keeps its defaults, so for example balancesDetailId 5 against an
		/// original of 0 makes HasDataChanged true until AcceptChanges is called.
		/// </summary>
		public HR_VacationBalanceDetail(int balancesDetailId, DateTime? created, string description, int? employeeVacationId, bool? isAdd, DateTime? lastUpdated, string numberOfDays, int? vacationBalancesId)
		{
			_entityData = new HR_VacationBalanceDetailEntityData();
			_originalData = new HR_VacationBalanceDetailEntityData();
			
			_entityData.BalancesDetailId = balancesDetailId;
			_entityData.Created = created;
			_entityData.Description = description;
			_entityData.EmployeeVacationId = employeeVacationId;
			_entityData.IsAdd = isAdd;
			_entityData.LastUpdated = lastUpdated;
			_entityData.NumberOfDays = numberOfDays;
			_entityData.VacationBalancesId = vacationBalancesId;
		}

		#endregion
		
		#region Factory Methods

		/// <summary>
		/// Does the same as the eight-argument constructor by writing the private holder of a newly
		/// built entity. It has the same effect: the snapshot stays at defaults and no change calls
		/// are made.
		/// </summary>
		public static HR_VacationBalanceDetail CreateHR_VacationBalanceDetail(int balancesDetailId, DateTime? created, string description, int? employeeVacationId, bool? isAdd, DateTime? lastUpdated, string numberOfDays, int? vacationBalancesId)
		{
			HR_VacationBalanceDetail entity = new HR_VacationBalanceDetail();

			entity._entityData.BalancesDetailId = balancesDetailId;
			entity._entityData.Created = created;
			entity._entityData.Description = description;
			entity._entityData.EmployeeVacationId = employeeVacationId;
			entity._entityData.IsAdd = isAdd;
			entity._entityData.LastUpdated = lastUpdated;
			entity._entityData.NumberOfDays = numberOfDays;
			entity._entityData.VacationBalancesId = vacationBalancesId;

			return entity;
		}

		#endregion

		#region Public Properties


		public int BalancesDetailId
		{
			get { return _entityData.BalancesDetailId; }

			set
			{
				// Assigning an equal value does nothing: no calls are made and the state is not
				// touched. Nullable and string values are compared by value here.
				if (_entityData.BalancesDetailId != value)
				{
					SendPropertyChanging();
					_entityData.BalancesDetailId = value;
					SendPropertyChanged("BalancesDetailId");
					// Only an Unchanged entity becomes Changed. Any other state is left as it is,
					// so later edits never overwrite it.
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}


		public DateTime? Created
		{
			get { return _entityData.Created; }

			set
			{
				if (_entityData.Created != value)
				{
					SendPropertyChanging();
					_entityData.Created = value;
					SendPropertyChanged("Created");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}


		/// <summary>
		/// The Enterprise Library validator checks the 0 to 500 length range only when validation
		/// is run on the entity. The setter itself accepts longer text.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 500, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 500.")]
		public string Description
		{
			get { return _entityData.Description; }

			set
			{
				if (_entityData.Description != value)
				{
					SendPropertyChanging();
					_entityData.Description = value;
					SendPropertyChanged("Description");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}


		/// <summary>
		/// Changing this id drops any cached parent object, because it may no longer match the new
		/// key. A later read of the parent property then returns null.
		/// </summary>
		public int? EmployeeVacationId
		{
			get { return _entityData.EmployeeVacationId; }

			set
			{
				if (_entityData.EmployeeVacationId != value)
				{
					SendPropertyChanging();
					_entityData.EmployeeVacationId = value;
                    // remove the lazy loaded parent
                    if (_entityData.HR_EmployeeVacation != null)
                        _entityData.HR_EmployeeVacation = null;
					SendPropertyChanged("EmployeeVacationId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}


		public bool? IsAdd
		{
			get { return _entityData.IsAdd; }

			set
			{
				if (_entityData.IsAdd != value)
				{
					SendPropertyChanging();
					_entityData.IsAdd = value;
					SendPropertyChanged("IsAdd");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}


		public DateTime? LastUpdated
		{
			get { return _entityData.LastUpdated; }

			set
			{
				if (_entityData.LastUpdated != value)
				{
					SendPropertyChanging();
					_entityData.LastUpdated = value;
					SendPropertyChanged("LastUpdated");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}


		/// <summary>
		/// The length limit of 50 applies to the text value. The setter does no parsing or range
		/// check on the content.
		/// </summary>
		[StringLengthValidator(0, RangeBoundaryType.Inclusive, 50, RangeBoundaryType.Inclusive, MessageTemplate="Maximum size is 50.")]
		public string NumberOfDays
		{
			get { return _entityData.NumberOfDays; }

			set
			{
				if (_entityData.NumberOfDays != value)
				{
					SendPropertyChanging();
					_entityData.NumberOfDays = value;
					SendPropertyChanged("NumberOfDays");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}


		public int? VacationBalancesId
		{
			get { return _entityData.VacationBalancesId; }

			set
			{
				if (_entityData.VacationBalancesId != value)
				{
					SendPropertyChanging();
					_entityData.VacationBalancesId = value;
                    // remove the lazy loaded parent
                    if (_entityData.HR_VacationBalance != null)
                        _entityData.HR_VacationBalance = null;
					SendPropertyChanged("VacationBalancesId");
					if (_entityState == EntityState.Unchanged) { _entityState = EntityState.Changed; }
				}
			}
		}


		#endregion


		#region Foreign Key Properties

		/// <summary>
		/// Setting null clears only the cached parent and leaves EmployeeVacationId unchanged. The
		/// entity state changes only when a non-null parent carries a different id, because only
		/// the id setter marks the entity as Changed.
		/// </summary>
		public HR_EmployeeVacation HR_EmployeeVacation
		{
			get { return _entityData.HR_EmployeeVacation; }

			set
			{
				if (_entityData.HR_EmployeeVacation != value)
				{
					SendPropertyChanging();
					// The parent object is stored first; assigning EmployeeVacationId afterwards
					// clears it when the id differs, so it is stored again after that.
					_entityData.HR_EmployeeVacation = value;

					SendPropertyChanged("HR_EmployeeVacation");
					// For a non-null parent, the changed call for the parent property is made
					// before the id is synchronised. Listeners therefore see the parent first and
					// then EmployeeVacationId.
					if (value != null)
					{
						this.EmployeeVacationId = value.EmployeeVacationId;
						_entityData.HR_EmployeeVacation = value;
					}
				}
			}
		}

		/// <summary>
		/// Works like the other parent property: null clears only the cache, and a non-null parent
		/// also copies its key into VacationBalancesId.
		/// </summary>
		public HR_VacationBalance HR_VacationBalance
		{
			get { return _entityData.HR_VacationBalance; }

			set
			{
				if (_entityData.HR_VacationBalance != value)
				{
					SendPropertyChanging();
					// The id setter clears the parent when the current id differs from the
					// parent's key, so the parent is stored again after the id.
					_entityData.HR_VacationBalance = value;

					SendPropertyChanged("HR_VacationBalance");
					if (value != null)
					{
						this.VacationBalancesId = value.VacationBalancesId;
						_entityData.HR_VacationBalance = value;
					}
				}
			}
		}

		#endregion

		#region Original Data Properties

		/// <summary>
		/// Returns the live snapshot object, not a copy. Writing to its public fields changes what
		/// HasDataChanged and CancelChanges use.
		/// </summary>
		public HR_VacationBalanceDetailEntityData OriginalData
		{
			get { return _originalData; }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Both holders are copied field by field, so edits to the copy do not affect this entity.
		/// Cached parent objects are shared by reference, not duplicated.
		/// </summary>
		public HR_VacationBalanceDetail Copy()
		{
			HR_VacationBalanceDetail copy = new HR_VacationBalanceDetail();

			copy._entityData = _entityData.Copy();
			copy._originalData = _originalData.Copy();
			// State, the event-suspension flag and the tag come from the base class and are
			// carried over as they are, so the copy reports the same change status.
			copy._entityState = _entityState;
			copy._suspendEntityEvents = this._suspendEntityEvents;
			copy._tag = this._tag;

			return copy;
		}

		public object Clone()
		{
			return this.Copy();
		}


		/// <summary>
		/// Makes the current values the new baseline, including the cached parents. HasDataChanged
		/// then returns false until another setter changes a value.
		/// </summary>
		public override void AcceptChanges()
		{
			_originalData = _entityData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Restores every field and cached parent from the snapshot by direct assignment. No
		/// property change calls are made, so bound listeners are not told about the reverted
		/// values.
		/// </summary>
		public override void CancelChanges()
		{
			_entityData = _originalData.Copy();
			_entityState = EntityState.Unchanged;
		}

		/// <summary>
		/// Compares only the eight scalar fields. A different cached parent with the same id does
		/// not count as a change, and once one difference is found the remaining comparisons
		/// short-circuit.
		/// </summary>
		public override bool HasDataChanged()
		{
			bool isDataChanged = false;
			isDataChanged = isDataChanged || (_entityData.BalancesDetailId != _originalData.BalancesDetailId);
			isDataChanged = isDataChanged || (_entityData.Created != _originalData.Created);
			isDataChanged = isDataChanged || (_entityData.Description != _originalData.Description);
			isDataChanged = isDataChanged || (_entityData.EmployeeVacationId != _originalData.EmployeeVacationId);
			isDataChanged = isDataChanged || (_entityData.IsAdd != _originalData.IsAdd);
			isDataChanged = isDataChanged || (_entityData.LastUpdated != _originalData.LastUpdated);
			isDataChanged = isDataChanged || (_entityData.NumberOfDays != _originalData.NumberOfDays);
			isDataChanged = isDataChanged || (_entityData.VacationBalancesId != _originalData.VacationBalancesId);

			return isDataChanged;
		}

		/// <summary>
		/// Lists the names of differing fields in declaration order and returns an empty collection
		/// when nothing differs. For example, after NumberOfDays goes from "3" to "4", the result
		/// is just "NumberOfDays".
		/// </summary>
		public override Collection<string> ChangedProperties()
		{
			Collection<string> changedProperties = new Collection<string>();
			if (_entityData.BalancesDetailId != _originalData.BalancesDetailId) { changedProperties.Add("BalancesDetailId"); }
			if (_entityData.Created != _originalData.Created) { changedProperties.Add("Created"); }
			if (_entityData.Description != _originalData.Description) { changedProperties.Add("Description"); }
			if (_entityData.EmployeeVacationId != _originalData.EmployeeVacationId) { changedProperties.Add("EmployeeVacationId"); }
			if (_entityData.IsAdd != _originalData.IsAdd) { changedProperties.Add("IsAdd"); }
			if (_entityData.LastUpdated != _originalData.LastUpdated) { changedProperties.Add("LastUpdated"); }
			if (_entityData.NumberOfDays != _originalData.NumberOfDays) { changedProperties.Add("NumberOfDays"); }
			if (_entityData.VacationBalancesId != _originalData.VacationBalancesId) { changedProperties.Add("VacationBalancesId"); }
			return changedProperties;
		}

		/// <summary>
		/// An overload that takes this type, not an override of object.Equals. obj must not be
		/// null, because its properties are read directly. Cached parents are ignored.
		/// </summary>
		public bool Equals(HR_VacationBalanceDetail obj)
		{
			if(obj.BalancesDetailId != this.BalancesDetailId) return false;
			if(obj.Created != this.Created) return false;
			if(obj.Description != this.Description) return false;
			if(obj.EmployeeVacationId != this.EmployeeVacationId) return false;
			if(obj.IsAdd != this.IsAdd) return false;
			if(obj.LastUpdated != this.LastUpdated) return false;
			if(obj.NumberOfDays != this.NumberOfDays) return false;
			if(obj.VacationBalancesId != this.VacationBalancesId) return false;
			return true;
		}

		/// <summary>
		/// Compares obj's current values with this entity's snapshot, not with its current values.
		/// An unsaved edit on this entity therefore does not affect the result.
		/// </summary>
		public bool EqualOriginal(HR_VacationBalanceDetail obj)
		{
			if(obj.BalancesDetailId != _originalData.BalancesDetailId) return false;
			if(obj.Created != _originalData.Created) return false;
			if(obj.Description != _originalData.Description) return false;
			if(obj.EmployeeVacationId != _originalData.EmployeeVacationId) return false;
			if(obj.IsAdd != _originalData.IsAdd) return false;
			if(obj.LastUpdated != _originalData.LastUpdated) return false;
			if(obj.NumberOfDays != _originalData.NumberOfDays) return false;
			if(obj.VacationBalancesId != _originalData.VacationBalancesId) return false;
			return true;
		}

		public override string ToString()
		{
			return _entityData.ToString();
		}

		#endregion


		#region Public Classes

		/// <summary>
		/// Plain value holder shared by the entity's current and snapshot state. It has no change
		/// tracking or validation of its own.
		/// </summary>
		public class HR_VacationBalanceDetailEntityData : System.ICloneable
		{
			#region Public Properties

			public int BalancesDetailId;
			public DateTime? Created;
			public string Description;
			public int? EmployeeVacationId;
			public bool? IsAdd;
			public DateTime? LastUpdated;
			public string NumberOfDays;
			public int? VacationBalancesId;

			#endregion

			#region Foreign Key Fields

			/// <summary>
			/// Cached parent objects. They are copied by reference in Copy and are not compared by
			/// the entity's change checks.
			/// </summary>
			private HR_EmployeeVacation _hR_EmployeeVacation;
			private HR_VacationBalance _hR_VacationBalance;

			#endregion


			#region Foreign Key Properties

			public HR_EmployeeVacation HR_EmployeeVacation
			{
				get { return _hR_EmployeeVacation; }

				set { _hR_EmployeeVacation = value; }
			}

			public HR_VacationBalance HR_VacationBalance
			{
				get { return _hR_VacationBalance; }

				set { _hR_VacationBalance = value; }
			}

			#endregion


			#region Constructors

			public HR_VacationBalanceDetailEntityData()
			{}

			#endregion


			#region Public Methods

			/// <summary>
			/// Scalar fields are value types or immutable strings, so the copy is independent for
			/// them. The two parent references point to the same objects as the source.
			/// </summary>
			public HR_VacationBalanceDetailEntityData Copy()
			{
				HR_VacationBalanceDetailEntityData copy = new HR_VacationBalanceDetailEntityData();
				copy.BalancesDetailId = this.BalancesDetailId;
				copy.Created = this.Created;
				copy.Description = this.Description;
				copy.EmployeeVacationId = this.EmployeeVacationId;
				copy.IsAdd = this.IsAdd;
				copy.LastUpdated = this.LastUpdated;
				copy.NumberOfDays = this.NumberOfDays;
				copy.VacationBalancesId = this.VacationBalancesId;
				copy.HR_EmployeeVacation = this.HR_EmployeeVacation;
				copy.HR_VacationBalance = this.HR_VacationBalance;
				return copy;
			}

			public object Clone()
			{
				return this.Copy();
			}


			/// <summary>
			/// Writes one tag-wrapped line per field, for example
			/// "&lt;BalancesDetailId&gt;7&lt;/BalancesDetailId&gt;" followed by a newline. Dates
			/// use the current culture's default format.
			/// </summary>
			public override string ToString()
			{
				StringBuilder objStringBuilder = new StringBuilder();
				objStringBuilder.AppendFormat("<BalancesDetailId>{0}</BalancesDetailId>{1}", this.BalancesDetailId.ToString(), System.Environment.NewLine);
				objStringBuilder.AppendFormat("<Created>{0}</Created>{1}", this.Created.ToString(), System.Environment.NewLine);
				// Null Description and NumberOfDays are left out entirely, so their tags appear
				// only when the text is set.
				if(this.Description != null) objStringBuilder.AppendFormat("<Description>{0}</Description>{1}", this.Description.ToString(), System.Environment.NewLine);
				// A null nullable value prints as an empty string, so a missing id still yields a
				// tag pair with empty content.
				objStringBuilder.AppendFormat("<EmployeeVacationId>{0}</EmployeeVacationId>{1}", this.EmployeeVacationId.ToString(), System.Environment.NewLine);
				objStringBuilder.AppendFormat("<IsAdd>{0}</IsAdd>{1}", this.IsAdd.ToString(), System.Environment.NewLine);
				objStringBuilder.AppendFormat("<LastUpdated>{0}</LastUpdated>{1}", this.LastUpdated.ToString(), System.Environment.NewLine);
				if(this.NumberOfDays != null) objStringBuilder.AppendFormat("<NumberOfDays>{0}</NumberOfDays>{1}", this.NumberOfDays.ToString(), System.Environment.NewLine);
				objStringBuilder.AppendFormat("<VacationBalancesId>{0}</VacationBalancesId>{1}", this.VacationBalancesId.ToString(), System.Environment.NewLine);
				return objStringBuilder.ToString();
			}

			#endregion
		}

		#endregion
	}
}
